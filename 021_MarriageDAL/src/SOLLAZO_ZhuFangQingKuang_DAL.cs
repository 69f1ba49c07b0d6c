/*
 * Reads and writes rows of the SOLLAZO_ZhuFangQingKuang table through SQLServerHelper. Each SQL
 * statement is built from the static column-name fields and the columns array, and values are
 * bound through one private SqlParameter builder per column. Add, Update, DeleteItem,
 * DeleteWhereData and the reads accept an optional SqlTransaction: given one, the command joins
 * it; otherwise the helper runs it against WebConnection.ConnectionString. DeleteList opens its
 * own connection and transaction and passes it to DeleteItem for every key, so the whole batch
 * commits or rolls back as one. Paging goes through the inherited FastPageInfo and CursorPageInfo,
 * and free-form queries go through MyQuery.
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
    /// Data access for the SOLLAZO_ZhuFangQingKuang table. Each write or read runs inside the given
    /// transaction when one is passed, otherwise on its own connection from
    /// WebConnection.ConnectionString.
    /// </summary>
    public class SOLLAZO_ZhuFangQingKuang_DAL : SqlPagingHandler
    {    
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (zfqk_id == columnName)
            {
                param = zfqk_idParam(value);
            }
            else if (zfqk_value == columnName)
            {
                param = zfqk_valueParam(value);
            }
            else if (zfqk_sort == columnName)
            {
                param = zfqk_sortParam(value);
            }
            else if (zfqk_index == columnName)
            {
                param = zfqk_indexParam(value);
            }
            else if (zfqk_cdate == columnName)
            {
                param = zfqk_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }

        /// <summary>
        /// Each builder below fixes the SQL type and size for its column, names the parameter "@"
        /// plus the column, sets SourceColumn to the column and stores the value unchanged. Callers
        /// must therefore turn null or sentinel values into DBNull themselves, as Add and Update
        /// do.
        /// </summary>
        private SqlParameter zfqk_idParam(object value)
        {
            // Size 16 matches the byte length of a GUID.
            SqlParameter param = new SqlParameter("@zfqk_id", SqlDbType.UniqueIdentifier, 16);
            param.SourceColumn = "zfqk_id";
            param.Value = value;
            return param;
        }

        private SqlParameter zfqk_valueParam(object value)
        {
            SqlParameter param = new SqlParameter("@zfqk_value", SqlDbType.NVarChar, 50);
            param.SourceColumn = "zfqk_value";
            param.Value = value;
            return param;
        }

        private SqlParameter zfqk_sortParam(object value)
        {
            SqlParameter param = new SqlParameter("@zfqk_sort", SqlDbType.Int,4);
            param.SourceColumn = "zfqk_sort";
            param.Value = value;
            return param;
        }

        private SqlParameter zfqk_indexParam(object value)
        {
            SqlParameter param = new SqlParameter("@zfqk_index", SqlDbType.Int,4);
            param.SourceColumn = "zfqk_index";
            param.Value = value;
            return param;
        }

        private SqlParameter zfqk_cdateParam(object value)
        {
            // No size is given because DateTime has a fixed width.
            SqlParameter param = new SqlParameter("@zfqk_cdate", SqlDbType.DateTime);
            param.SourceColumn = "zfqk_cdate";
            param.Value = value;
            return param;
        }
        
        /// <summary>
        /// These names are public, static and writable, and every SQL text in this class is
        /// assembled from them, so reassigning one at runtime changes all later statements.
        /// </summary>
        public static string TableName = "SOLLAZO_ZhuFangQingKuang";
        public static string zfqk_id = "zfqk_id";
        public static string zfqk_value = "zfqk_value";
        public static string zfqk_sort = "zfqk_sort";
        public static string zfqk_index = "zfqk_index";
        public static string zfqk_cdate = "zfqk_cdate";
                
        /// <summary>
        /// Lists the columns Add and Update write besides the key. zfqk_index is not in it, so
        /// neither method ever sets that column, while GetWhereData appends it to its select list
        /// separately.
        /// </summary>
        public string[] columns = new string[] { zfqk_value,zfqk_sort,zfqk_cdate };

		/// <summary>
		///  增加一条记录
		/// </summary>
        public bool Add(Marriage_Model.SOLLAZO_ZhuFangQingKuang_Model model, SqlTransaction tran = null)
        {                        
            StringBuilder strSql = new StringBuilder();
            // With the current columns this builds "insert into
            // SOLLAZO_ZhuFangQingKuang(zfqk_id,zfqk_value,zfqk_sort,zfqk_cdate) values
            // (@zfqk_id,@zfqk_value,@zfqk_sort,@zfqk_cdate) ".
            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},", zfqk_id));
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", zfqk_id));
            // Puts a comma after every placeholder but the last, so the placeholder count equals
            // the column count joined just above.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // Guid.Empty for the key and DateTime.MinValue for zfqk_cdate are sent as DBNull, so
            // the database stores NULL rather than those sentinel values; zfqk_value and zfqk_sort
            // pass through as they are.
            SqlParameter[] param = new SqlParameter[] { 
                zfqk_idParam(model.zfqk_id==Guid.Empty ? DBNull.Value : (object)model.zfqk_id),
                zfqk_valueParam(model.zfqk_value),
                zfqk_sortParam(model.zfqk_sort),
                zfqk_cdateParam(model.zfqk_cdate==DateTime.MinValue ? DBNull.Value : (object)model.zfqk_cdate)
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
            // True means at least one row was inserted; zero affected rows gives false rather than
            // an exception.
            if (count > 0)
            {
                return true;
            }
            return false;
        }


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_ZhuFangQingKuang_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// With the current columns this produces "update SOLLAZO_ZhuFangQingKuang set
			// zfqk_value = @zfqk_value , zfqk_sort = @zfqk_sort , zfqk_cdate = @zfqk_cdate  where
			// zfqk_id=@zfqk_id  ".
			strSql.Append(string.Format("update {0} set ", TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
    		// The key column is written literally here rather than taken from zfqk_id. A model
    		// whose zfqk_id is Guid.Empty sends NULL for it, and zfqk_id=NULL is not true under
    		// SQL Server's default null comparison, so no row is updated and the method returns
    		// false.
    		strSql.Append(" where zfqk_id=@zfqk_id  ");			
            
		   SqlParameter[] param=new SqlParameter[]{
		             zfqk_idParam(model.zfqk_id==Guid.Empty ? DBNull.Value : (object)model.zfqk_id),
                     zfqk_valueParam(model.zfqk_value),
                     zfqk_sortParam(model.zfqk_sort),
                     zfqk_cdateParam(model.zfqk_cdate==DateTime.MinValue ? DBNull.Value : (object)model.zfqk_cdate)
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
            // False also covers a key that matches no row.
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
            // A null transaction makes the delete run on its own connection.
            return DeleteItem(key, null);
		}
        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", zfqk_id));
            // The key goes in unchanged, so Guid.Empty is compared as a real GUID rather than
            // turned into NULL as in Add and Update.
            SqlParameter param = zfqk_idParam(key);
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
            // Counts only keys that actually deleted a row. A key with no matching row adds
            // nothing and does not fail the batch, and an empty array commits an empty transaction
            // and returns 0.
            int count = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // Every DeleteItem call below receives this transaction, so all the deletes share
                // this connection and take effect together at Commit.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (var item in keys)
                    {
                        // new Guid throws on a string that is not a GUID. That lands in the catch,
                        // which rolls back every delete already done in this batch.
                        if (DeleteItem(new Guid(item),tran))
                        {
                            count++;
                        }
                    }
                    tran.Commit();
                }
                catch(Exception ex)
                {
                    // Errors from Rollback are swallowed so that the exception which caused the
                    // failure is the one rethrown.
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
        /// Runs without a transaction, on the default connection.
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

		
        #region ExecuteScalar扩展
        /// <summary>
        /// Runs any SQL text, not just text about this table, inside tran when one is given,
        /// otherwise on the default connection.
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            return tran != null ? SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters) : SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }
        /// <summary>
        /// Uses the caller's connection string instead of WebConnection.ConnectionString.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        #endregion

        #region GetWhereData

        /// <summary>
        /// The empty order string makes the core overload leave out Order by.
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
        /// Result columns come in the order zfqk_id, zfqk_value, zfqk_sort, zfqk_cdate, zfqk_index,
        /// because the select list is the key, then columns, then the index appended last.
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}", zfqk_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", zfqk_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Only an exact string.Empty omits the Where or Order by clause; otherwise both texts
            // are inserted verbatim.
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
        /// Gives the inherited FastPageInfo the table name and zfqk_id as the key column along with
        /// the query; count receives the total it reports back.
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return FastPageInfo(WebConnection.ConnectionString, zfqk_id, TableName, pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// Pages through SQL supplied by the caller via the inherited CursorPageInfo; the table and
        /// columns of this class play no part in it.
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        #endregion

        #region 是否存在符合条件的记录
        /// <summary>
        /// The outer select yields a row only when the inner query matches at least one row, so a
        /// non-null scalar means true and no match means false. Always runs on the default
        /// connection, with no transaction.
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
        /// The SQL text and its parameters both come from the MyQuery object; this method only
        /// supplies the connection.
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
