/*
 * Reads and writes rows of the SOLLAZO_ZiNvQingKuang table through SQLServerHelper, with SQL text
 * assembled from the static column-name fields and the columns array. Values are bound through one
 * private SqlParameter builder per column. Single-row writes, conditional deletes and reads run
 * inside a SqlTransaction when one is passed, otherwise on a connection opened from
 * WebConnection.ConnectionString. DeleteList opens one connection and transaction and threads it
 * through DeleteItem for each key, so the batch succeeds or fails as a unit. Paging is delegated
 * to the inherited FastPageInfo and CursorPageInfo, and ad hoc queries to MyQuery.
 */
using Marriage_DBUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Marriage_Model;


namespace Marriage_DAL
{
    /// <summary>
    /// Data access for the SOLLAZO_ZiNvQingKuang table. Each write or read runs inside the given
    /// transaction when one is passed, otherwise on its own connection from
    /// WebConnection.ConnectionString.
    /// </summary>
    public class SOLLAZO_ZiNvQingKuang_DAL : SqlPagingHandler
    {    
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (znqk_id == columnName)
            {
                param = znqk_idParam(value);
            }
            else if (znqk_value == columnName)
            {
                param = znqk_valueParam(value);
            }
            else if (znqk_sort == columnName)
            {
                param = znqk_sortParam(value);
            }
            else if (znqk_index == columnName)
            {
                param = znqk_indexParam(value);
            }
            else if (znqk_cdate == columnName)
            {
                param = znqk_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }

        /// <summary>
        /// Each builder below sets the SQL type and size for one column, names the parameter "@"
        /// plus the column, sets SourceColumn to match and stores the value as given. No null or
        /// sentinel conversion happens here.
        /// </summary>
        private SqlParameter znqk_idParam(object value)
        {
            // Size 16 is the byte length of a GUID.
            SqlParameter param = new SqlParameter("@znqk_id", SqlDbType.UniqueIdentifier, 16);
            param.SourceColumn = "znqk_id";
            param.Value = value;
            return param;
        }

        private SqlParameter znqk_valueParam(object value)
        {
            SqlParameter param = new SqlParameter("@znqk_value", SqlDbType.NVarChar, 50);
            param.SourceColumn = "znqk_value";
            param.Value = value;
            return param;
        }

        private SqlParameter znqk_sortParam(object value)
        {
            SqlParameter param = new SqlParameter("@znqk_sort", SqlDbType.Int,4);
            param.SourceColumn = "znqk_sort";
            param.Value = value;
            return param;
        }

        private SqlParameter znqk_indexParam(object value)
        {
            SqlParameter param = new SqlParameter("@znqk_index", SqlDbType.Int,4);
            param.SourceColumn = "znqk_index";
            param.Value = value;
            return param;
        }

        private SqlParameter znqk_cdateParam(object value)
        {
            // DateTime needs no size argument because its width is fixed.
            SqlParameter param = new SqlParameter("@znqk_cdate", SqlDbType.DateTime);
            param.SourceColumn = "znqk_cdate";
            param.Value = value;
            return param;
        }
        
        /// <summary>
        /// All SQL in this class is built from these public, writable static names, so changing one
        /// at runtime alters every statement built afterwards.
        /// </summary>
        public static string TableName = "SOLLAZO_ZiNvQingKuang";
        public static string znqk_id = "znqk_id";
        public static string znqk_value = "znqk_value";
        public static string znqk_sort = "znqk_sort";
        public static string znqk_index = "znqk_index";
        public static string znqk_cdate = "znqk_cdate";
                
        /// <summary>
        /// Non-key columns that Add and Update write. znqk_index is absent, so those methods never
        /// set it, and GetWhereData adds it to the select list on its own.
        /// </summary>
        public string[] columns = new string[] { znqk_value,znqk_sort,znqk_cdate };

