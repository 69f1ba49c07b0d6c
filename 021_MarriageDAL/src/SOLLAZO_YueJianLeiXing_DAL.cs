/*
 * Reads and writes rows of the SOLLAZO_YueJianLeiXing SQL Server table through SQLServerHelper,
 * with the same structure as the other data-access class here. SQL text is put together from the
 * static column-name fields and the columns array. Parameters come from private per-column
 * factories that fix name, type and size; GetParam hands them out by column name. Methods that
 * accept a SqlTransaction run on it when it is given and on WebConnection.ConnectionString
 * otherwise. DeleteList is the only method that opens its own connection and transaction, and
 * paging is handed to the inherited SqlPagingHandler methods.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;
namespace Marriage_DAL
{
    /// <summary>
    /// 数据访问类:SOLLAZO_YueJianLeiXing
    /// </summary>
    public class SOLLAZO_YueJianLeiXing_DAL : SqlPagingHandler
    {
        public SOLLAZO_YueJianLeiXing_DAL()
        { }

        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (yjlx_id == columnName)
            {
                param = yjlx_idParam(value);
            }
            else if (yjlx_value == columnName)
            {
                param = yjlx_valueParam(value);
            }
            else if (yjlx_sort == columnName)
            {
                param = yjlx_sortParam(value);
            }
            else if (yjlx_index == columnName)
            {
                param = yjlx_indexParam(value);
            }
            else if (yjlx_cdate == columnName)
            {
                param = yjlx_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
        #region 参数方法

        /// <summary>
        /// Key parameter typed uniqueidentifier; the callers here give it a Guid or DBNull.
        /// </summary>
        SqlParameter yjlx_idParam(object value)
        {
            return new SqlParameter("@yjlx_id", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = yjlx_id,
                Value = value
            };
        }

        SqlParameter yjlx_valueParam(object value)
        {
            return new SqlParameter("@yjlx_value", SqlDbType.NVarChar, 50)
            {
                SourceColumn = yjlx_value,
                Value = value
            };
        }

        SqlParameter yjlx_sortParam(object value)
        {
            return new SqlParameter("@yjlx_sort", SqlDbType.Int, 4)
            {
                SourceColumn = yjlx_sort,
                Value = value
            };
        }

        SqlParameter yjlx_indexParam(object value)
        {
            return new SqlParameter("@yjlx_index", SqlDbType.Int, 4)
            {
                SourceColumn = yjlx_index,
                Value = value
            };
        }

        SqlParameter yjlx_cdateParam(object value)
        {
            return new SqlParameter("@yjlx_cdate", SqlDbType.DateTime)
            {
                SourceColumn = yjlx_cdate,
                Value = value
            };
        }
        #endregion


        #region 公共方法

        public bool Add(Marriage_Model.SOLLAZO_YueJianLeiXing_Model model, SqlTransaction tran = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},", yjlx_id));
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            // The key placeholder is written first with its own trailing comma, so the loop adds
            // commas only between the remaining placeholders.
            strSql.Append(string.Format("@{0},", yjlx_id));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                { strSql.Append(','); }
            }
            strSql.Append(") ");

            // Each placeholder in the text needs a matching parameter here; a name added to
            // columns without a factory call here leaves the statement referring to an undeclared
            // variable. Guid.Empty and DateTime.MinValue become DBNull, so unset values are stored
            // as NULL.
            SqlParameter[] parameters =
			{
                yjlx_idParam(model.yjlx_id==Guid.Empty?System.Convert.DBNull:model.yjlx_id),
                yjlx_valueParam(model.yjlx_value),
                yjlx_sortParam(model.yjlx_sort),
                yjlx_cdateParam(model.yjlx_cdate==DateTime.MinValue?System.Convert.DBNull:model.yjlx_cdate)
			};
            int row = 0;
            // Inside a caller's transaction the insert is not committed here; without one it runs
            // and completes on its own connection.
            if (tran != null)
            {
                row = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                row = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // Reports success only when the insert affected one or more rows.
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Update(Marriage_Model.SOLLAZO_YueJianLeiXing_Model model, SqlTransaction tran = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("update {0} set ", TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                { strSql.Append(','); }
            }
            strSql.Append(" where yjlx_id=@yjlx_id  ");

            // An empty model id turns into DBNull here; yjlx_id = NULL matches no row, so such an
            // update changes nothing and returns false.
            SqlParameter[] parameters = {
                yjlx_idParam(model.yjlx_id==Guid.Empty?System.Convert.DBNull:model.yjlx_id),
                yjlx_valueParam(model.yjlx_value),
                yjlx_sortParam(model.yjlx_sort),
                yjlx_cdateParam(model.yjlx_cdate==DateTime.MinValue?System.Convert.DBNull:model.yjlx_cdate)
			};
            int row = 0;
            if (tran != null)
            {
                row = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                row = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The delete runs without a transaction.
        /// </summary>
        public bool DeleteItem(Guid key)
        {
            return DeleteItem(key, null);
        }

        /// <summary>
        /// Deletes at most the row keyed by key and returns false when none had that key.
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", yjlx_id));
            SqlParameter param = yjlx_idParam(key);

            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Turns each string into a Guid and deletes it under one transaction on a new connection;
        /// the result counts only keys that matched a row, so keys {a, b, c} where b no longer
        /// exists give 2. Any exception, including a malformed key in new Guid, rolls back all
        /// deletions and is rethrown.
        /// </summary>
        public int DeleteList(string[] keys)
        {
            int count = 0;

            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (var item in keys)
                    {
                        if (DeleteItem(new Guid(item), tran))
                        {
                            count++;
                        }
                    }
                    // Commit follows the whole loop, so no deletion becomes permanent unless every
                    // key was processed without an exception.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // An exception from Rollback is discarded so the original exception is the one
                    // that reaches the caller.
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
        /// 按条件 删除 数据
        /// </summary>
        /// <date>2016-07-04</date>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // The where text goes into the statement as written; values must come through param to
            // be bound. Returns how many rows were deleted, 0 if none matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0} ", where));
            int count = 0;
            if (tran == null)
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            return count;
        }

        /// <summary>
        /// 按条件 删除 数据
        /// </summary>
        /// <date>2016-07-04</date>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// 执行一个返回value 操作
        /// </summary>
        /// <date>2016-07-05</date>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // A supplied transaction takes precedence; otherwise the scalar runs on
            // WebConnection.ConnectionString.
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }

            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);


        }

        /// <summary>
        /// 有连接字符串
        /// </summary>
        /// <date>2016-07-05</date>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            // Runs against the caller's connection string, never inside a transaction.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        /// <date>2016-07-05</date>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // An empty order string keeps the query free of an Order by clause.
            return GetWhereData(null, where, string.Empty, commandParameters);
        }
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <date>2016-07-05</date>
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }
        /// <summary>
        /// 查询列表 事务
        /// </summary>
        /// <date>2016-09-20</date>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            // Column order of the result is yjlx_id, the columns entries, then yjlx_index, e.g. "
            // Select yjlx_id,yjlx_value,yjlx_sort,yjlx_cdate,yjlx_index From
            // SOLLAZO_YueJianLeiXing ". Where and Order by are added unless their text equals
            // string.Empty, and both are inserted as raw SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}", yjlx_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", yjlx_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            if (where != string.Empty)
            {
                strSql.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                strSql.Append(string.Format(" Order by {0} ", order));
            }
            DataTable table = null;
            if (tran == null)
            {
                table = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                table = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return table;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <date>2016-07-04</date>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Gives FastPageInfo the connection string, the key column and the table name; count
            // is set by that method.
            return base.FastPageInfo(WebConnection.ConnectionString, yjlx_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <param name="pageindex">从1开始</param>
        /// <param name="pagesize">小于0 是查询所有</param>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // The caller supplies the whole statement in execSql; only the connection string is
            // added here.
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 按条件 判断 是否存在 数据
        /// </summary>
        /// <date>2016-07-04</date>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer Select 1 Where Exists produces a row only when the inner query finds a
            // match; the method treats a non-null scalar as a match.
            string execSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, execSql, param) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 执行 动态 sql 查询出来的数据集
        /// </summary>
        /// <date>2016-08-24</date>
        public DataTable QueryData(MyQuery query)
        {
            // query provides both the statement and its parameters; the parameter collection is
            // copied into an array for the helper.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 执行动态sql 返回 object
        /// </summary>
        /// <date>2016-08-24</date>
        public object QueryScalarData(MyQuery query)
        {
            // Same source of SQL and parameters as QueryData, but returns the value from the
            // helper's ExecuteScalar.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion

        /// <summary>
        /// Columns written by Add and Update and read by GetWhereData, excluding yjlx_id and
        /// yjlx_index; their order fixes column order in the built statements.
        /// </summary>
        public string[] columns = new string[] { yjlx_value, yjlx_sort, yjlx_cdate };
        /// <summary>
        /// Public static and not readonly: reassigning it changes the table for every instance.
        /// </summary>
        public static string TableName = "SOLLAZO_YueJianLeiXing";
        public static string yjlx_id = "yjlx_id";
        public static string yjlx_value = "yjlx_value";
        public static string yjlx_sort = "yjlx_sort";
        /// <summary>
        /// yjlx_index has a factory and is selected by GetWhereData, but Add and Update never write
        /// it.
        /// </summary>
        public static string yjlx_index = "yjlx_index";
        public static string yjlx_cdate = "yjlx_cdate";
    }
}
