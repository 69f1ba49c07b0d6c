/*
 * Builds parameterized SQL text against the SOLLAZO_Authority table and runs it through
 * SQLServerHelper, either on a connection from WebConnection.ConnectionString or inside a caller's
 * SqlTransaction. The static name fields feed both the SQL text and GetParam. The instance columns
 * array lists the non-key columns that Add and Update write, so a_index is read by GetWhereData
 * but never written here. DeleteList opens its own connection and transaction and calls DeleteItem
 * once per key inside it. Paging is handed to the SqlPagingHandler base, with a_id as the key
 * column.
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
	/// 数据访问类:SOLLAZO_Authority
	/// </summary>
	public class SOLLAZO_Authority_DAL:SqlPagingHandler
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
			// Names are compared with case-sensitive ordinal equality, so "A_ID" or an unknown
			// name falls through to the exception.
			if (a_id == columnName)
			{
				param = a_idParam(value);
			}
			else if (a_value == columnName)
			{
				param = a_valueParam(value);
			}
			else if (a_note == columnName)
			{
				param = a_noteParam(value);
			}
			else if (a_index == columnName)
			{
				param = a_indexParam(value);
			}
			else
			{
				throw new Exception("列名无法找到对应的参数构造方法！");
			}
			return param;
		}
		/// <summary>
		/// Each builder fixes the parameter name, SQL type and size for one column; SourceColumn
		/// links it to the same-named DataTable column when a data adapter uses it.
		/// </summary>
		private SqlParameter a_idParam(object value)
		{
			// 16 bytes is the fixed width of a uniqueidentifier.
			return new SqlParameter("@a_id", SqlDbType.UniqueIdentifier,16)
			{
				 SourceColumn =   "a_id" ,
				 Value = value
			};
		}
		private SqlParameter a_valueParam(object value)
		{
			return new SqlParameter("@a_value", SqlDbType.NVarChar,50)
			{
				 SourceColumn =   "a_value" ,
				 Value = value
			};
		}
		private SqlParameter a_noteParam(object value)
		{
			return new SqlParameter("@a_note", SqlDbType.NVarChar,50)
			{
				 SourceColumn =   "a_note" ,
				 Value = value
			};
		}
		private SqlParameter a_indexParam(object value)
		{
			return new SqlParameter("@a_index", SqlDbType.Int,4)
			{
				 SourceColumn =   "a_index" ,
				 Value = value
			};
		}
		
		/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="model">数据实体</param>
		/// <param name="tran">数据库事务处理</param>
		/// <returns>true:成功,false:失败</returns>
		public bool Add(SOLLAZO_Authority_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// With columns = {a_value, a_note}, this produces "insert into
			// SOLLAZO_Authority(a_id,a_value,a_note) values (@a_id,@a_value,@a_note) ".
			strSql.Append(string.Format("insert into {0}(",TableName));
			// The key is added on its own because columns holds only non-key names.
			strSql.Append(string.Format("{0},",a_id));
			strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",a_id));
			// A comma follows every placeholder except the last, so the placeholders line up
			// one-to-one with the column list.
			for (int i = 0;i<columns.Length;i++)
			{
				strSql.Append(string.Format("@{0}",columns[i]));
				if (i != columns.Length-1)
				{
					strSql.Append(',');
				}
			}
			strSql.Append(") ");
			// SqlClient binds text-command parameters by name, so their order is free. Every name
			// in columns needs a matching parameter here, or the statement refers to an undeclared
			// @variable. Guid.Empty is sent as NULL rather than as a value.
			SqlParameter[] parameters = {
				a_idParam(model.a_id == Guid.Empty ? DBNull.Value : (object)model.a_id),
				a_valueParam(model.a_value),
                a_noteParam(model.a_note)
			};
			int Result = 0;
            // Given a transaction, the insert runs on its connection and shares its commit or
            // rollback; otherwise the helper works from the shared connection string.
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                Result =SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
			// Result is the affected-row count; one inserted row gives 1 and true.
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
		public bool Update(SOLLAZO_Authority_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// With columns {a_value, a_note} this yields "update SOLLAZO_Authority set  a_value =
			// @a_value , a_note = @a_note  where a_id=@a_id  ".
			strSql.Append(string.Format("update {0} set ",TableName));
			for (int i = 0 ; i<columns.Length;i++)
			{
				strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
				if (i != columns.Length-1)
				{
					strSql.Append(',');
				}
			}
			// Only the key picks the row. A model whose a_id is Guid.Empty sends NULL, which
			// matches no row under SQL Server's default null comparison, so false is returned.
			strSql.Append(" where a_id=@a_id  ");
			
			SqlParameter[] parameters = {
				a_idParam(model.a_id == Guid.Empty ? DBNull.Value : (object)model.a_id),
				a_valueParam(model.a_value),
                a_noteParam(model.a_note)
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
			// An a_id with no row gives 0 and false rather than an exception.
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
			strSql.Append(string.Format(" where {0}=@{0} ",a_id));
			// Unlike Add and Update, the key is passed as is, with no NULL mapping for Guid.Empty.
			SqlParameter parameter = a_idParam((object)key);
			int Result = 0;
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(),parameter );
            }
            else
            {
                Result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),parameter );
            }
			// false means no row had this key.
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
			// Counts only deletes that reported a row, so a repeated key counts once: for {k, k}
			// the second delete finds nothing and the result is 1.
			int cuont = 0; 
			// Disposing the connection at the end of the using block also ends the transaction on
			// every path.
			using (SqlConnection cn = new SqlConnection(WebConnection.ConnectionString))
			{
                cn.Open();
                SqlTransaction tran = cn.BeginTransaction();
				try
				{
                    // An empty array commits nothing and returns 0; a null array throws inside the
                    // try and is rolled back and rethrown.
                    foreach (string k in keys)
                    {
                        // new Guid throws FormatException on malformed text, which undoes the
                        // deletes already made for earlier keys.
                        if (DeleteItem(new Guid(k),tran))
                        {
                            cuont++;
                        }
                    }
				
				// Commit comes only after every key has been handled, so the deletes take effect
				// all together or not at all.
				tran.Commit();
				}
				catch (Exception ex)
				{
					try
					{
						// A failing rollback is ignored so that the original exception is the one
						// rethrown.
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
			// The condition text goes into the statement as given; any @names it uses are bound
			// from param. The return value is the number of deleted rows, 0 if none matched.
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
			// Uses the connection string passed in, not WebConnection's.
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
			// With the current columns the text becomes " Select a_id,a_value,a_note,a_index From
			// SOLLAZO_Authority " before any Where or Order by.
			strSql.Append(string.Format(" Select {0},{1}",a_id,string.Join(",", columns)));
			strSql.Append(string.Format(",{0}",a_index));
			strSql.Append(string.Format(" From {0} ",TableName));
			// Only an exact empty string leaves out the clause; the shorter overloads pass
			// string.Empty for order, so those results are unordered.
			if (where != string.Empty)
			{
				strSql.Append(string.Format(" Where {0} ",where));
			}
			if (order != string.Empty)
			{
				strSql.Append(string.Format(" Order by {0} ",order));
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
            // a_id is handed to the base paging routine as the key column, and that routine fills
            // count.
            return FastPageInfo(WebConnection.ConnectionString, a_id, TableName, pageindex, pagesize, query, out count);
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
            // execSql reaches the base cursor routine unchanged, and the page and record counts
            // come back through the out parameters.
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
			// When nothing matches, the outer select returns no row, not 0, so the scalar is null
			// and false is returned. A match yields 1. This method always uses WebConnection and
			// no transaction.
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
			// The query object supplies both the SQL text and its parameters, so TableName and
			// columns play no part here.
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
			return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),
			query.ToParameter().ToArray());
		}
		#endregion
		/// <summary>
		/// 表名
		/// </summary>
		public static string TableName = "SOLLAZO_Authority";
		#region 列名
		
		/// <summary>
		/// 编号
		/// </summary>
		public static string a_id = "a_id";
		
		/// <summary>
		/// 权限
		/// </summary>
		public static string a_value = "a_value";
		
		/// <summary>
		/// 备注
		/// </summary>
		public static string a_note = "a_note";
		
		/// <summary>
		/// 指标编号
		/// </summary>
		public static string a_index = "a_index";
		
		/// <summary>
		/// 所有列
		/// </summary>
		public string[] columns = new string[]{a_value,a_note};
		#endregion
		#region 构造函数
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public SOLLAZO_Authority_DAL()
		{
		}
		#endregion
	}
}