		/// <summary>
		///  增加一条记录
		/// </summary>
        public bool Add(Marriage_Model.SOLLAZO_ZiNvQingKuang_Model model, SqlTransaction tran = null)
        {                        
            StringBuilder strSql = new StringBuilder();
            // Builds "insert into SOLLAZO_ZiNvQingKuang(znqk_id,znqk_value,znqk_sort,znqk_cdate)
            // values (@znqk_id,@znqk_value,@znqk_sort,@znqk_cdate) ".
            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},", znqk_id));
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", znqk_id));
            // Adds a comma between placeholders but not after the last, keeping one placeholder
            // per joined column.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // The key is sent as DBNull when it equals Guid.Empty, and znqk_cdate as DBNull when
            // it equals DateTime.MinValue, so those sentinels become NULL in the row.
            SqlParameter[] param = new SqlParameter[] { 
                znqk_idParam(model.znqk_id==Guid.Empty ? DBNull.Value : (object)model.znqk_id),
                znqk_valueParam(model.znqk_value),
                znqk_sortParam(model.znqk_sort),
                znqk_cdateParam(model.znqk_cdate==DateTime.MinValue ? DBNull.Value : (object)model.znqk_cdate)
                                         };
            int count = 0;
            if (tran != null)
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            // Zero affected rows gives false rather than an exception.
            if (count > 0)
            {
                return true;
            }
            return false;
        }


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_ZiNvQingKuang_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// Currently yields "update SOLLAZO_ZiNvQingKuang set  znqk_value = @znqk_value ,
			// znqk_sort = @znqk_sort , znqk_cdate = @znqk_cdate  where znqk_id=@znqk_id  ".
			strSql.Append(string.Format("update {0} set ", TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
    		// The key name is written literally rather than taken from znqk_id. A Guid.Empty key
    		// is sent as NULL, and znqk_id=NULL does not match under SQL Server's default null
    		// comparison, so nothing is updated and false is returned.
    		strSql.Append(" where znqk_id=@znqk_id  ");			
            
		   SqlParameter[] param=new SqlParameter[]{
		             znqk_idParam(model.znqk_id==Guid.Empty ? DBNull.Value : (object)model.znqk_id),
                     znqk_valueParam(model.znqk_value),
                     znqk_sortParam(model.znqk_sort),
                     znqk_cdateParam(model.znqk_cdate==DateTime.MinValue ? DBNull.Value : (object)model.znqk_cdate)
                                           };
            int count = 0;
            if (tran != null)
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            // False also means no row had the given key.
            if (count > 0)
            {
                return true;
            }
            return false;	
		}
        
		/// <summary>
		/// 根据主键删除一条记录
		/// </summary>
		public bool DeleteItem(Guid key)
		{
            // Passing null makes the delete run on its own connection.
            return DeleteItem(key, null);
		}
        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", znqk_id));
            // Unlike Add and Update, the key is not mapped to DBNull, so Guid.Empty is matched as
            // an actual GUID value.
            SqlParameter param = znqk_idParam(key);
            int count = 0;
            if (tran != null)
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            if (count > 0)
            {
                return true;
            }
            return false;
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int DeleteList(string[] keys)
        {
            // Counts only keys that removed a row. Keys with no match are skipped without error,
            // and an empty array commits nothing and returns 0.
            int count = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // This transaction is handed to every DeleteItem call, so all the deletes run on
                // this one connection and commit together.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (var item in keys)
                    {
                        // A string that is not a valid GUID makes new Guid throw, and the catch
                        // then rolls back all deletes already made in this batch.
                        if (DeleteItem(new Guid(item),tran))
                        {
                            count++;
                        }
                    }
                    tran.Commit();
                }
                catch(Exception ex)
                {
                    // Any error from Rollback is ignored so that the original exception is the one
                    // rethrown.
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    { }
                    throw ex;
                }
            }
            return count;
        }

        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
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
        /// Uses no transaction and the default connection.
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

		
        #region ExecuteScalar扩展
        /// <summary>
        /// Executes whatever SQL text is given, inside tran if present, otherwise on the default
        /// connection.
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            return tran != null ? SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters) : SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }
        /// <summary>
        /// Runs against the connection string the caller passes, not the default one.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        #endregion

        #region GetWhereData

        /// <summary>
        /// With an empty order the core overload emits no Order by clause.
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
        /// Columns come back as znqk_id, znqk_value, znqk_sort, znqk_cdate, then znqk_index,
        /// because the index is appended after the key and columns.
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}", znqk_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", znqk_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Each clause is left out only for an exact string.Empty; any other text is inserted
            // verbatim.
            if (where != string.Empty)
                strSql.Append(string.Format(" Where {0} ", where));
            if (order != string.Empty)
                strSql.Append(string.Format(" Order by {0} ", order));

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
       
        #region 分页语句
        /// <summary>
        /// Passes the table name and znqk_id as the key column to the inherited FastPageInfo with
        /// the query; count is set to the total it returns.
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return FastPageInfo(WebConnection.ConnectionString, znqk_id, TableName, pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// Pages caller-supplied SQL through the inherited CursorPageInfo, independent of this
        /// table.
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        #endregion

        #region 是否存在符合条件的记录
        /// <summary>
        /// The outer select produces a row only if the inner query finds at least one match, so a
        /// non-null scalar means true. It runs on the default connection with no transaction.
        /// </summary>
        public bool isExist(string where, params SqlParameter[] param)
        {
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param) != null)
            { return true; }
            return false;
        }
        #endregion
			
        #region 查询方法

        /// <summary>
        /// MyQuery supplies both the SQL text and its parameters; only the connection comes from
        /// here.
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),
                query.ToParameter().ToArray());
        }
        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),
                query.ToParameter().ToArray());
        }
        #endregion
    }

}
