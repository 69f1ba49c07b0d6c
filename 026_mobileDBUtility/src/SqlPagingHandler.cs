using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace mobile_DBUtility
{
    /// <summary>
    /// Base of the mobile DALs: the staff site's paging, and paging by ROW_NUMBER over plain SQL parts.
    /// </summary>
    public abstract class SqlPagingHandler : Marriage_DBUtility.SqlPagingHandler
    {
        /// <summary>Rows start to end (counted from 1) of the ordered result.</summary>
        public DataTable RowNumberPaging(string connectionString, string column, string from, string where, string order, SqlParameter[] param, int start, int end)
        {
            string sql = string.Format(
                "SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS RowNumber, {1} FROM {2}{3}) AS T WHERE RowNumber BETWEEN {4} AND {5} ORDER BY RowNumber",
                order, column, from, Where(where), start, end);
            return SQLServerHelper.DataTable(connectionString, CommandType.Text, sql, param);
        }

        public int RowNumberPageingCount(string connectionString, string where, string from, SqlParameter[] param)
        {
            string sql = string.Format("SELECT COUNT(*) FROM {0}{1}", from, Where(where));
            return System.Convert.ToInt32(SQLServerHelper.ExecuteScalar(connectionString, CommandType.Text, sql, param));
        }

        private static string Where(string where)
        {
            return string.IsNullOrEmpty(where) ? string.Empty : " WHERE " + where;
        }
    }

    /// <summary>The column list of a select.</summary>
    public class SqlColumn
    {
        private readonly List<string> columns = new List<string>();

        public void Add(string column)
        {
            columns.Add(column);
        }

        public string ToColumn()
        {
            return string.Join(",", columns);
        }
    }

    /// <summary>A table and the tables joined to it.</summary>
    public class SqlFrom
    {
        private readonly Marriage_DBUtility.MyFrom from;

        public SqlFrom(string table)
        {
            from = new Marriage_DBUtility.MyFrom(table);
        }

        /// <summary>Joins right so that left.leftColumn = right.rightColumn, keeping the rows of left without a match.</summary>
        public void LeftOutJoin(string left, string right, string leftColumn, string rightColumn)
        {
            from.FastOutJoin(left, right, leftColumn, rightColumn);
        }

        public string ToFrom()
        {
            return from.ToString();
        }
    }

    /// <summary>Conditions with their values as parameters.</summary>
    public class SqlWhere
    {
        private readonly StringBuilder where = new StringBuilder();
        private readonly List<SqlParameter> parameters = new List<SqlParameter>();

        /// <summary>Adds "column operator value", joined to the others with OR when isOr is set, else AND.</summary>
        public void Add(string column, object value, OperType oper, bool isOr)
        {
            SqlParameter param = new SqlParameter(string.Format("@w{0}", parameters.Count), value ?? System.DBNull.Value);
            string condition = Marriage_DBUtility.MyQuery.Condition(column, param, (Marriage_DBUtility.OperType)oper);
            if (oper != OperType.isNull && oper != OperType.isNotNull) parameters.Add(param);
            if (where.Length > 0) where.Append(isOr ? " OR " : " AND ");
            where.AppendFormat("({0})", condition);
        }

        /// <summary>The conditions without the WHERE keyword; empty when there are none.</summary>
        public string ToWhere()
        {
            return where.ToString();
        }

        public SqlParameter[] ToParameter()
        {
            return parameters.ToArray();
        }
    }
}
