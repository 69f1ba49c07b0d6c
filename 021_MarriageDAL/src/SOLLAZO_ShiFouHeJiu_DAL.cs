/*
 * Turns calls on the SOLLAZO_ShiFouHeJiu table into SQL Server commands: model-driven insert and
 * update, key-based and conditional deletes, filtered reads into a DataTable, existence and scalar
 * queries, and paging through the inherited SqlPagingHandler. All SQL is assembled from the static
 * table and column names, filled with typed parameters from the private per-column builders and
 * run through SQLServerHelper. A null SqlTransaction runs a call on
 * WebConnection.ConnectionString, while a non-null one runs it inside the caller's transaction,
 * which is how DeleteList groups several deletes.
 */
using Marriage_DBUtility;
using Marriage_Model;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Marriage_DAL
{
    /// <summary>
    /// Data access for the SOLLAZO_ShiFouHeJiu table. Every statement is built from the static
    /// column names below, so renaming a column means changing only those strings.
    /// </summary>
    public class SOLLAZO_ShiFouHeJiu_DAL : SqlPagingHandler
    {
        /// <summary>
        /// Lets callers writing their own where clauses get the same SqlDbType and size as the
        /// built-in statements. Matching is exact, case-sensitive string equality, and any other
        /// name throws a plain Exception rather than returning null.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {

            SqlParameter param = null;
            if (sfhj_id == columnName)
            {
                param = sfhj_idParam(value);
            }
            else if (sfhj_value == columnName)
            {
                param = sfhj_valueParam(value);
            }
            else if (sfhj_sort == columnName)
            {
                param = sfhj_sortParam(value);
            }
            else if (sfhj_index == columnName)
            {
                param = sfhj_indexParam(value);
            }
            else if (sfhj_cdate == columnName)
            {
                param = sfhj_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }

        /// <summary>
        /// The builders fix each column's type: key UniqueIdentifier(16), value NVarChar(50), sort
        /// and index Int(4), date DateTime. The parameter name is always "@" plus the column name,
        /// which the generated placeholders depend on.
        /// </summary>
        private SqlParameter sfhj_idParam(object value)
        {
            return new SqlParameter("@sfhj_id", SqlDbType.UniqueIdentifier, 16) { SourceColumn = sfhj_id, Value = value };
        }
        private SqlParameter sfhj_valueParam(object value)
        {
            return new SqlParameter("@sfhj_value", SqlDbType.NVarChar, 50) { SourceColumn = sfhj_value, Value = value };
        }
        private SqlParameter sfhj_sortParam(object value)
        {
            return new SqlParameter("@sfhj_sort", SqlDbType.Int, 4) { SourceColumn = sfhj_sort, Value = value };
        }
        private SqlParameter sfhj_indexParam(object value)
        {
            return new SqlParameter("@sfhj_index", SqlDbType.Int, 4) { SourceColumn = sfhj_index, Value = value };
        }
        private SqlParameter sfhj_cdateParam(object value)
        {
            return new SqlParameter("@sfhj_cdate", SqlDbType.DateTime) { SourceColumn = sfhj_cdate, Value = value };
        }
        public bool Add(SOLLAZO_ShiFouHeJiu_Model model, SqlTransaction tran)
        {
            StringBuilder strSql0 = new StringBuilder();
            strSql0.Append(string.Format("insert into {0}(", TableName));
            strSql0.Append(string.Format("{0},", sfhj_id));
            strSql0.Append(string.Join(",", columns));
            strSql0.Append(") values (");
            strSql0.Append(string.Format("@{0},", sfhj_id));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql0.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql0.Append(',');
                }
            }
            strSql0.Append(") ");

            // Parameters bind by name, but every placeholder needs one, so a name added to columns
            // needs an entry here too. Guid.Empty and DateTime.MinValue are sent as database NULL
            // instead of as those literal values.
            SqlParameter[] parameterArray = new SqlParameter[]{
                sfhj_idParam(model.sfhj_id == Guid.Empty ? Convert.DBNull : (object)model.sfhj_id),
sfhj_valueParam(model.sfhj_value),
sfhj_sortParam(model.sfhj_sort),
sfhj_cdateParam(model.sfhj_cdate == DateTime.MinValue ? Convert.DBNull : (object)model.sfhj_cdate),
            };

            var count = 0;
            if (tran != null)
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql0.ToString(), parameterArray);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql0.ToString(), parameterArray);
            }

            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Sets every name in columns on the row whose key equals model.sfhj_id. A key with no
        /// matching row yields false, not an exception. An empty Guid key becomes NULL, and under
        /// SQL Server's default NULL comparison that matches no row either.
        /// </summary>
        public bool Update(SOLLAZO_ShiFouHeJiu_Model model, SqlTransaction tran)
        {
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append(string.Format("update {0} set ", TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql1.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql1.Append(',');
                }
            }

            // The key column is written literally here, not taken from the sfhj_id field.
            strSql1.Append(" where sfhj_id=@sfhj_id  ");
            SqlParameter[] parameterArray = new SqlParameter[]{
                sfhj_idParam(model.sfhj_id == Guid.Empty ? Convert.DBNull : (object)model.sfhj_id),
sfhj_valueParam(model.sfhj_value),
sfhj_sortParam(model.sfhj_sort),
sfhj_cdateParam(model.sfhj_cdate == DateTime.MinValue ? Convert.DBNull : (object)model.sfhj_cdate),
            };

            var count = 0;
            if (tran != null)
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql1.ToString(), parameterArray);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql1.ToString(), parameterArray);
            }

            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool DeleteItem(Guid key)
        {
            return DeleteItem(key, null);
        }
        /// <summary>
        /// Returns true when a row with this key was removed and false when none matched.
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql0 = new StringBuilder();
            strSql0.Append(string.Format("delete from {0} ", TableName));
            strSql0.Append(string.Format(" where {0}=@{0} ", sfhj_id));
            var sqlparam = sfhj_idParam(key);
            var count = 0;
            if (tran != null)
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql0.ToString(), sqlparam);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql0.ToString(), sqlparam);
            }

            if (count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes all keys in one transaction on a connection it opens itself, and returns how
        /// many keys actually removed a row. Keys {a, b, a} with a and b present give 2, since the
        /// repeated a finds nothing. An empty array commits at once and returns 0.
        /// </summary>
        public int DeleteList(string[] keys)
        {
            var count = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {

                    // new Guid throws on a malformed string, and the catch then rolls back the
                    // deletions already made for earlier keys.
                    foreach (string item in keys)
                    {
                        if (DeleteItem(new Guid(item), tran))
                            count++;
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A failing Rollback is ignored so that the original exception is the one that
                    // reaches the caller.
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    throw ex;
                }

            }
            return count;
        }

        /// <summary>
        /// The where text is spliced in verbatim, so values belong in param, not in the string.
        /// Returns the affected row count, which can be 0.
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql0 = new StringBuilder();
            strSql0.Append(string.Format("delete from {0} ", TableName));
            strSql0.Append(string.Format(" where {0} ", where));
            var count = 0;
            if (tran == null)
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql0.ToString(), param);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql0.ToString(), param);
            }
            return count;
        }

        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// Runs arbitrary caller SQL and returns its scalar result, inside the transaction when one
        /// is given.
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }

        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }

        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, string.Empty, commandParameters);
        }

        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }
        /// <summary>
        /// Selects the key, the columns array and sfhj_index, which this class reads but never
        /// writes. An empty where or order string drops that clause; otherwise the text is inserted
        /// as given, for example the order "sfhj_sort asc".
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {

            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append(string.Format(" Select {0},{1}", sfhj_id, string.Join(",", columns)));
            strSql1.Append(string.Format(",{0}", sfhj_index));
            strSql1.Append(string.Format(" From {0} ", TableName));
            if (where != string.Empty)
            {
                strSql1.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                strSql1.Append(string.Format(" Order by {0} ", order));
            }
            DataTable dt = null;
            if (tran == null)
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql1.ToString(), commandParameters);
            }
            else
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql1.ToString(), commandParameters);
            }
            return dt;
        }

        /// <summary>
        /// The new modifier hides a same-named base member. This forwards to FastPageInfo with this
        /// table and sfhj_id as the key column, and the total comes back through count.
        /// </summary>
        public new DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return base.FastPageInfo(WebConnection.ConnectionString, sfhj_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// Forwards caller SQL to the base cursor paging routine on the default connection.
        /// </summary>
        public new DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// The outer "Select 1 Where Exists" returns a row only when something matches, and any
        /// non-null scalar is read as true.
        /// </summary>
        public bool isExist(string where, params SqlParameter[] param)
        {
            var sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);

            var value = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param);
            if (value != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Both the SQL text and its parameters come from the MyQuery object, and no transaction is
        /// used.
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// This is public static and read at call time, so every statement in every instance uses
        /// its current value.
        /// </summary>
        public static string TableName = "SOLLAZO_ShiFouHeJiu";

        public static string sfhj_id = "sfhj_id";
        public static string sfhj_value = "sfhj_value";
        public static string sfhj_sort = "sfhj_sort";
        public static string sfhj_index = "sfhj_index";
        public static string sfhj_cdate = "sfhj_cdate";
        /// <summary>
        /// Holds the non-key columns that Add writes and Update sets. As an instance field it takes
        /// the static names when the object is constructed, so reassigning those statics later does
        /// not change an existing instance.
        /// </summary>
        public string[] columns = new string[] { sfhj_value,sfhj_sort,sfhj_cdate };
    }
}
