/*
 * Builds parameterized SQL text against the SOLLAZO_BeiCheQingKuang table and runs it through
 * SQLServerHelper, either on the shared WebConnection connection string or inside a caller's
 * SqlTransaction. The static column-name fields drive both the generated SQL and GetParam. The
 * columns array holds the three non-key columns written by Add and Update, while bcqk_index is
 * only read back by GetWhereData. DeleteList wraps repeated DeleteItem calls in one transaction of
 * its own. The paging methods delegate to the SqlPagingHandler base, passing bcqk_id as the key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Marriage_DBUtility;
using Marriage_Model;

namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_BeiCheQingKuang
	/// </summary>
	public class SOLLAZO_BeiCheQingKuang_DAL:SqlPagingHandler
	{
		#region 基础方法
		
		/// <summary>
		/// 根据DATATABLE的数据行的列名获取对应的Parameter
		/// </summary>
		/// <param name="columnName">列名，大小写敏感</param>
		/// <param name="value">参数的值</param>
		/// <returns>SQLPARAMTER</returns>
		public SqlParameter GetParam(string columnName, object value)
		{
			SqlParameter param = null;
			// Matching is case-sensitive and exact; any name outside the five fields throws.
			if (bcqk_id == columnName)
			{
				param = bcqk_idParam(value);
			}
			else if (bcqk_value == columnName)
			{
				param = bcqk_valueParam(value);
			}
			else if (bcqk_sort == columnName)
			{
				param = bcqk_sortParam(value);
			}
			else if (bcqk_index == columnName)
			{
				param = bcqk_indexParam(value);
			}
			else if (bcqk_cdate == columnName)
			{
				param = bcqk_cdateParam(value);
			}
			else
			{
				throw new Exception("列名无法找到对应的参数构造方法！");
			}
			return param;
		}
		/// <summary>
		/// Each builder fixes one column's parameter name, SQL type and size, and sets SourceColumn
		/// to the matching DataTable column for data adapter use.
		/// </summary>
		private SqlParameter bcqk_idParam(object value)
		{
			return new SqlParameter("@bcqk_id", SqlDbType.UniqueIdentifier,16)
			{
				 SourceColumn =   "bcqk_id" ,
				 Value = value
			};
		}
		private SqlParameter bcqk_valueParam(object value)
		{
			return new SqlParameter("@bcqk_value", SqlDbType.NVarChar,50)
			{
				 SourceColumn =   "bcqk_value" ,
				 Value = value
			};
		}
		private SqlParameter bcqk_sortParam(object value)
		{
			return new SqlParameter("@bcqk_sort", SqlDbType.Int,4)
			{
				 SourceColumn =   "bcqk_sort" ,
				 Value = value
			};
		}
		private SqlParameter bcqk_indexParam(object value)
		{
			return new SqlParameter("@bcqk_index", SqlDbType.Int,4)
			{
				 SourceColumn =   "bcqk_index" ,
				 Value = value
			};
		}
		private SqlParameter bcqk_cdateParam(object value)
		{
			// No size is given because datetime has a fixed width.
			return new SqlParameter("@bcqk_cdate", SqlDbType.DateTime)
			{
				 SourceColumn =   "bcqk_cdate" ,
				 Value = value
			};
		}
		
		/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="model">数据实体</param>
		/// <param name="tran">数据库事务处理</param>
		/// <returns>true:成功,false:失败</returns>
		public bool Add(SOLLAZO_BeiCheQingKuang_Model model, SqlTransaction tran = null)
		{
			// With columns {bcqk_value, bcqk_sort, bcqk_cdate} the text becomes "insert into
			// SOLLAZO_BeiCheQingKuang(bcqk_id,bcqk_value,bcqk_sort,bcqk_cdate) values
			// (@bcqk_id,@bcqk_value,@bcqk_sort,@bcqk_cdate) "; bcqk_index is not inserted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("insert into {0}(",TableName));
			// The key goes first and is written separately, since columns carries only non-key
			// names.
			strSql.Append(string.Format("{0},",bcqk_id));
			strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",bcqk_id));
			// Emits one @placeholder per column, with commas between them but not after the last.
			for (int i = 0;i<columns.Length;i++)
			{
				strSql.Append(string.Format("@{0}",columns[i]));
				if (i != columns.Length-1)
				{
					strSql.Append(',');
				}
			}
			strSql.Append(") ");
			// Parameters bind by name, so every entry of columns needs one here. Guid.Empty and
			// DateTime.MinValue are sent as NULL; SQL Server's datetime range cannot hold
			// DateTime.MinValue.
			SqlParameter[] parameters = {
				bcqk_idParam(model.bcqk_id == Guid.Empty ? DBNull.Value : (object)model.bcqk_id),
				bcqk_valueParam(model.bcqk_value),
				bcqk_sortParam(model.bcqk_sort),
                bcqk_cdateParam(model.bcqk_cdate == DateTime.MinValue ? DBNull.Value : (object)model.bcqk_cdate)
			};
			int Result = 0;
            // A supplied transaction makes the insert part of the caller's unit of work; without
            // one the helper uses the shared connection string.
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                Result =SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
			// The affected-row count decides the result: 1 gives true, 0 gives false.
			if (Result > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="model">数据实体</param>
		/// <param name="tran">数据库事务处理</param>
		/// <returns>true:成功,false:失败</returns>
		public bool Update(SOLLAZO_BeiCheQingKuang_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// Produces "update SOLLAZO_BeiCheQingKuang set  bcqk_value = @bcqk_value , bcqk_sort =
			// @bcqk_sort , bcqk_cdate = @bcqk_cdate  where bcqk_id=@bcqk_id  ".
			strSql.Append(string.Format("update {0} set ",TableName));
			for (int i = 0 ; i<columns.Length;i++)
			{
				strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
				if (i != columns.Length-1)
				{
					strSql.Append(',');
				}
			}
			// Every listed column is overwritten, so a model with DateTime.MinValue clears
			// bcqk_cdate to NULL. An empty Guid key becomes NULL and matches no row under the
			// default null comparison.
			strSql.Append(" where bcqk_id=@bcqk_id  ");
			
			SqlParameter[] parameters = {
				bcqk_idParam(model.bcqk_id == Guid.Empty ? DBNull.Value : (object)model.bcqk_id),
				bcqk_valueParam(model.bcqk_value),
				bcqk_sortParam(model.bcqk_sort),
                bcqk_cdateParam(model.bcqk_cdate == DateTime.MinValue ? DBNull.Value : (object)model.bcqk_cdate)
			};
			
			int Result = 0;
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                Result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
			// No row with this key gives 0 and false rather than an exception.
			if (Result > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="key">主键</param>
		/// <returns>true:成功,false:失败</returns>
		public bool DeleteItem(System.Guid key)
		{
			// Passing null sends the single delete through the shared connection string.
			return DeleteItem(key, null);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="key">主键</param>
		/// <param name="tran">数据库事务处理</param>
		/// <returns>true:成功,false:失败</returns>
		public bool DeleteItem(System.Guid key, SqlTransaction tran)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			strSql.Append(string.Format(" where {0}=@{0} ",bcqk_id));
			// The key is used as is; unlike Add and Update, Guid.Empty is not turned into NULL
			// here.
			SqlParameter parameter = bcqk_idParam((object)key);
			int Result = 0;
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(),parameter );
            }
            else
            {
                Result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),parameter );
            }
			// true only when a row with this key was removed.
			if (Result > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// 删除一组数据
		/// </summary>
		/// <param name="keys">主键数组</param>
		///<returns>删除的数据条数</returns>
		public int DeleteList(string[] keys)
		{
			// Counts only keys whose delete removed a row, so passing the same key twice adds 1,
			// not 2.
			int cuont = 0; 
			// The using block disposes the connection, and with it the open transaction, whether
			// or not an exception escapes.
			using (SqlConnection cn = new SqlConnection(WebConnection.ConnectionString))
			{
                cn.Open();
                SqlTransaction tran = cn.BeginTransaction();
				try
				{
                    // An empty array just commits and returns 0; a null array throws inside the
                    // try and is rolled back.
                    foreach (string k in keys)
                    {
                        // A malformed key string throws FormatException from new Guid, which rolls
                        // back the deletes made for earlier keys in the loop.
                        if (DeleteItem(new Guid(k),tran))
                        {
                            cuont++;
                        }
                    }
				
				// The single commit after the loop makes the whole batch succeed or fail together.
				tran.Commit();
				}
				catch (Exception ex)
				{
					try
					{
						// Errors during rollback are swallowed so the first exception is the one
						// that leaves the method.
						tran.Rollback();
					}
					catch {}
					throw ex;
				}
			}
			return cuont;
		 }
		
		/// <summary>
		/// 根据条件，删除数据
		/// </summary>
		/// <param name="where">条件语句，不含Where</param>
		/// <returns></returns>
		public int DeleteWhereData(string where, params SqlParameter[] param)
		{
			// Null tran routes the delete to the shared connection string.
			return DeleteWhereData(where, null, param);
		}
		
		/// <summary>
		/// 根据条件，删除数据
		/// </summary>
		/// <param name="where">条件语句，不含Where</param>
		/// <param name="tran">数据库事务处理</param>
		/// <returns></returns>
		public int DeleteWhereData(string where,SqlTransaction tran, params SqlParameter[] param)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			// The condition is inserted verbatim, so any values in it should be @names bound
			// through param. The row count is returned, 0 when nothing matched.
			strSql.Append(string.Format(" where {0} ",where));
			int rows = 0;
			if (tran == null)
			{
			    rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
			}
			else
			{
			    rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
			}
			return rows;
		}
		/// <summary>
		/// 执行指定的Sql语句
		/// </summary>
		/// <param name="sql">SQL语句</param>
		/// <param name="tran">事务逻辑体</param>
		/// <param name="commandParameters">SQL语句的参数列表</param>
		/// <returns>首行首列的值</returns>
		public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
		{
			// Runs any SQL text, not only statements on this table, in the caller's transaction
			// when one is given.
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
		/// 执行指定的SQL语句
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="sql">SQL语句</param>
		/// <param name="commandParameters">SQL语句的参数列表</param>
		/// <returns>首行首列的值</returns>
		public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
		{
			// Targets the connection string passed by the caller instead of WebConnection.
			return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
		}
		
		/// <summary>
		/// 根据条件获取数据
		/// </summary>
		/// <param name="where">条件语句，不含"Where"</param>
		/// <returns>DataTable</returns>
		public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
		{
			return GetWhereData(null, where, string.Empty, commandParameters);
		}
		
		/// <summary>
		/// 根据条件获取数据
		/// </summary>
		/// <param name="where">条件语句，不含"Where"</param>
		/// <returns>DataTable</returns>
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
			return GetWhereData(null, where, order, commandParameters);
		}
		/// <summary>
		/// 根据条件获取数据
		/// </summary>
		/// <param name="where">条件语句，不含"Where"</param>
		/// <param name="tran">数据库事务处理</param>
		/// <returns>DataTable</returns>
		public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
		{
			StringBuilder strSql=new StringBuilder();
			// Produces " Select bcqk_id,bcqk_value,bcqk_sort,bcqk_cdate,bcqk_index From
			// SOLLAZO_BeiCheQingKuang ", putting bcqk_index last after the columns array.
			strSql.Append(string.Format(" Select {0},{1}",bcqk_id,string.Join(",", columns)));
			strSql.Append(string.Format(",{0}",bcqk_index));
			strSql.Append(string.Format(" From {0} ",TableName));
			// Only string.Empty skips the Where clause; the same check governs Order by.
			if (where != string.Empty)
			{
				strSql.Append(string.Format(" Where {0} ",where));
			}
			if (order != string.Empty)
			{
				strSql.Append(string.Format(" Order by {0} ",order));
			}
			DataTable dt = null;
			// Without a transaction the query runs on the shared connection string; with one it
			// can see that transaction's uncommitted changes.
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

        /// <summary>
        /// 使用分页存储过程分页查询
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">页大小</param>
        /// <param name="query">查询条件对象</param>
        /// <param name="count">总页数</param>
        /// <returns>表数据</returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // bcqk_id is the key column handed to the base paging routine, which also sets count.
            return FastPageInfo(WebConnection.ConnectionString, bcqk_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 使用游标方式的分页存储过程查询
        /// </summary>
        /// <param name="execSql">执行SQL</param>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">页大小</param>
        /// <param name="pageCount">页数</param>
        /// <param name="recoredcount">记录数</param>
        /// <returns>表数据</returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, 
            out int pageCount, out int recoredcount)
        {
            // The caller's SQL is passed straight to the base cursor-paging routine, with page and
            // record totals returned through the out parameters.
            return CursorPageInfo (WebConnection.ConnectionString, execSql, pageindex, pagesize,
                out pageCount, out recoredcount);
        }


		/// <summary>
		/// 判断是否存在该记录
		/// </summary>
		/// <param name="where">条件语句，不含"where"</param>
		/// <returns></returns>
		public bool isExist(string where, params SqlParameter[] param)
		{
			// The outer select returns a row holding 1 only when a match exists, and no row
			// otherwise. That is why the scalar is compared with null. No transaction is used.
			string strSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})",TableName,where);
			if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql, param) != null)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="query">条件</param>
		/// <returns>数据表</returns>
		public DataTable QueryData(MyQuery query)
		{
			// Text and parameters both come from the query object; this class adds neither table
			// name nor columns.
			return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),
			query.ToParameter().ToArray());
		}
		/// <summary>
		/// 查询单值数据
		/// </summary>
		/// <param name="query">条件</param>
		/// <returns>Object</returns>
		public object QueryScalarData(MyQuery query)
		{
			// Returns whatever first value the query's own SQL produces, using the shared
			// connection string.
			return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),
			query.ToParameter().ToArray());
		}
		#endregion
		/// <summary>
		/// 表名
		/// </summary>
		public static string TableName = "SOLLAZO_BeiCheQingKuang";
		#region 列名
		
		/// <summary>
		/// 编号
		/// </summary>
		public static string bcqk_id = "bcqk_id";
		
		/// <summary>
		/// 备车情况
		/// </summary>
		public static string bcqk_value = "bcqk_value";
		
		/// <summary>
		/// 排序
		/// </summary>
		public static string bcqk_sort = "bcqk_sort";
		
		/// <summary>
		/// 指标编号
		/// </summary>
		public static string bcqk_index = "bcqk_index";
		
		/// <summary>
		/// 创建时间
		/// </summary>
		public static string bcqk_cdate = "bcqk_cdate";
		
		/// <summary>
		/// 所有列
		/// </summary>
		public string[] columns = new string[]{bcqk_value,bcqk_sort,bcqk_cdate};
		#endregion
		#region 构造函数
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public SOLLAZO_BeiCheQingKuang_DAL()
		{
		}
		#endregion
	}
}
