/*
 * Runs inserts, updates, deletes, filtered selects, existence checks, scalar queries and paging
 * for the SOLLAZO_ShiFouXiYan table against SQL Server. Statement text is composed at call time
 * from the static table and column names, and values travel only as parameters made by the private
 * sfxy_*Param builders. Every command goes through SQLServerHelper, either on
 * WebConnection.ConnectionString or, when a SqlTransaction is passed, on that transaction's
 * connection, which leaves commit and rollback to its owner. DeleteList is the only method that
 * opens and controls its own transaction.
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
    /// Data access for the SOLLAZO_ShiFouXiYan table, built from the static column names below in
    /// the same way as the ShiFouHeJiu class.
    /// </summary>
    public class SOLLAZO_ShiFouXiYan_DAL : SqlPagingHandler
    {
        /// <summary>
        /// Maps a column name to the matching builder so that outside code forming where clauses
        /// uses the same SQL types as this class. Names are compared exactly, including case, and
        /// any unknown name throws a plain Exception.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {

            SqlParameter param = null;
            if (sfxy_id == columnName)
            {
                param = sfxy_idParam(value);
            }
            else if (sfxy_value == columnName)
            {
                param = sfxy_valueParam(value);
            }
            else if (sfxy_sort == columnName)
            {
                param = sfxy_sortParam(value);
            }
            else if (sfxy_index == columnName)
            {
                param = sfxy_indexParam(value);
            }
            else if (sfxy_cdate == columnName)
            {
                param = sfxy_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }

        /// <summary>
        /// Each builder pins one column's type: the key is a 16-byte UniqueIdentifier, the value
        /// NVarChar(50), sort and index 4-byte Int, and the date DateTime. Names are "@" plus the
        /// column, matching the placeholders the statements generate.
        /// </summary>
        private SqlParameter sfxy_idParam(object value)
        {
            return new SqlParameter("@sfxy_id", SqlDbType.UniqueIdentifier, 16) { SourceColumn = sfxy_id, Value = value };
        }
        private SqlParameter sfxy_valueParam(object value)
        {
            return new SqlParameter("@sfxy_value", SqlDbType.NVarChar, 50) { SourceColumn = sfxy_value, Value = value };
        }
        private SqlParameter sfxy_sortParam(object value)
        {
            return new SqlParameter("@sfxy_sort", SqlDbType.Int, 4) { SourceColumn = sfxy_sort, Value = value };
        }
        private SqlParameter sfxy_indexParam(object value)
        {
            return new SqlParameter("@sfxy_index", SqlDbType.Int, 4) { SourceColumn = sfxy_index, Value = value };
        }
        private SqlParameter sfxy_cdateParam(object value)
        {
            return new SqlParameter("@sfxy_cdate", SqlDbType.DateTime) { SourceColumn = sfxy_cdate, Value = value };
        }
        public bool Add(SOLLAZO_ShiFouXiYan_Model model, SqlTransaction tran)
        {
            StringBuilder strSql0 = new StringBuilder();
            strSql0.Append(string.Format("insert into {0}(", TableName));
            strSql0.Append(string.Format("{0},", sfxy_id));
            strSql0.Append(string.Join(",", columns));
            strSql0.Append(") values (");
            strSql0.Append(string.Format("@{0},", sfxy_id));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql0.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql0.Append(',');
                }
            }
            strSql0.Append(") ");

            // Each placeholder needs a parameter of the same name, so extending columns means
            // extending this array too. An empty Guid key and DateTime.MinValue date are stored as
            // NULL, not as those values.
            SqlParameter[] parameterArray = new SqlParameter[]{
                sfxy_idParam(model.sfxy_id == Guid.Empty ? Convert.DBNull : (object)model.sfxy_id),
sfxy_valueParam(model.sfxy_value),
sfxy_sortParam(model.sfxy_sort),
sfxy_cdateParam(model.sfxy_cdate == DateTime.MinValue ? Convert.DBNull : (object)model.sfxy_cdate),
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
        /// Writes the columns array onto the row whose key is model.sfxy_id, returning true only
        /// when some row changed. A missing key returns false. An empty Guid key becomes NULL,
        /// which an equality test matches against no row under SQL Server's default settings.
        /// </summary>
        public bool Update(SOLLAZO_ShiFouXiYan_Model model, SqlTransaction tran)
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

            // This key name is literal text rather than the sfxy_id field.
            strSql1.Append(" where sfxy_id=@sfxy_id  ");
            SqlParameter[] parameterArray = new SqlParameter[]{
                sfxy_idParam(model.sfxy_id == Guid.Empty ? Convert.DBNull : (object)model.sfxy_id),
sfxy_valueParam(model.sfxy_value),
sfxy_sortParam(model.sfxy_sort),
sfxy_cdateParam(model.sfxy_cdate == DateTime.MinValue ? Convert.DBNull : (object)model.sfxy_cdate),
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
        /// Removes the row with this key, returning false when no row matched.
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql0 = new StringBuilder();
            strSql0.Append(string.Format("delete from {0} ", TableName));
            strSql0.Append(string.Format(" where {0}=@{0} ", sfxy_id));
            var sqlparam = sfxy_idParam(key);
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
        /// Opens its own connection and removes every key within a single transaction, counting
        /// only keys that actually deleted a row. Given {x, x} with x present the result is 1,
        /// because the second delete finds nothing. A null array throws inside the try and is
        /// rolled back and rethrown.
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

                    foreach (string item in keys)
                    {
                        // A malformed key string makes new Guid throw, so every earlier deletion
                        // in this call is rolled back.
                        if (DeleteItem(new Guid(item), tran))
                            count++;
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Errors from Rollback are swallowed so that the caller sees the exception
                    // that caused the failure.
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
        /// Deletes rows matching caller-written where text inserted as is, with its values bound
        /// through param. Returns the number of rows removed, possibly 0.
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
        /// Executes caller-written SQL and returns the scalar, on the transaction if one is
        /// supplied, else on the default connection.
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
        /// Returns the key, the columns array and sfxy_index, which Add and Update never set. A
        /// where or order equal to string.Empty omits that clause; other text is pasted in
        /// unchanged, such as "sfxy_sort desc".
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {

            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append(string.Format(" Select {0},{1}", sfxy_id, string.Join(",", columns)));
            strSql1.Append(string.Format(",{0}", sfxy_index));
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
        /// Hides the inherited member and pages through FastPageInfo using this table with sfxy_id
        /// as the key, reporting the total row count through count.
        /// </summary>
        public new DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return base.FastPageInfo(WebConnection.ConnectionString, sfxy_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// Passes caller SQL to the inherited cursor paging routine, returning page and record
        /// totals via the out parameters.
        /// </summary>
        public new DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// The query yields the single value 1 only when the inner select finds a row, so a
        /// non-null scalar means true.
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
        /// Executes the SQL and parameter list produced by the MyQuery object on the default
        /// connection.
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
        /// Static and public, read each time a statement is built, so all instances see its current
        /// value.
        /// </summary>
        public static string TableName = "SOLLAZO_ShiFouXiYan";

        public static string sfxy_id = "sfxy_id";
        public static string sfxy_value = "sfxy_value";
        public static string sfxy_sort = "sfxy_sort";
        public static string sfxy_index = "sfxy_index";
        public static string sfxy_cdate = "sfxy_cdate";
        /// <summary>
        /// Lists the columns that inserts write and updates set, excluding the key and sfxy_index.
        /// It is filled from the static names at construction, so later reassignment of those
        /// statics leaves existing instances unchanged.
        /// </summary>
        public string[] columns = new string[] { sfxy_value,sfxy_sort,sfxy_cdate };
    }
}
