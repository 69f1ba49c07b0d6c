/*
 * Maps the SOLLAZO_ZhiFuFangShi table onto SQL Server commands. It inserts and updates rows from a
 * SOLLAZO_ZhiFuFangShi_Model, deletes by key, by key list or by condition, reads filtered rows
 * into a DataTable, checks existence, runs scalar queries and pages through the inherited
 * SqlPagingHandler. Column names live in public static string fields, and most of the SQL text and
 * every parameter built here come from them, so statement placeholders and parameter names stay in
 * step. Methods that take a SqlTransaction run on it; when it is null they run alone on
 * WebConnection.ConnectionString. DeleteList opens its own connection and transaction and reuses
 * DeleteItem for each key.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using Marriage_Model;
using Marriage_DBUtility;

namespace Marriage_DAL
{

	/// <summary>
	/// 数据更新，添加
	///</summary>
	public class SOLLAZO_ZhiFuFangShi_DAL :Marriage_DBUtility.SqlPagingHandler
	{
        #region 自动生成的方法

        /// <summary>
        /// 获取对应列名的SqlParameter
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlParameter GetParam(string columnName, object value)
        {
            // Compares columnName with the static name fields using C# string equality, which is
            // ordinal and case-sensitive. For example, "zffs_sort" yields an Int parameter named
            // @zffs_sort, while "ZFFS_SORT" falls through to the exception.
            SqlParameter param = null;
            if (zffs_id == columnName)
            {
                param = zffs_idParam(value);
            }
            else if (zffs_value == columnName)
            {
                param = zffs_valueParam(value);
            }
            else if (zffs_sort == columnName)
            {
                param = zffs_sortParam(value);
            }
            else if (zffs_index == columnName)
            {
                param = zffs_indexParam(value);
            }
            else if (zffs_cdate == columnName)
            {
                param = zffs_cdateParam(value);
            }
            else
            {
                // An unknown name throws instead of returning null, so a caller never receives a
                // null parameter.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
        #region 参数列表
        /// <summary>
        /// Each builder names the parameter "@" plus the column field and sets SourceColumn to that
        /// field, so it binds to the placeholders emitted by Add, Update and DeleteItem. The value
        /// is passed through unchanged; substituting DBNull is up to the callers.
        /// </summary>
        private SqlParameter zffs_idParam(object value)
        {
            return new SqlParameter("@" + zffs_id, SqlDbType.UniqueIdentifier, 16) {
				SourceColumn = zffs_id,
				Value = value
				
			};
        }
        /// <summary>
        /// Sized to 50 characters for the NVarChar column.
        /// </summary>
        private SqlParameter zffs_valueParam(object value)
        {
            return new SqlParameter("@" + zffs_value, SqlDbType.NVarChar, 50) {
				SourceColumn = zffs_value,
				Value = value
				
			};
        }
        /// <summary>
        /// Sort and index both use Int with size 4, the byte width of a SQL int.
        /// </summary>
        private SqlParameter zffs_sortParam(object value)
        {
            return new SqlParameter("@" + zffs_sort, SqlDbType.Int, 4) {
				SourceColumn = zffs_sort,
				Value = value
				
			};
        }
        private SqlParameter zffs_indexParam(object value)
        {
            return new SqlParameter("@" + zffs_index, SqlDbType.Int, 4) {
				SourceColumn = zffs_index,
				Value = value
				
			};
        }
        /// <summary>
        /// No size is given because DateTime has a fixed width.
        /// </summary>
        private SqlParameter zffs_cdateParam(object value)
        {
            return new SqlParameter("@" + zffs_cdate, SqlDbType.DateTime) {
				SourceColumn = zffs_cdate,
				Value = value
				
			};
        }
        #endregion 参数列表
        #endregion

        /// <summary>
        /// TableName
        ///</summary>
        public static string TableName = "SOLLAZO_ZhiFuFangShi";
        /// <summary>
        /// These fields are public and not readonly, so assigning a new value to one changes the
        /// SQL and parameter names every method produces afterwards.
        /// </summary>
        public static string zffs_id = "zffs_id";
		public static string zffs_value = "zffs_value";
		public static string zffs_sort = "zffs_sort";
		public static string zffs_index = "zffs_index";
		public static string zffs_cdate = "zffs_cdate";

		/// <summary>
		/// Lists the non-key columns written by Add and Update, and read by GetWhereData after the
		/// key. zffs_index is not in this list, so inserts never set it and updates never change
		/// it.
		/// </summary>
		public string[] columns = { zffs_value,zffs_sort,zffs_cdate};

		public bool Add(Marriage_Model.SOLLAZO_ZhiFuFangShi_Model model,SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// With the current columns the finished text is: insert into
			// SOLLAZO_ZhiFuFangShi(zffs_id,zffs_value,zffs_sort,zffs_cdate) values
			// (@zffs_id,@zffs_value,@zffs_sort,@zffs_cdate).
			strSql.Append(string.Format("insert into {0}(",TableName));
			strSql.Append(string.Format("{0},",zffs_id));
			strSql.Append(string.Join(",", columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",zffs_id));
			// A comma is added only between placeholders, so the list ends without a trailing
			// comma.
			for(int i=0;i<columns.Length;i++)
			{
				strSql.Append(string.Format("@{0}",columns[i]));
				if(i!=columns.Length-1) 
					strSql.Append(',');
			}
			strSql.Append(") ");

            // Guid.Empty and DateTime.MinValue count as unset and are sent as DBNull, so they
            // reach the database as NULL. Value and sort go in as they are. SqlClient binds text
            // commands by name, so this array's order need not follow the placeholders.
            SqlParameter[] parameters = {
					this.zffs_idParam(model.zffs_id==Guid.Empty?Convert.DBNull:model.zffs_id),
					this.zffs_valueParam(model.zffs_value),
					this.zffs_sortParam(model.zffs_sort),
					
					this.zffs_cdateParam(model.zffs_cdate==DateTime.MinValue?Convert.DBNull:model.zffs_cdate)					
					};
			int result = 0;
			// A supplied transaction makes the insert part of the caller's unit of work; without
			// one it runs on its own connection.
			if (tran != null)
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			else
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);

			// Success means the count returned by the helper is above zero.
			if (result > 0) { return true; }
			return false;
		 }
					
		///<summary>
		/// 更新数据
		///</summary>
		///<param name="model">实体</param>
		///<param name="tran">事务处理,如果为空有独立的连接处理</param>
		public bool Update(Marriage_Model.SOLLAZO_ZhiFuFangShi_Model model,SqlTransaction tran = null)
		{			
						
			// With the current columns this builds: update SOLLAZO_ZhiFuFangShi set zffs_value =
			// @zffs_value , zffs_sort = @zffs_sort , zffs_cdate = @zffs_cdate where
			// zffs_id=@zffs_id. Every listed column is overwritten from the model.
			StringBuilder strSql=new StringBuilder();
			
			strSql.Append(string.Format("update {0} set ",TableName));
			for(int i=0;i<columns.Length;i++)
			{
				strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
				if(i!=columns.Length-1) 
					strSql.Append(',');
			}
			
			// The key condition is written as a literal rather than built from the zffs_id field,
			// so changing that field does not change this clause.
			strSql.Append(" where zffs_id=@zffs_id  ");

            // An empty Guid becomes DBNull here as well. Under default SQL Server null comparison,
            // zffs_id = NULL matches no row, so Update then returns false.
            SqlParameter[] parameters = {
					this.zffs_idParam(model.zffs_id==Guid.Empty?Convert.DBNull:model.zffs_id),
					this.zffs_valueParam(model.zffs_value),
					this.zffs_sortParam(model.zffs_sort),
					
					this.zffs_cdateParam(model.zffs_cdate==DateTime.MinValue?Convert.DBNull:model.zffs_cdate)					
					};

			int result = 0;
			if (tran != null)
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			else
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);

			// False means no row carried the given key.
			if (result > 0) { return true; }
			return false;
		}
					
		///<summary>
		/// 根据key删除数据
		///</summary>
		///<param name="key">主键</param>
		public bool DeleteItem(Guid key)
		{
			// Deletes outside any transaction.
			return DeleteItem(key,null);
		}
		public bool DeleteItem(Guid key,SqlTransaction tran)
		{
			
			// Builds "delete from SOLLAZO_ZhiFuFangShi where zffs_id=@zffs_id". The key is bound
			// as given, so Guid.Empty is sent as a value and not converted to NULL as in Add and
			// Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			strSql.Append(string.Format(" where {0}=@{0} ",zffs_id));
			SqlParameter param = this.zffs_idParam(key);

			int result = 0;
			if (tran != null)
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
			else
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);

			// A key with no matching row gives false, not an exception.
			if (result > 0) { return true; }
			return false;
		}

		///<summary>
		///删除指定ID集合的数据
		///</summary>	
		public int DeleteList(string[] keys)
		{
			// All deletes share one connection and transaction, so a failure on any key rolls back
			// the rows already deleted.
			int result = 0;
			using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
			{
				conn.Open();
				SqlTransaction tran=conn.BeginTransaction();
				try
				{
					foreach(string key in keys)
					{
						// new Guid(key) throws for a string that is not a GUID, which sends
						// control to the rollback. Keys with no row are simply not counted: three
						// keys with one absent returns 2.
						if(DeleteItem(new Guid(key),tran))
							result+=1;
					}
					tran.Commit();
				}
				catch(Exception ex)
				{
					// Any error from Rollback is swallowed so that the exception from the delete
					// loop is the one rethrown.
					try { tran.Rollback(); }
					catch { }
					throw ex;
				}
			}
			// This count is returned only after Commit succeeds.
			return result;
		}

		/// <summary>
		/// 根据条件删除数据
		/// </summary>		
		public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
		{
			// The where text follows WHERE verbatim and must be a full condition whose parameter
			// names appear in param, such as "zffs_sort > @s" with an @s parameter. An empty
			// string leaves a bare WHERE, which SQL Server rejects.
			StringBuilder strSql =new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			strSql.Append(string.Format(" where {0} ",where));
			int result = 0;
			if (tran == null)
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
			else
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);

			// Returns the affected-row count, which can be zero.
			return result;
		}
		public int DeleteWhereData(string where,params SqlParameter[] param)
		{
			return DeleteWhereData(where,null,param);
		}
		

		/// <summary>
		///excute query
		///</summary>
		///<returns>obj</returns>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
		{
			// Runs caller-supplied SQL that is not limited to this table, on the transaction if
			// one is given, otherwise on WebConnection.ConnectionString.
			if (tran != null)
				return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
			else
				return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
		}
		/// <summary>
		/// The caller chooses the connection string, so this overload can target another database.
		/// </summary>
		public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
		{
			return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
		}

		/// <summary>
		/// 获取符合条件的数据
		/// </summary>
		/// <param name="where"></param>
		/// <param name="commandParameters"></param>
		/// <returns></returns>
		public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
		{
			// string.Empty for order means the full overload adds no ORDER BY.
			return GetWhereData( null,where,string.Empty,commandParameters);
		}
		/// <summary>
		/// 获取符合条件的数据
		/// </summary>
		/// <param name="where"></param>
		/// <param name="commandParameters"></param>
		/// <returns></returns>
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
			return GetWhereData( null,where,order,commandParameters);
		}
		/// <summary>
		/// 获取符合条件的数据
		/// </summary>
		///<param name="tran">事务处理,如果为空有独立的连接处理</param>
		/// <param name="where"></param>
		/// <param name="commandParameters"></param>
		/// <returns></returns>
		public DataTable GetWhereData(SqlTransaction tran,string where, string order, params SqlParameter[] commandParameters)
		{
			// Column order in the result is zffs_id, zffs_value, zffs_sort, zffs_cdate, then
			// zffs_index.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(string.Format(" Select {0},{1}", SOLLAZO_ZhiFuFangShi_DAL.zffs_id, string.Join(",",columns)));

			strSql.Append(string.Format(",{0}", SOLLAZO_ZhiFuFangShi_DAL.zffs_index));
			
			strSql.Append(string.Format(" From {0} ", TableName));
			// Only string.Empty skips a clause. A null where or order is not equal to
			// string.Empty, so its keyword is still appended with nothing after it.
			if (where != string.Empty)
				strSql.Append(string.Format(" Where {0} ",where));
			if (order != string.Empty)
				strSql.Append(string.Format(" Order by {0} ",order));
			DataTable data = null;
			if (tran == null)
				data = SQLServerHelper.DataTable(WebConnection.ConnectionString,CommandType.Text,strSql.ToString(),commandParameters);
			else
				data = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
			return data;
		}

		/// <summary>
		/// 快速分页办法
		/// </summary>
		/// <param name="pageindex"></param>
		/// <param name="pagesize"></param>
		/// <param name="query"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
		{
			// Passes zffs_id as the key column and this table's name to the inherited
			// FastPageInfo; count receives whatever that method reports.
			return this.FastPageInfo(WebConnection.ConnectionString, zffs_id, TableName, pageindex, pagesize, query, out count);
		}

		/// <summary>
		/// 游标分页方法分页,
		/// </summary>
		/// <param name="execSql"></param>
		/// <param name="pageindex"></param>
		/// <param name="pagesize"></param>
		/// <param name="pageCount"></param>
		/// <param name="recoredcount"></param>
		/// <returns></returns>
		public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize,  out int pageCount, out int recoredcount)
		{
			
			// Hands the caller's SQL to the inherited CursorPageInfo on the default connection;
			// both out values come back from it.
			return this.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount,out recoredcount);
		}
		/// <summary>
		/// 根据条件判断数据是否存在
		/// </summary>
		/// <param name="where"></param>
		/// <param name="param"></param>
		/// <returns></returns>
		public bool isExist(string where,params SqlParameter[] param)
		{
			// The outer SELECT returns one row holding 1 when some row meets the condition, and no
			// row otherwise. Existence is therefore judged by whether the scalar is non-null.
			string isSql=string.Format("Select 1 Where Exists (Select 1 From {0} where {1})",TableName,where);
			
			object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, isSql, param);
			if (obj != null) { return true; }
			return false;
		}
		/// <summary>
		/// 查询数据返回DataTable
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public DataTable QueryData(MyQuery query)
		{
			// Both the SQL text and the parameters come from the MyQuery object; TableName is not
			// used here.
			return SQLServerHelper.DataTable(WebConnection.ConnectionString,CommandType.Text,query.ToSql(),query.ToParameter().ToArray());
		}
		/// <summary>
		/// 查询标值数据
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public object QueryScalarData(MyQuery query)
		{
			// Like QueryData, but returns the single scalar value from the helper.
			return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
		}
	}
}
