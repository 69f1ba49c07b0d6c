/*
 * Reads and writes rows of the SOLLAZO_Activity table through SQLServerHelper, building every SQL
 * statement from the static column-name fields. Add and Update take their column list from the
 * columns array and their values from an activity model. An empty Guid or DateTime.MinValue in the
 * model becomes a database null. a_sort is not in that array, so neither method writes it, while
 * GetWhereData reads it back. Each statement runs on the caller's SqlTransaction when one is
 * given, otherwise on WebConnection.ConnectionString. Caller-written where and order text needs
 * matching parameters, which GetParam builds by column name; paging goes to the SqlPagingHandler
 * base class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;//Please add references
namespace Marriage_DAL
{
    /// <summary>
    ///表N25175_Activity的数据访问文件
    /// </summary>
    public class SOLLAZO_Activity_DAL : SqlPagingHandler
    {

        /// <summary>
        /// 搜索表名
        /// </summary>
		public static string TableName ="SOLLAZO_Activity";
        /// <summary>
        /// 唯一编码
        /// </summary>
        public static string a_id = "a_id";
        /// <summary>
        /// 活动日期
        /// </summary>
        public static string a_date = "a_date";
        /// <summary>
        /// 活动内容
        /// </summary>
        public static string a_info = "a_info";
        /// <summary>
        /// 全部
        /// </summary>
        public static string a_all = "a_all";
        /// <summary>
        /// 发布人员
        /// </summary>
        public static string a_cemp = "a_cemp";
        /// <summary>
        /// 排序号
        /// </summary>
        public static string a_sort = "a_sort";
        /// <summary>
        /// 创建时间
        /// </summary>
        public static string a_cdate = "a_cdate";
        /// <summary>
        /// 数据库表列集合
        /// </summary>
        public string[] columns = new string[] {

                a_date,
 
                a_info,
 
                a_all,
 
                a_cemp,
 
                a_cdate };


        /// <summary>
        /// 生成参数
        /// </summary>
        /// <param name="columnName">列名</param>
        public SqlParameter GetParam(string columnName, object value)
        {
            // Each branch uses ordinal, case-sensitive string equality. For example,
            // GetParam("a_date", DateTime.Now) returns a DateTime parameter named @a_date, while
            // "A_DATE" or any other unlisted name falls through to the exception.
            SqlParameter param = null;
            if (a_id == columnName) { param = a_idParam(value); }
            else if (a_date == columnName) { param = a_dateParam(value); }
            else if (a_info == columnName) { param = a_infoParam(value); }
            else if (a_all == columnName) { param = a_allParam(value); }
            else if (a_cemp == columnName) { param = a_cempParam(value); }
            else if (a_sort == columnName) { param = a_sortParam(value); }
            else if (a_cdate == columnName) { param = a_cdateParam(value); }
            else throw new Exception("列名无法找到对应的参数构造方法！");
            return param;
        }


        #region  ExtensionMethod

        /// <summary>
        /// 自定义创建唯一编码参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_idParam(object value)
        {
            // The parameter name is "@" plus the column field, here "@a_id", so SQL text built in
            // this class binds it by that exact name. SourceColumn ties the parameter to the
            // column of the same name for a DataAdapter.
            return new SqlParameter("@" + a_id, SqlDbType.UniqueIdentifier,16) { SourceColumn = "a_id", Value = value };
        }

        /// <summary>
        /// 自定义创建活动日期参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_dateParam(object value)
        {
            return new SqlParameter("@" + a_date, SqlDbType.DateTime) { SourceColumn = "a_date", Value = value };
        }

        /// <summary>
        /// 自定义创建活动内容参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_infoParam(object value)
        {
            // Declared as nvarchar of length 255. Unlike the Guid and date fields, Add and Update
            // pass a_info through without converting any value to DBNull.
            return new SqlParameter("@" + a_info, SqlDbType.NVarChar,255) { SourceColumn = "a_info", Value = value };
        }

        /// <summary>
        /// 自定义创建全部参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_allParam(object value)
        {
            // a_all is a bool column sent as bit; Add and Update pass the model value straight
            // through.
            return new SqlParameter("@" + a_all, SqlDbType.Bit,1) { SourceColumn = "a_all", Value = value };
        }

        /// <summary>
        /// 自定义创建发布人员参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_cempParam(object value)
        {
            return new SqlParameter("@" + a_cemp, SqlDbType.UniqueIdentifier,16) { SourceColumn = "a_cemp", Value = value };
        }

        /// <summary>
        /// 自定义创建排序号参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_sortParam(object value)
        {
            // Only GetParam reaches this builder, because a_sort is not in columns and neither Add
            // nor Update binds it.
            return new SqlParameter("@" + a_sort, SqlDbType.Int,4) { SourceColumn = "a_sort", Value = value };
        }

        /// <summary>
        /// 自定义创建创建时间参数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>参数</returns>
        private SqlParameter a_cdateParam(object value)
        {
            return new SqlParameter("@" + a_cdate, SqlDbType.DateTime) { SourceColumn = "a_cdate", Value = value };
        }

        #endregion

        #region  ExtensionMethod

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="model">表N25175_Activity</param>
        /// <param name="tran">事务对象</param>
		public bool Add(Marriage_Model.SOLLAZO_Activity_Model model, SqlTransaction tran = null)
		{
			// Builds "insert into SOLLAZO_Activity(a_id,a_date,a_info,a_all,a_cemp,a_cdate) values
			// (@a_id,@a_date,...)". The id always comes first, followed by the columns array in
			// its declared order.
			StringBuilder sql = new StringBuilder();

			sql.Append( string.Format("insert into {0}(",TableName));

			sql.Append(string.Format("{0},", a_id));
			sql.Append(string.Join(",", columns));

			sql.Append(") values (");
			sql.Append(string.Format("@{0},",a_id));
			// A comma goes between placeholders but not after the last one, so the placeholder
			// list matches the column list one to one.
			for (int i=0;i<columns.Length;i++)
			{
				sql.Append(string.Format("@{0}",columns[i]));
				if (i != columns.Length - 1)
				{
					sql.Append(',');
				}
			}
			sql.Append(") ");

			// Guid.Empty and DateTime.MinValue act as "not set" markers and are sent as
			// DBNull.Value; for example, a model whose a_cemp was never assigned stores NULL in
			// a_cemp. The array order need not follow the SQL order, because SqlClient binds
			// parameters by name.
			SqlParameter[] param ={	
								a_idParam(model.a_id==Guid.Empty? Convert.DBNull:model.a_id),
 
								a_dateParam(model.a_date==DateTime.MinValue? Convert.DBNull:model.a_date),
 
								a_infoParam(model.a_info),
 
								a_allParam(model.a_all),
 
								a_cempParam(model.a_cemp==Guid.Empty? Convert.DBNull:model.a_cemp),
 
								a_cdateParam(model.a_cdate==DateTime.MinValue? Convert.DBNull:model.a_cdate)
}
 ; 

			int result=0; 
			// With a transaction the insert joins the caller's unit of work and is committed or
			// rolled back by the caller. Without one, it runs on WebConnection.ConnectionString.
			if (tran != null)
			{
				result=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(),param);
			}
			else 
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), param);
			}

			// Any positive affected-row count is treated as success.
			if (result > 0) return true;
			return false;
		}


        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="model">表N25175_Activity</param>
        /// <param name="tran">事务对象</param>
		public bool Update(Marriage_Model.SOLLAZO_Activity_Model model,SqlTransaction tran = null)
		{
			StringBuilder sql = new StringBuilder();
			sql.Append(string.Format("update {0} set ",TableName));
			// For this table the loop yields " a_date = @a_date , a_info = @a_info , a_all =
			// @a_all , a_cemp = @a_cemp , a_cdate = @a_cdate ", so a_cdate is overwritten with the
			// model's value as well.
			for (int i=0;i<columns.Length;i++)
			{
				sql.Append( string.Format(" {0} = @{0} ",columns[i]));
				if (i != columns.Length - 1)
				{
					sql.Append(',');
				}
			}
			// a_id is never in the set list, so the key itself cannot be changed here; it only
			// selects the row.
			sql.Append(" where a_id=@a_id  ");

			// These are the same parameters as Add. If model.a_id is Guid.Empty, @a_id is NULL,
			// and under SQL Server's default ANSI_NULLS behaviour a_id=NULL matches no row, so
			// Update returns false.
			SqlParameter[] param ={	
								a_idParam(model.a_id==Guid.Empty? Convert.DBNull:model.a_id),
								 
								a_dateParam(model.a_date==DateTime.MinValue? Convert.DBNull:model.a_date),
								 
								a_infoParam(model.a_info),
								 
								a_allParam(model.a_all),
								 
								a_cempParam(model.a_cemp==Guid.Empty? Convert.DBNull:model.a_cemp),
								 
								a_cdateParam(model.a_cdate==DateTime.MinValue? Convert.DBNull:model.a_cdate)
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

			// False means no row carried that a_id.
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
			// A null transaction sends the delete down the connection-string branch.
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
			sql.Append(string.Format(" where {0}=@{0} ",a_id));

			// The key is bound as given, with no Guid.Empty-to-DBNull conversion as in Add and
			// Update.
			SqlParameter param = a_idParam(key);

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
				// One connection and one transaction cover every key, so the deletes either all
				// commit together or all roll back on any exception.
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				try
				{
					foreach (string key in keys)
					{
						// new Guid(key) throws FormatException for text that is not a GUID, which
						// aborts the whole batch through the catch below. A key matching no row is
						// simply not counted; with three keys of which one is absent, the result
						// is 2.
						if(DeleteItem(new Guid(key), tran))
						{
							result++;
						}
					}
					// Commit comes only after every key has been processed; an empty array commits
					// nothing and returns 0.
					tran.Commit();
				}
				catch (Exception ex)
				{
				    try { 
						// A failure during rollback is swallowed, so the exception rethrown below
						// is the one raised by the deletes.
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
			// The where text is inserted verbatim and must be a complete condition whose names
			// match the parameters passed in, e.g. "a_cemp=@a_cemp" with GetParam("a_cemp", id).
			// The return value is the number of rows removed, which can be zero or many.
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
		    // Runs without a transaction, on WebConnection.ConnectionString.
		    return DeleteWhereData(where,null,param);
		}

		/// <summary>
		///  执行sql并返回第一行第一列对象
		/// </summary>
		public object ExecuteScalar(string sql,SqlTransaction tran,params SqlParameter[] commandParameters)
		{
		  // The caller writes the whole statement; only the connection or transaction choice is
		  // made here.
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
			// Targets whatever database the given connection string names, with no transaction
			// option.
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
		    // Passing string.Empty as order leaves the Order by clause out.
		    return GetWhereData(null, where, string.Empty, commandParameters);
		}
    
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
		    return GetWhereData(null, where, order, commandParameters);
		}

        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder sql = new StringBuilder();
            // Always selects a_id, then the columns array, then a_sort, giving " Select
            // a_id,a_date,a_info,a_all,a_cemp,a_cdate,a_sort From SOLLAZO_Activity ".
            sql.Append(string.Format(" Select {0},{1}", a_id,string.Join(",", columns)));
            sql.Append(string.Format(",{0}", a_sort));
            sql.Append(string.Format(" From {0} ", TableName));

            // Only an exactly empty string omits a clause. For example, where "a_all=@a_all" with
            // order "a_sort desc" appends " Where a_all=@a_all  Order by a_sort desc ".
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
		    // a_id and TableName are handed to the base class's FastPageInfo together with the
		    // page arguments; both the rows and count come from that call.
		    return base.FastPageInfo(WebConnection.ConnectionString, a_id, TableName, pageindex, pagesize,query, out count);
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
			// The complete select in execSql goes to the base class unchanged, and both out counts
			// are filled by CursorPageInfo.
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
            // The outer select returns a single row holding 1 only when the inner query finds a
            // match, and no row otherwise. The check below treats a null scalar as that empty
            // result.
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
        
            // The SQL text and its parameters both come from the query object, so the names it
            // emits must match the parameters it returns.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }


        public object QueryScalarData(MyQuery query)
        {
            // This is the scalar form of QueryData, returning the first column of the first row
            // produced by the query object's SQL.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
    }
  
}
