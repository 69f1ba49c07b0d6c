/*
 * Checks how MyQuery and MyFrom turn added columns, joins, filters and orders into SQL text and
 * SqlParameter lists, and how the mobile SqlWhere, SqlColumn and SqlFrom do the same. Query
 * filters name each parameter after its column plus a per-column counter and put the operator's
 * wildcards into the value. Filters are joined with AND unless marked for OR. The paging parts
 * alias each order column as O0, O1 and so on, and the page order flips every direction.
 */
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;
using Xunit;

namespace Marriage.Tests.Layers
{
    /// <summary>The SQL and parameters that every list's filters and paging rest on.</summary>
    public class QueryBuildingTests
    {
        private static SqlParameter Param(string column, object value)
        {
            SqlParameter p = new SqlParameter("@" + column, SqlDbType.NVarChar, 50);
            p.SourceColumn = column;
            p.Value = value;
            return p;
        }

        [Theory]
        [InlineData(OperType.Equals, "(c = @c_0)", "v")]
        [InlineData(OperType.NotEquals, "(c <> @c_0)", "v")]
        [InlineData(OperType.Contains, "(c LIKE @c_0)", "%v%")]
        [InlineData(OperType.GreaterThan, "(c > @c_0)", "v")]
        [InlineData(OperType.LessThan, "(c < @c_0)", "v")]
        [InlineData(OperType.NotContains, "(c NOT LIKE @c_0)", "%v%")]
        [InlineData(OperType.StartContains, "(c LIKE @c_0)", "v%")]
        [InlineData(OperType.EndContains, "(c LIKE @c_0)", "%v")]
        [InlineData(OperType.NotStartContains, "(c NOT LIKE @c_0)", "v%")]
        [InlineData(OperType.NotEndContains, "(c NOT LIKE @c_0)", "%v")]
        [InlineData(OperType.GreaterThanAndEquals, "(c >= @c_0)", "v")]
        [InlineData(OperType.LessThanAndEquals, "(c <= @c_0)", "v")]
        public void EachOperatorFiltersWithItsValueAsParameter(OperType oper, string where, string value)
        {
            // Every case passes "v", and the LIKE operators are expected to wrap it in % on the
            // side or sides they test; for example, StartContains gives "v%" and NotEndContains
            // gives "%v".
            MyQuery q = new MyQuery(new MyFrom("T"));
            q.AddParam(Param("c", "v"), oper);
            Assert.Equal(where, q.ToFastWhere());
            Assert.Single(q.ToParameter());
            Assert.Equal(value, q.ToParameter()[0].Value);
            Assert.Equal("@c_0", q.ToParameter()[0].ParameterName);
        }

        [Fact]
        public void NullTestsTakeNoParameter()
        {
            MyQuery q = new MyQuery(new MyFrom("T"));
            // IS NULL and IS NOT NULL put no placeholder in the text, so the "x" values are
            // dropped and no parameter is returned.
            q.AddParam(Param("a", "x"), OperType.isNull);
            q.AddParam(Param("b", "x"), OperType.isNotNull);
            Assert.Equal("(a IS NULL) AND (b IS NOT NULL)", q.ToFastWhere());
            Assert.Empty(q.ToParameter());
        }

        [Fact]
        public void OneColumnFilteredTwiceGetsTwoParameters()
        {
            MyQuery q = new MyQuery(new MyFrom("T"));
            // The second filter on age gets the suffix _1, so the bounds 20 and 30 travel as two
            // distinct parameters.
            q.AddParam(Param("age", 20), OperType.GreaterThanAndEquals);
            q.AddParam(Param("age", 30), OperType.LessThanAndEquals);
            // A raw text filter marked true is joined with OR and adds no parameter.
            q.AddParam("x = 1", true);
            Assert.Equal("(age >= @age_0) AND (age <= @age_1) OR (x = 1)", q.ToFastWhere());
            Assert.Equal(new object[] { 20, 30 }, q.ToParameter().ConvertAll(p => p.Value).ToArray());
        }

        [Fact]
        public void PlainQueryAndPagingParts()
        {
            MyFrom from = new MyFrom("A");
            from.FastInnerJoin("A", "B", "a_bid", "b_id");
            from.FastOutJoin("A", "C", "a_cid", "c_id");
            MyQuery q = new MyQuery(from);
            q.AddColumn("a_id");
            q.AddColumn("b_name");
            // Passing true orders this column descending; without it the order is ascending.
            q.AddOrder("b_name", true);
            q.AddOrder("a_index");
            q.AddParam(Param("b_name", "x"));
            Assert.Equal("SELECT a_id,b_name FROM A INNER JOIN B ON A.a_bid = B.b_id LEFT OUTER JOIN C ON A.a_cid = C.c_id WHERE (b_name = @b_name_0) ORDER BY b_name desc,a_index asc", q.ToSql());
            Assert.Equal("a_id,b_name", q.ToFastColumn());
            Assert.Equal("b_name as O0,a_index as O1", q.ToFastOrderColumn());
            Assert.Equal("O0 desc,O1 asc", q.ToFastOrder());
            // Each direction is reversed: b_name desc becomes asc and a_index asc becomes desc.
            Assert.Equal("O0 asc,O1 desc", q.ToFastPageOrder());
            Assert.Equal(" INNER JOIN B ON A.a_bid = B.b_id LEFT OUTER JOIN C ON A.a_cid = C.c_id", q.ToFastShowFrom());
            // The full FROM is the base table followed by the join text, which starts with a
            // space.
            Assert.Equal("A" + q.ToFastShowFrom(), q.ToFastFrom());
        }

        [Fact]
        public void NoFilterGivesEmptyWhere()
        {
            MyQuery q = new MyQuery(new MyFrom("T"));
            q.AddColumn("t_id");
            Assert.Equal(string.Empty, q.ToFastWhere());
            Assert.Equal("SELECT t_id FROM T", q.ToSql());
            // With no order added, the first column serves as order column O0.
            Assert.Equal("t_id as O0", q.ToFastOrderColumn());
        }

        [Fact]
        public void MobileWhereColumnAndFrom()
        {
            // The mobile builder names parameters @w0, @w1, @w2 by position across all filters
            // instead of by column.
            mobile_DBUtility.SqlWhere w = new mobile_DBUtility.SqlWhere();
            Assert.Equal(string.Empty, w.ToWhere());
            w.Add("v_xingbie", "男", mobile_DBUtility.OperType.Equals, false);
            w.Add("v_nianling", "20", mobile_DBUtility.OperType.GreaterThanAndEquals, false);
            // The last argument true joins this filter with OR, and Contains turns "好" into "%好%".
            w.Add("v_beizhu", "好", mobile_DBUtility.OperType.Contains, true);
            Assert.Equal("(v_xingbie = @w0) AND (v_nianling >= @w1) OR (v_beizhu LIKE @w2)", w.ToWhere());
            Assert.Equal(new object[] { "男", "20", "%好%" }, System.Array.ConvertAll(w.ToParameter(), p => p.Value));

            mobile_DBUtility.SqlColumn c = new mobile_DBUtility.SqlColumn();
            c.Add("m_msg");
            c.Add("v_id");
            Assert.Equal("m_msg,v_id", c.ToColumn());

            mobile_DBUtility.SqlFrom f = new mobile_DBUtility.SqlFrom("M");
            f.LeftOutJoin("M", "V", "m_from", "v_id");
            Assert.Equal("M LEFT OUTER JOIN V ON M.m_from = V.v_id", f.ToFrom());
        }
    }
}
