/*
 * Reads and writes rows of the SOLLAZO_AiHao table through SQLServerHelper, building SQL from the
 * static column-name fields. Its columns array holds ah_value, ah_sort and ah_cdate, so Add and
 * Update write the sort number, while ah_index is never written and is only read back by
 * GetWhereData. As in the activity class, an empty Guid or DateTime.MinValue becomes a database
 * null. Each statement runs on a caller's SqlTransaction when given, otherwise on
 * WebConnection.ConnectionString. GetParam supplies typed parameters for caller-written
 * conditions, and paging is delegated to the SqlPagingHandler base class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;//Please add references
namespace Marriage_DAL
{
    /// <summary>
    ///表N25175_aihao的数据访问文件
    /// </summary>
    public class SOLLAZO_AiHao_DAL : SqlPagingHandler
    {

        /// <summary>
        /// 搜索表名
        /// </summary>
		public static string TableName ="SOLLAZO_AiHao";
        /// <summary>
        /// 唯一编码
        /// </summary>
        public static string ah_id = "ah_id";
        /// <summary>
        /// 爱好
        /// </summary>
        public static string ah_value = "ah_value";
        /// <summary>
        /// 排序号
        /// </summary>
        public static string ah_sort = "ah_sort";
        /// <summary>
        /// 标识列
        /// </summary>
        public static string ah_index = "ah_index";
        /// <summary>
        /// 创建时间
        /// </summary>
        public static string ah_cdate = "ah_cdate";
        /// <summary>
        /// 数据库表列集合
        /// </summary>
        public string[] columns = new string[] {

                ah_value,
 
                ah_sort,
 
                ah_cdate };


        /// <summary>
        /// 生成参数
        /// </summary>
        /// <param name="columnName">列名</param>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            // Ordinal, case-sensitive equality: GetParam("ah_sort", 3) returns an int parameter
            // named @ah_sort, and an unlisted name such as "ah_Sort" raises the exception.
            if (ah_id == columnName) { param = ah_idParam(value); }
            else if (ah_value == columnName) { param = ah_valueParam(value); }
            else if (ah_sort == columnName) { param = ah_sortParam(value); }
            else if (ah_index == columnName) { param = ah_indexParam(value); }
            else if (ah_cdate == columnName) { param = ah_cdateParam(value); }
            else throw new Exception("列名无法找到对应的参数构造方法！");
            return param;
        }


        #region  ExtensionMethod

        /// <summary>
        /// 自定义创建唯一编码参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter ah_idParam(object value)
        {
            // The name is "@ah_id", the same text the insert, update and delete statements in this
            // class use for the key placeholder.
            return new SqlParameter("@" + ah_id, SqlDbType.UniqueIdentifier,16) { SourceColumn = "ah_id", Value = value };
        }

        /// <summary>
        /// 自定义创建爱好参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter ah_valueParam(object value)
        {
            // The hobby text is declared as nvarchar of length 50 and passed through without any
            // DBNull conversion.
            return new SqlParameter("@" + ah_value, SqlDbType.NVarChar,50) { SourceColumn = "ah_value", Value = value };
        }

        /// <summary>
        /// 自定义创建排序号参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter ah_sortParam(object value)
        {
            // ah_sort is in columns, so unlike the activity class's sort field it is written by
            // both Add and Update.
            return new SqlParameter("@" + ah_sort, SqlDbType.Int,4) { SourceColumn = "ah_sort", Value = value };
        }

        /// <summary>
        /// 自定义创建标识列参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter ah_indexParam(object value)
        {
            // Only GetParam reaches this builder; ah_index is absent from columns, so no insert or
            // update sets it.
            return new SqlParameter("@" + ah_index, SqlDbType.Int,4) { SourceColumn = "ah_index", Value = value };
        }

        /// <summary>
        /// 自定义创建创建时间参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter ah_cdateParam(object value)
        {
            return new SqlParameter("@" + ah_cdate, SqlDbType.DateTime) { SourceColumn = "ah_cdate", Value = value };
        }

        #endregion

        #region  ExtensionMethod

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="model">表N25175_aihao</param>
        /// <param name="tran">事务对象</param>
		public bool Add(Marriage_Model.SOLLAZO_AiHao_Model model, SqlTransaction tran = null)
		{
			StringBuilder sql = new StringBuilder();

			// Builds "insert into SOLLAZO_AiHao(ah_id,ah_value,ah_sort,ah_cdate) values
			// (@ah_id,@ah_value,@ah_sort,@ah_cdate)".
			sql.Append( string.Format("insert into {0}(",TableName));

			sql.Append(string.Format("{0},", ah_id));
			sql.Append(string.Join(",", columns));

			sql.Append(") values (");
			sql.Append(string.Format("@{0},",ah_id));
			// The trailing comma is skipped on the last placeholder, keeping one placeholder per
			// listed column.
			for (int i=0;i<columns.Length;i++)
			{
				sql.Append(string.Format("@{0}",columns[i]));
				if (i != columns.Length - 1)
				{
					sql.Append(',');
				}
			}
			sql.Append(") ");

			// ah_value and ah_sort go through unchanged. The id and the creation date become
			// DBNull.Value when they hold Guid.Empty or DateTime.MinValue.
			SqlParameter[] param ={	
								ah_idParam(model.ah_id==Guid.Empty? Convert.DBNull:model.ah_id),
 
								ah_valueParam(model.ah_value),
 
								ah_sortParam(model.ah_sort),
 
								ah_cdateParam(model.ah_cdate==DateTime.MinValue? Convert.DBNull:model.ah_cdate)
}
 ; 

			int result=0; 
			// A supplied transaction puts the insert in the caller's unit of work, which the
			// caller must commit.
			if (tran != null)
			{
				result=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(),param);
			}
			else 
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), param);
			}

			// Success is any positive affected-row count.
			if (result > 0) return true;
			return false;
		}


        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="model">表N25175_aihao</param>
        /// <param name="tran">事务对象</param>
		public bool Update(Marriage_Model.SOLLAZO_AiHao_Model model,SqlTransaction tran = null)
		{
			StringBuilder sql = new StringBuilder();
			sql.Append(string.Format("update {0} set ",TableName));
			for (int i=0;i<columns.Length;i++)
			{
				// Produces " ah_value = @ah_value , ah_sort = @ah_sort , ah_cdate = @ah_cdate "
				// before the key condition.
				sql.Append( string.Format(" {0} = @{0} ",columns[i]));
				if (i != columns.Length - 1)
				{
					sql.Append(',');
				}
			}
			// The key only selects the row; it is never in the set list.
			sql.Append(" where ah_id=@ah_id  ");

			// An empty model.ah_id sends @ah_id as NULL, which under SQL Server's default
			// ANSI_NULLS setting matches no row, so Update returns false.
			SqlParameter[] param ={	
								ah_idParam(model.ah_id==Guid.Empty? Convert.DBNull:model.ah_id),
								 
								ah_valueParam(model.ah_value),
								 
								ah_sortParam(model.ah_sort),
								 
								ah_cdateParam(model.ah_cdate==DateTime.MinValue? Convert.DBNull:model.ah_cdate)
} ; 
			int result=0; 
			if (tran != null)
			{
				result=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), param);
			}
			else 
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), param);
			}

			if (result > 0) return true;
			return false;
		}


        #endregion
        #region  Delete


        /// <summary>
        /// 删除单条数据
        /// </summary>
		public  bool DeleteItem(Guid key)
		{
			// Delegates with no transaction, so the delete runs on WebConnection.ConnectionString.
			return DeleteItem(key,null);
		}

        /// <summary>
        /// 根据唯一编码删除单条数据
        /// </summary>
        /// <param name="key">唯一编码</param>
        /// <returns>成功状态</returns>
		public  bool DeleteItem(Guid key,SqlTransaction tran)
		{
			StringBuilder sql = new StringBuilder();
			sql.Append(string.Format("delete from {0} ",TableName));
			sql.Append(string.Format(" where {0}=@{0} ",ah_id));

			// The key is bound exactly as passed, with no DBNull conversion.
			SqlParameter param = ah_idParam(key);

			int result = 0;
			if (tran != null)
			{
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), param);
			}
			else
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), param);
			}
			
			if (result > 0) return true;
			return false;
		}


        /// <summary>
        /// 删除多条数据
        /// </summary>
        /// <param name="keys">键值集合list[0]=param</param>
		public  int DeleteList(string[] keys)
		{
			int result = 0;
			using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
			{
				// Every key shares this connection and transaction, so the batch commits or rolls
				// back as a whole.
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				try
				{
					foreach (string key in keys)
					{
						// A non-GUID string makes new Guid throw FormatException and rolls back
						// every delete done so far. Keys that match nothing are not counted.
						if(DeleteItem(new Guid(key), tran))
						{
							result++;
						}
					}
					// Reached only when every key was processed without an exception; an empty
					// array returns 0.
					tran.Commit();
				}
				catch (Exception ex)
				{
				    try { 
						// Rollback errors are ignored so the rethrown exception is the one raised
						// by the deletes.
						tran.Rollback();
				   }catch{}
				    throw ex;
				}
			}
			return result;
		}
		#endregion
        #region  Extensiion

        /// <summary>
        /// 按条件删除数据
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="param">参数</param>
        /// <returns>影响行数</returns>
		public int DeleteWhereData(string where, SqlTransaction tran,params SqlParameter[] param)
		{
		    
			StringBuilder sql = new StringBuilder();
			sql.Append(string.Format("delete from {0} ",TableName));
			// The condition text goes in verbatim, e.g. "ah_value=@ah_value" together with
			// GetParam("ah_value", text); the row count returned may be zero or many.
			sql.Append(string.Format(" where {0} ", where));

			int result=0;

               if(tran==null)
               {
                    result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(),param);
               }
               else
               {
                    result =SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), param);
               }
			
			return result;
		}

		/// <summary>
		/// 按条件删除数据
		/// </summary>
		/// <param name="where">条件</param>
		/// <param name="param">参数</param>
		/// <returns>影响行数</returns>
		public int DeleteWhereData(string where, params SqlParameter[] param)
		{
		    // Passes a null transaction, selecting the connection-string branch.
		    return DeleteWhereData(where,null,param);
		}

		/// <summary>
		///  执行sql并返回第一行第一列对象
		/// </summary>
		public object ExecuteScalar(string sql,SqlTransaction tran,params SqlParameter[] commandParameters)
		{
		  // The whole statement comes from the caller; this method only picks transaction or
		  // default connection.
		  if(tran!=null)
            {
               return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }
            else
            {
					return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
			}
		}


		/// <summary>
		/// 带连接串的参数
		/// </summary>
		public object ExecuteScalar(string ConnectionString,string sql, params SqlParameter[] commandParameters)
		{
			// Uses the supplied connection string instead of WebConnection.ConnectionString.
			return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
		}

        /// <summary>
        /// 返回数据表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>返回数据表</returns>
		public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
		{
		    // string.Empty as order leaves out the Order by clause.
		    return GetWhereData(null, where, string.Empty, commandParameters);
		}
    
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
		    return GetWhereData(null, where, order, commandParameters);
		}

        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder sql = new StringBuilder();
            // The select list is ah_id, the columns array, then ah_index: " Select
            // ah_id,ah_value,ah_sort,ah_cdate,ah_index From SOLLAZO_AiHao ".
            sql.Append(string.Format(" Select {0},{1}", ah_id,string.Join(",", columns)));
            sql.Append(string.Format(",{0}", ah_index));
            sql.Append(string.Format(" From {0} ", TableName));

            // An exactly empty string drops the clause; order "ah_sort" appends " Order by ah_sort
            // ".
            if (where != string.Empty)
            {
                sql.Append(string.Format(" Where {0} ", where));
            }

            if (order != string.Empty)
            {
                sql.Append(string.Format(" Order by {0} ", order));
            }

           DataTable table = null;
            if(tran==null)
            {
                table = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql.ToString(),commandParameters);
            }
            else
            {
                table =SQLServerHelper.DataTable(tran,CommandType.Text, sql.ToString(), commandParameters);
            }
            return table;
        }
        #endregion

        /// <summary>
        /// 分页返回数据
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">每页的行数</param>
        /// <param name="query">查询条件</param>
        /// <param name="count">总记录数</param>
        /// <returns>数据表</returns>
		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query,out int count)
		{
		    // ah_id and TableName go to the base class's FastPageInfo, which fills count.
		    return base.FastPageInfo(WebConnection.ConnectionString, ah_id, TableName, pageindex, pagesize,query, out count);
		}

		/// <summary>
		/// 使用服务器端游标分页
		/// </summary>
		/// <param name="execSql">查询的表与列select * from Goods.Goods</param>
		/// <param name="pageindex">页码</param>
		/// <param name="pagesize">每页行数</param>
		/// <param name="pageCount">总页数</param>
		/// <param name="recoredcount">总记录数</param>
		/// <returns>数据表</returns>
		public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
		{
			// The whole select text is handed to the base class's CursorPageInfo, which sets both
			// out values.
			return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
		}


        /// <summary>
        /// 判断是否存在记录
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="param">参数</param>
        /// <returns>存在状态</returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select yields a row only when the inner query matches, so a null scalar
            // below means no matching record.
            string strSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);

            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql, param) != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 查询
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
        
            // The query object supplies both SQL text and parameter list, so they must agree on
            // parameter names.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }


        public object QueryScalarData(MyQuery query)
        {
            // Returns the first column of the first row from the query object's SQL, on the
            // default connection.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
    }
  
}
