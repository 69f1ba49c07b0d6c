/*
 * Reads and writes rows of the SOLLAZO_HueiYuanZhuangTai table in SQL Server. It builds SQL text
 * from the static table and column-name fields at the bottom of the class and binds values through
 * typed SqlParameter builders. Add and Update write the id plus the three names in columns, while
 * GetWhereData also reads hyzt_index. Most methods take an optional SqlTransaction: when one is
 * given the command runs on it, otherwise on WebConnection.ConnectionString. DeleteList opens its
 * own transaction around many DeleteItem calls, and paging is handed to the SqlPagingHandler base
 * class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;//Please add references

namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_HueiYuanZhuangTai
	/// </summary>
	public class SOLLAZO_HueiYuanZhuangTai_DAL:SqlPagingHandler
	{
        /// <summary>
        /// Holds the data columns written by Add and Update and read by GetWhereData, in the order
        /// they appear in the built SQL. hyzt_id and hyzt_index are left out and added separately
        /// where needed. The array copies the static name fields when each instance is constructed.
        /// </summary>
        public string[] columns = { hyzt_value, hyzt_sort, hyzt_cdate };
        public SOLLAZO_HueiYuanZhuangTai_DAL()
		{}
        #region  BasicMethod
        #region 列名到参数转换
        /// <summary>
        /// Matches the column name by case-sensitive string equality and returns the parameter from
        /// the matching typed builder. Callers writing their own where clauses thus get the same
        /// names and types as the built statements. Unlike columns, it also covers hyzt_id and
        /// hyzt_index, and a null or unknown name reaches the final branch and throws.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter sqlparam = null;
            if (hyzt_id.Equals(columnName))
            {
                sqlparam = hyzt_idParam(value);
            }
            else if (hyzt_value.Equals(columnName))
            {
                sqlparam = hyzt_valueParam(value);
            }
            else if (hyzt_sort.Equals(columnName))
            {
                sqlparam = hyzt_sortParam(value);
            }
            else if (hyzt_index.Equals(columnName))
            {
                sqlparam = hyzt_indexParam(value);
            }
            else if (hyzt_cdate.Equals(columnName))
            {
                sqlparam = hyzt_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return sqlparam;
        }
        #region 方法生成
        /// <summary>
        /// Each builder names the parameter "@" plus the column name, which is exactly the
        /// placeholder the generated statements use, and fixes its SQL type and size.
        /// </summary>
        private SqlParameter hyzt_idParam(Object value)
        {//hyzt_id
            return new SqlParameter("@" + hyzt_id, SqlDbType.UniqueIdentifier, 16) { SourceColumn = hyzt_id, Value = value };
        }
        private SqlParameter hyzt_valueParam(Object value)
        {//hyzt_value
            // With Size fixed at 50, SqlClient sends at most 50 characters of a longer string.
            return new SqlParameter("@" + hyzt_value, SqlDbType.NVarChar, 50) { SourceColumn = hyzt_value, Value = value };
        }
        private SqlParameter hyzt_sortParam(Object value)
        {//hyzt_sort
            return new SqlParameter("@" + hyzt_sort, SqlDbType.Int, 4) { SourceColumn = hyzt_sort, Value = value };
        }
        private SqlParameter hyzt_indexParam(Object value)
        {//none
            // Only GetParam calls this builder; no built insert or update writes hyzt_index.
            return new SqlParameter("@" + hyzt_index, SqlDbType.Int, 4) { SourceColumn = hyzt_index, Value = value };
        }
        private SqlParameter hyzt_cdateParam(Object value)
        {//hyzt_cdate
            // The SQL datetime type starts in 1753, which is why Add and Update send DBNull
            // instead of DateTime.MinValue.
            return new SqlParameter("@" + hyzt_cdate, SqlDbType.DateTime) { SourceColumn = hyzt_cdate, Value = value };
        }
        #endregion
        #endregion
        #region 动态生成方式
        /// <summary>
        /// 增加一条数据(动态)
        /// </summary>
        public bool Add(Marriage_Model.SOLLAZO_HueiYuanZhuangTai_Model model, SqlTransaction tran = null)
        {
            // Builds, for example, "insert into
            // SOLLAZO_HueiYuanZhuangTai(hyzt_id,hyzt_value,hyzt_sort,hyzt_cdate) values
            // (@hyzt_id,@hyzt_value,@hyzt_sort,@hyzt_cdate)".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + TableName + "(");
            strSql.Append(hyzt_id + ",");
            // The names from columns follow the id here, and the loop below writes their
            // placeholders in the same order, so the column list and the values list stay aligned
            // if columns changes.
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append("@" + hyzt_id + ",");
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append("@" + columns[i]);
                // The comma is left off after the last placeholder; with three columns, commas
                // follow only indices 0 and 1.
                if (i != columns.Length - 1) strSql.Append(',');
            }
            strSql.Append(") ");
            // An empty Guid and DateTime.MinValue are taken as unset and sent as DBNull, so the
            // row stores NULL there; value and sort are sent as the model holds them.
            SqlParameter[] parameters = {
					hyzt_idParam(model.hyzt_id == Guid.Empty? DBNull.Value :(object)model.hyzt_id),
					hyzt_valueParam(model.hyzt_value),
					hyzt_sortParam(model.hyzt_sort),
					hyzt_cdateParam(model.hyzt_cdate == DateTime.MinValue? DBNull.Value :(object)model.hyzt_cdate)};
            int result = 0;
            // With a transaction the insert runs on that transaction's connection and shares its
            // commit or rollback; without one the helper gets WebConnection.ConnectionString.
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // True means at least one row was affected; zero affected rows gives false, not an
            // exception.
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据(动态)
        /// </summary>
        public bool Update(Marriage_Model.SOLLAZO_HueiYuanZhuangTai_Model model, SqlTransaction tran = null)
        {
            // Builds, for example, "update SOLLAZO_HueiYuanZhuangTai set  hyzt_value = @hyzt_value
            // , hyzt_sort = @hyzt_sort , hyzt_cdate = @hyzt_cdate  where hyzt_id=@hyzt_id", so all
            // three data columns are overwritten from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(" " + columns[i] + " = @" + columns[i] + " ");
                if (i != columns.Length - 1) strSql.Append(',');
            }
            strSql.Append(" where " + hyzt_id + "=@" + hyzt_id + "  ");
            // The null mapping matches Add: an empty Guid becomes DBNull, and hyzt_id = NULL
            // matches no row under default SQL null comparison, so Update then returns false.
            SqlParameter[] parameters = {
					hyzt_idParam(model.hyzt_id == Guid.Empty? DBNull.Value :(object)model.hyzt_id),
					hyzt_valueParam(model.hyzt_value),
					hyzt_sortParam(model.hyzt_sort),
					hyzt_cdateParam(model.hyzt_cdate == DateTime.MinValue? DBNull.Value :(object)model.hyzt_cdate)};
            int result = 0;
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region  ExtensionMethod
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteItem(Guid key)
		{
            // Passes a null transaction, so the delete runs on its own connection.
            return DeleteItem(key, null);
		}
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + hyzt_id + "=@" + hyzt_id + " ");
            // The key is bound as given; unlike Add and Update, an empty Guid is not turned into
            // DBNull here.
            SqlParameter parameters = hyzt_idParam(key);
            int result = 0;
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
		}


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public int DeleteList(string[] keys)
        {
            int result = 0;
            // One connection and one transaction cover the whole batch, so either every delete in
            // the list stays or, on any exception, all are undone.
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // new Guid throws on a null or badly formed string, which also reaches the
                    // catch, so one bad id cancels the deletes already done. An empty array
                    // commits nothing and returns 0.
                    foreach (string id in keys)
                    {
                        if (DeleteItem(new Guid(id), tran))
                        {
                            // Counts only ids that removed a row: for [A, A, B] with A and B
                            // present the result is 2, since the second A finds nothing.
                            result++;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback errors are swallowed so the exception from the batch is the one
                    // rethrown.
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
            return result;
        }
        #region 条件删除，慎用（not useing）
        /// <summary>
        /// The where text goes into the statement as given and its placeholders are bound from
        /// param; the result is the number of rows removed, which may be zero or many.
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + where + " ");
            int result = 0;
            if (tran == null)
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            return result;
        }
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }
        #endregion
        #region 获取单值
        /// <summary>
        /// 获取单个值
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // sql runs as given, on the transaction's connection when one is passed, otherwise on
            // WebConnection.ConnectionString.
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }
            else
            {
                return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
            }
        }
        /// <summary>
        /// 获取单个值
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            // This overload uses whatever connection string the caller passes and never joins a
            // transaction.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        #endregion
        #region 获取数据模型
        /// <summary>
        /// 按条件获取数据
        /// </summary>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, string.Empty, commandParameters);
        }
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }
        /// <summary>
        /// 按条件获取数据
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            // Builds, for example, " Select hyzt_id,hyzt_value,hyzt_sort,hyzt_cdate,hyzt_index
            // From SOLLAZO_HueiYuanZhuangTai ", then appends the optional where and order by text.
            strSql.Append(" Select " + hyzt_id + "," + (string.Join(",", columns)));
            strSql.Append("," + hyzt_index);
            strSql.Append(" From " + TableName + " ");
            // Only string.Empty skips a clause; a null where or order is not equal to
            // string.Empty, so the keyword is still appended with nothing after it.
            if (where != string.Empty)
            {
                strSql.Append(" Where " + where + " ");
            }
            if (order != string.Empty)
            {
                strSql.Append(" Order by " + order + " ");
            }
            DataTable dt = null;
            if (tran == null)
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return dt;
        }
        #endregion
        #region 数据分页及统计
        /// <summary>
        /// 分页优化存储过程
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Gives the base class hyzt_id as the key column and this table's name; count is set
            // by FastPageInfo.
            return FastPageInfo(WebConnection.ConnectionString, hyzt_id, TableName, pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// 高级分页存储过程
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // execSql passes through unchanged and this class's table fields play no part, so any
            // statement can be paged on the default connection.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        #endregion
        /// <summary>
        /// 检测该项是否存在
        /// </summary>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // With where "hyzt_value=@v" this becomes "Select 1 Where Exists (Select 1 From
            // SOLLAZO_HueiYuanZhuangTai where hyzt_value=@v)", which yields a row only when a
            // match exists.
            string existSql = "Select 1 Where Exists (Select 1 From " + TableName + " where " + where + ")";
            // Any non-null value from the helper counts as found.
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, existSql, param) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region 查询语句处理
        /// <summary>
        /// 带条件的参数化查询（MyQuery）
        /// </summary>
        /// <param name="query">查询类</param>
        /// <returns>结果集</returns>
        public DataTable QueryData(MyQuery query)
        {
            // MyQuery supplies both the SQL text and its parameter list; this runs on the default
            // connection with no transaction.
            return Marriage_DBUtility.SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        /// <summary>
        /// 返回一个单一值（计数）
        /// </summary>
        /// <param name="query">查询类</param>
        /// <returns>结果集</returns>
        public object QueryScalarData(MyQuery query)
        {
            // Like QueryData but returns only the first column of the first row, as from a count
            // query.
            return Marriage_DBUtility.SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
        #region 实例列名称
        /// <summary>
        /// These public static fields feed every statement in the class and are not readonly, so
        /// assigning one changes the SQL of all instances, while columns of instances already built
        /// keeps the old names.
        /// </summary>
        public static string TableName = "SOLLAZO_HueiYuanZhuangTai";
        public static string hyzt_id = "hyzt_id";
        public static string hyzt_value = "hyzt_value";
        public static string hyzt_sort = "hyzt_sort";
        public static string hyzt_index = "hyzt_index";
        public static string hyzt_cdate = "hyzt_cdate";
        #endregion        
        #endregion


    }
}
