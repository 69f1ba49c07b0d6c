using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace Marriage_DBUtility
{
    /// <summary>
    /// The FROM part of a query: a main table and the tables joined to it.
    /// </summary>
    public class MyFrom
    {
        public string MainTable;
        private readonly StringBuilder joins = new StringBuilder();

        public MyFrom(string mainTable)
        {
            MainTable = mainTable;
        }

        /// <summary>Joins t2 so that t1.c1 = t2.c2; only rows with a match in both are kept.</summary>
        public void FastInnerJoin(string t1, string t2, string c1, string c2)
        {
            joins.AppendFormat(" INNER JOIN {1} ON {0}.{2} = {1}.{3}", t1, t2, c1, c2);
        }

        /// <summary>Joins t2 so that t1.c1 = t2.c2, keeping the rows of t1 that have no match.</summary>
        public void FastOutJoin(string t1, string t2, string c1, string c2)
        {
            joins.AppendFormat(" LEFT OUTER JOIN {1} ON {0}.{2} = {1}.{3}", t1, t2, c1, c2);
        }

        /// <summary>The joins without the main table.</summary>
        public string Joins
        {
            get { return joins.ToString(); }
        }

        public override string ToString()
        {
            return MainTable + Joins;
        }
    }

    /// <summary>
    /// Builds a SELECT from columns, a FROM, conditions and an order; every value goes in as a
    /// parameter. The ToFast* parts feed SqlPagingHandler.FastPageInfo.
    /// </summary>
    public class MyQuery
    {
        public MyFrom mFrom;
        private readonly List<string> columns = new List<string>();
        private readonly List<KeyValuePair<string, bool>> orders = new List<KeyValuePair<string, bool>>();
        private readonly StringBuilder where = new StringBuilder();
        private readonly List<SqlParameter> parameters = new List<SqlParameter>();

        public MyQuery(MyFrom from)
        {
            mFrom = from;
        }

        public void AddColumn(string column)
        {
            columns.Add(column);
        }

        public void AddOrder(string column)
        {
            AddOrder(column, false);
        }

        public void AddOrder(string column, bool desc)
        {
            orders.Add(new KeyValuePair<string, bool>(column, desc));
        }

        /// <summary>The parameter's column equals its value.</summary>
        public void AddParam(SqlParameter param)
        {
            AddParam(param, OperType.Equals);
        }

        /// <summary>
        /// Adds "column operator value" for the parameter's SourceColumn. The parameter is renamed so
        /// that one column can be filtered more than once.
        /// </summary>
        public void AddParam(SqlParameter param, OperType oper)
        {
            param.ParameterName = string.Format("@{0}_{1}", param.SourceColumn.Replace('.', '_'), parameters.Count);
            string condition = Condition(param.SourceColumn, param, oper);
            if (oper != OperType.isNull && oper != OperType.isNotNull) parameters.Add(param);
            AddParam(condition, false);
        }

        /// <summary>
        /// "column operator @param" for one operator; the LIKE wildcards go into the parameter's value.
        /// IS NULL and IS NOT NULL use no parameter.
        /// </summary>
        public static string Condition(string column, SqlParameter param, OperType oper)
        {
            string condition;
            string like = null;
            switch (oper)
            {
                case OperType.NotEquals: condition = "{0} <> {1}"; break;
                case OperType.GreaterThan: condition = "{0} > {1}"; break;
                case OperType.LessThan: condition = "{0} < {1}"; break;
                case OperType.GreaterThanAndEquals: condition = "{0} >= {1}"; break;
                case OperType.LessThanAndEquals: condition = "{0} <= {1}"; break;
                case OperType.Contains: condition = "{0} LIKE {1}"; like = "%{0}%"; break;
                case OperType.NotContains: condition = "{0} NOT LIKE {1}"; like = "%{0}%"; break;
                case OperType.StartContains: condition = "{0} LIKE {1}"; like = "{0}%"; break;
                case OperType.EndContains: condition = "{0} LIKE {1}"; like = "%{0}"; break;
                case OperType.NotStartContains: condition = "{0} NOT LIKE {1}"; like = "{0}%"; break;
                case OperType.NotEndContains: condition = "{0} NOT LIKE {1}"; like = "%{0}"; break;
                case OperType.isNull: return column + " IS NULL";
                case OperType.isNotNull: return column + " IS NOT NULL";
                default: condition = "{0} = {1}"; break;
            }
            if (like != null)
            {
                // The size grows so that the wildcards don't cut the value short.
                param.Value = string.Format(like, param.Value);
                if (param.Size > 0) param.Size += 2;
            }
            return string.Format(condition, column, param.ParameterName);
        }

        /// <summary>Adds a condition written as SQL, joined to the others with OR when isOr is set, else AND.</summary>
        public void AddParam(string sql, bool isOr)
        {
            if (where.Length > 0) where.Append(isOr ? " OR " : " AND ");
            where.AppendFormat("({0})", sql);
        }

        public List<SqlParameter> ToParameter()
        {
            return parameters;
        }

        /// <summary>SELECT columns [FROM ...] [WHERE ...] [ORDER BY ...]</summary>
        public string ToSql()
        {
            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(columns.Count == 0 ? "*" : string.Join(",", columns));
            if (mFrom != null) sql.Append(" FROM ").Append(mFrom);
            if (where.Length > 0) sql.Append(" WHERE ").Append(where);
            if (orders.Count > 0) sql.Append(" ORDER BY ").Append(OrderList(false, false));
            return sql.ToString();
        }

        public string ToFastColumn()
        {
            return columns.Count == 0 ? mFrom.MainTable + ".*" : string.Join(",", columns);
        }

        /// <summary>The order columns, each named O0, O1, ... for the outer queries of the page.</summary>
        public string ToFastOrderColumn()
        {
            List<string> list = new List<string>();
            for (int i = 0; i < FastOrders.Count; i++)
            {
                list.Add(string.Format("{0} as O{1}", FastOrders[i].Key, i));
            }
            return string.Join(",", list);
        }

        public string ToFastFrom()
        {
            return mFrom.ToString();
        }

        /// <summary>The conditions without the WHERE keyword; empty when there are none.</summary>
        public string ToFastWhere()
        {
            return where.ToString();
        }

        public string ToFastOrder()
        {
            return OrderList(true, false);
        }

        /// <summary>The order reversed, which takes the last rows of the first pages.</summary>
        public string ToFastPageOrder()
        {
            return OrderList(true, true);
        }

        /// <summary>The joins that the outer query adds to the main table.</summary>
        public string ToFastShowFrom()
        {
            return mFrom.Joins;
        }

        private List<KeyValuePair<string, bool>> FastOrders
        {
            get
            {
                if (orders.Count > 0) return orders;
                List<KeyValuePair<string, bool>> first = new List<KeyValuePair<string, bool>>();
                first.Add(new KeyValuePair<string, bool>(columns.Count > 0 ? columns[0] : "1", false));
                return first;
            }
        }

        private string OrderList(bool aliases, bool reverse)
        {
            List<KeyValuePair<string, bool>> list = aliases ? FastOrders : orders;
            List<string> items = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                bool desc = list[i].Value != reverse;
                items.Add(string.Format("{0}{1}", aliases ? "O" + i : list[i].Key, desc ? " desc" : " asc"));
            }
            return string.Join(",", items);
        }
    }
}
