/*
 * Reads and writes rows of the SOLLAZO_DanWeiXingZhi table by building SQL text from the static
 * column-name fields and sending it through SQLServerHelper. Each column has a private method that
 * wraps a value in a typed SqlParameter whose name matches the placeholder used in that SQL text.
 * Add, Update, DeleteItem, DeleteWhereData, GetWhereData and one ExecuteScalar overload take a
 * SqlTransaction: with one they run inside it, and with null they run against
 * WebConnection.ConnectionString. DeleteList opens its own connection and transaction. Paging is
 * passed on to the SqlPagingHandler base class.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Data.SqlClient;
using Marriage_DBUtility;//Please add references
using Marriage_Model;
namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_DanWeiXingZhi
	/// </summary>
	public class SOLLAZO_DanWeiXingZhi_DAL:SqlPagingHandler
	{       public string[] columns ={dwxz_value,dwxz_sort,dwxz_cdate};
		#region  BasicMethod
        /// <summary>
        /// TableName and the name fields are public, static and writable. The columns array above
        /// copies dwxz_value, dwxz_sort and dwxz_cdate when an instance is built. It leaves out
        /// dwxz_id, which Add and Update handle on their own, and dwxz_index, which only
        /// GetWhereData reads.
        /// </summary>
        public static string TableName = "SOLLAZO_DanWeiXingZhi";
        public static string dwxz_id = "dwxz_id";
        public static string dwxz_value = "dwxz_value";
        public static string dwxz_sort = "dwxz_sort";
        /// <summary>
        /// dwxz_index is not in columns, so Add and Update never send it; it only appears in the
        /// select list.
        /// </summary>
        public static string dwxz_index = "dwxz_index";
        public static string dwxz_cdate = "dwxz_cdate";
		
		public SOLLAZO_DanWeiXingZhi_DAL()
		{}

        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (columnName == dwxz_id)
            {
                param = dwxz_idParam(value);
            }
            else if (columnName == dwxz_value)
            {
                param = dwxz_valueParam(value);
            }
            else if (columnName == dwxz_sort)
            {
                param = dwxz_sortParam(value);
            }
            else if (columnName == dwxz_index)
            {
                param = dwxz_indexParam(value);
            }
            else if (columnName == dwxz_cdate)
            {
                param = dwxz_cdateParam(value);
            }
            else {
             throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
        #region sqlparams
        /// <summary>
        /// Each builder sets the @-prefixed name, the SQL type and size, and SourceColumn. It
        /// stores the value exactly as given, so empty values must be turned into DBNull by the
        /// caller, as Add and Update do.
        /// </summary>
        private SqlParameter dwxz_idParam(object value)
        {
            return new SqlParameter("@dwxz_id", SqlDbType.UniqueIdentifier,16)
            {
				SourceColumn="dwxz_id",
				Value=value
			};
        }
        private SqlParameter dwxz_valueParam(object value)
        {
            return new SqlParameter("@dwxz_value", SqlDbType.NVarChar,50)
            {
				SourceColumn="dwxz_value",
				Value=value
			};
        }
        private SqlParameter dwxz_sortParam(object value)
        {
            return new SqlParameter("@dwxz_sort", SqlDbType.Int,4)
            {
				SourceColumn="dwxz_sort",
				Value=value
			};
        }
        private SqlParameter dwxz_indexParam(object value)
        {
            return new SqlParameter("@dwxz_index", SqlDbType.Int,4)
            {
				SourceColumn="dwxz_index",
				Value=value
			};
        }
        private SqlParameter dwxz_cdateParam(object value)
        {
            return new SqlParameter("@dwxz_cdate", SqlDbType.DateTime)
            {
				SourceColumn="dwxz_cdate",
				Value=value
			};
        }
        #endregion
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Marriage_Model.SOLLAZO_DanWeiXingZhi_Model model,SqlTransaction tran)
		{

			// With the three entries in columns, this yields insert into
			// SOLLAZO_DanWeiXingZhi(dwxz_id,dwxz_value,dwxz_sort,dwxz_cdate) values
			// (@dwxz_id,@dwxz_value,@dwxz_sort,@dwxz_cdate). The loop puts a comma between
			// placeholders but none after the last one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("insert into {0}(",TableName));
			strSql.Append(string.Format("{0},",dwxz_id));
			strSql.Append(string.Join(",", columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",dwxz_id));
            for (int j = 0; j < columns.Length; j++)
            {
                strSql.Append(string.Format("@{0}", columns[j]));
                if (j != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
			strSql.Append(") ");
			// An empty Guid and DateTime.MinValue are sent as NULL. Any name added to columns
			// needs a matching parameter here; otherwise the statement names a variable that was
			// never declared.
			SqlParameter[] parameters = {
					dwxz_idParam(model.dwxz_id==Guid.Empty?(object)DBNull.Value:model.dwxz_id),
					dwxz_valueParam(model.dwxz_value),
					dwxz_sortParam(model.dwxz_sort),
					dwxz_cdateParam(model.dwxz_cdate==DateTime.MinValue?(object)DBNull.Value:model.dwxz_cdate)};

			int i=0;
			if (tran != null)
			{
				i=SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(),parameters);
			}
			else
			{
				i=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),parameters);
			}
			// True only when the insert affected at least one row.
			if ( i> 0)
			  {return true;}else{return false;}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_DanWeiXingZhi_Model model,SqlTransaction tran)
		{
			// Builds update SOLLAZO_DanWeiXingZhi set  dwxz_value = @dwxz_value , dwxz_sort =
			// @dwxz_sort , dwxz_cdate = @dwxz_cdate, so every column in columns is overwritten,
			// including cdate, which becomes NULL when the model holds DateTime.MinValue.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("update {0} set ",TableName));
            for (int j = 0; j < columns.Length; j++)
            {
                strSql.Append(string.Format(" {0} = @{0} ",columns[j]));
                if (j != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
			
			// The row is found by dwxz_id. An empty Guid is sent as NULL, and an equality test
			// with NULL matches no row under SQL Server's default ANSI_NULLS setting, so Update
			// then returns false.
			strSql.Append(" where dwxz_id=@dwxz_id  ");
			SqlParameter[] parameters = {
					dwxz_idParam(model.dwxz_id==Guid.Empty?(object)DBNull.Value:model.dwxz_id),
					dwxz_valueParam(model.dwxz_value),
					dwxz_sortParam(model.dwxz_sort),
					dwxz_cdateParam(model.dwxz_cdate==DateTime.MinValue?(object)DBNull.Value:model.dwxz_cdate)};

			int i = 0;
			if (tran != null)
			{
				i=SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(),parameters);
			}
			else
			{
				i=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),parameters);
			}
			if (i> 0)
			  {return true;}else{return false;}
		}
				/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteItem(Guid key)
		{
			// A null transaction makes the two-argument overload run against
			// WebConnection.ConnectionString.
			return DeleteItem(key, null);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
		{            
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			strSql.Append(string.Format(" where {0}=@{0} ",dwxz_id));
            // The key is sent as given; unlike Add and Update, Guid.Empty is not turned into NULL
            // here.
            SqlParameter parameter = dwxz_idParam(key);
            int i = 0;
            if (tran != null)
            {
                i = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameter);
            }
            else
            {
                i = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameter);
            }
            // False when no row had this key.
            if (i> 0)
			  {return true;}else{return false;}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int DeleteList(string[] keys)
		{
            // All keys are deleted inside one transaction on a connection owned by this method.
            // Either every delete commits, or on any exception all of them roll back and the
            // exception is rethrown.
            int result = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // new Guid(temp) throws for a string that is not a Guid, which rolls back
                    // deletes already done. The count grows only when a row was removed: keys A,
                    // A, B with both rows present give 2, because the second A finds nothing. An
                    // empty array commits nothing and returns 0.
                    foreach (string temp in keys)
                    {
                        if (DeleteItem(new Guid(temp), tran))
                        {
                            result++;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception e)
                {
                    // A failing rollback is ignored so that the original exception is the one
                    // rethrown.
                    try { tran.Rollback(); }
                    catch { }
                    throw e;
                }
            }
            return result;
		}
        /// <summary>
        /// 按条件删除数据库中满足条件的所有数据
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // where is inserted verbatim after the keyword where, so callers pass only the
            // condition and supply its placeholders in param. The result is the number of rows
            // deleted, which is 0 when nothing matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ",TableName));
            strSql.Append(string.Format(" where {0} ",@where));
			int result = 0;
			if(tran == null)
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strSql.ToString(), param);
			}
			else
			{
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text,strSql.ToString(), param);
			}
            return result;
        }
        /// <summary>
        /// 按条件删除数据库中满足条件的所有数据
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// 执行SQL语句返回首行首列的值
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // Runs the caller's complete SQL text, which need not touch this table, and returns
            // the first column of the first row.
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran,CommandType.Text, sql,commandParameters);
            }
            else
            {
                return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text, sql,commandParameters);
            }
        }

		/// <summary>
		/// Targets whatever connection string is passed, with no transaction.
		/// </summary>
		public object ExecuteScalar(string ConnectionString,string sql, params SqlParameter[] commandParameters)
		{
			return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
		}
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // Passing string.Empty for order leaves out the Order by clause.
            return GetWhereData(null,where, string.Empty, commandParameters);
        }
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null,where,order,commandParameters);
        }

        /// <summary>
        /// 按条件查询数据
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            // With no where or order this gives Select
            // dwxz_id,dwxz_value,dwxz_sort,dwxz_cdate,dwxz_index From SOLLAZO_DanWeiXingZhi. where
            // and order are compared with string.Empty; an empty value drops its clause, and any
            // other text is inserted verbatim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}", dwxz_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", dwxz_index));
            strSql.Append(string.Format(" From {0} ",  TableName));
            if (where != string.Empty)
            {
                strSql.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                strSql.Append(string.Format(" Order by {0} ", order));
            }
            DataTable result = null;
            if (tran == null)
            {
                result = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                result = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return result;
        }

        
        /// <summary>
        /// 分页查询
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query,out int count)
        {
            // Hands the connection string, dwxz_id as the key column and the table name to
            // FastPageInfo in the base class, which chooses the page and sets count.
            return FastPageInfo(WebConnection.ConnectionString,dwxz_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 游标采用游标方式分页
        /// </summary>
        /// <param name="execSql">要执行的sql语句</param>
        /// <param name="pageindex">从1开始的页数</param>
        /// <param name="pagesize">页大小</param>
        /// <param name="pageCount">返回总页数</param>
        /// <returns></returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // execSql is passed on as given and is not limited to this table; both out values come
            // from CursorPageInfo.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 检查是否指定条件的数据已经存在
        /// </summary>
        /// <param name="where">条件语句，不需关键字where</param>
        /// <param name="param">条件参数列表</param>
        /// <returns></returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select yields a row holding 1 only when the inner query matches. The
            // method treats any non-null scalar as a match.
            string cSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})",TableName, where);
            object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, cSql, param);
            if (obj != null)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }
        #endregion

        #region MyQueryl

        /// <summary>
        /// 返回数据
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            // The query object supplies both the SQL text and its parameters, and the parameters
            // are turned into the array the helper takes.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        /// <summary>
        /// 返回单个数据
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            // Returns the first column of the first row produced by the query's SQL.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
	}
}
