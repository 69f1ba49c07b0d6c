/*
 * Keeps entries in SOLLAZO_Config, each a c_value text with a short c_note, addressed by the GUID
 * key c_id. Statements are assembled from the static name fields and the columns array, bound
 * through the private per-column builders that GetParam also exposes by name, and run through
 * SQLServerHelper. Each executing method uses a caller's SqlTransaction when one is supplied and
 * WebConnection.ConnectionString otherwise. DeleteList wraps a batch of DeleteItem calls in a
 * transaction of its own. Paged queries go to the SqlPagingHandler base with c_id as the key.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;//Please add references
using System.Data;
namespace Marriage_DAL
{
	/// <summary>
	/// 全局配置
	/// </summary>
	public class SOLLAZO_Config_DAL:SqlPagingHandler
	{   
		/// <summary>
		/// Data access for the SOLLAZO_Config global settings table. It follows the same pattern as
		/// the credibility DAL, with columns c_value and c_note.
		/// </summary>
		public SOLLAZO_Config_DAL()
		{}
		#region  BasicMethod

		#region 参数化方法

		/// <summary>
		/// Accepts exactly the four names c_id, c_value, c_note and c_index; matching is
		/// case-sensitive, so "C_ID" throws.
		/// </summary>
		public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;

            if (c_id == columnName)
            {
                param = c_idParam(value);
            }
            else if (c_value == columnName)
            {
                param = c_valueParam(value);
            }
            else if (c_note == columnName)
            {
                param = c_noteParam(value);
            }
            else if (c_index == columnName)
            {
                param = c_indexParam(value);
            }
            else
            {
                // Reached by any name outside the four, so the method never returns null.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }

        private SqlParameter c_idParam(object value)
        {
            // The id is a 16-byte uniqueidentifier named @c_id, the placeholder used in the
            // insert, update and delete text.
            SqlParameter param= new SqlParameter("@c_id",SqlDbType.UniqueIdentifier,16)
            		{ 
            			SourceColumn="c_id",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter c_valueParam(object value)
        {
            // c_value is declared as ntext with no size, so unlike c_note it is not capped at 50
            // characters.
            SqlParameter param= new SqlParameter("@c_value",SqlDbType.NText)
            		{ 
            			SourceColumn="c_value",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter c_noteParam(object value)
        {
            // c_note is declared as nvarchar of size 50.
            SqlParameter param= new SqlParameter("@c_note",SqlDbType.NVarChar,50)
            		{ 
            			SourceColumn="c_note",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter c_indexParam(object value)
        {
            // c_index is available only through GetParam; Add and Update never bind it.
            SqlParameter param= new SqlParameter("@c_index",SqlDbType.Int,4)
            		{ 
            			SourceColumn="c_index",
            			Value=value 
            		};
            return param;
        }


		#endregion 参数化方法


       
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Marriage_Model.SOLLAZO_Config_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// Builds "insert into SOLLAZO_Config(c_id,c_value,c_note) values
			// (@c_id,@c_value,@c_note) ", with the values list generated in columns order.
			strSql.Append(string.Format("insert into {0}(",TableName));
			strSql.Append(string.Format("{0},",c_id));
			strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",c_id));
			for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length-1)
                {
                    strSql.Append(',');
                }
            }
			strSql.Append(") ");            
			// Only the id is mapped to DBNull when it is Guid.Empty; c_value and c_note go in as
			// the model holds them, and c_index is left out of the insert.
			SqlParameter[] parameters={					
						this.c_idParam(model.c_id==Guid.Empty?Convert.DBNull:model.c_id),
						this.c_valueParam(model.c_value),
						this.c_noteParam(model.c_note)					
					  };   
            int rows = 0;
            // A supplied transaction makes the insert part of the caller's unit of work; otherwise
            // it runs on the connection string.
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // True when at least one row was inserted.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_Config_Model model,SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("update {0} set ",TableName));
			   
			// Yields "update SOLLAZO_Config set  c_value = @c_value , c_note = @c_note  where
			// c_id=@c_id", which overwrites both value and note from the model.
			for(int i=0;i<columns.Length;i++)
            {
                
				strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
                if(i!=columns.Length-1)
                {
                    strSql.Append(',');
                }
            }
			// An empty model.c_id is bound as DBNull, and c_id=NULL matches nothing, so Update
			// then returns false.
			strSql.Append(" where c_id=@c_id  ");						
			SqlParameter[] parameters={					
					this.c_idParam(model.c_id==Guid.Empty?Convert.DBNull:model.c_id),
					this.c_valueParam(model.c_value),
					this.c_noteParam(model.c_note)};

            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString , CommandType.Text, strSql.ToString(), parameters);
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

        #region  删除

        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteItem(Guid key)
		{
            // A null transaction sends the delete through the connection-string path.
            return DeleteItem(key, null);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteItem(Guid key,SqlTransaction tran)
        {	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			// The key goes in as given, so Guid.Empty is sent as that value here, not as DBNull.
			strSql.Append(string.Format(" where {0}=@{0} ",c_id));
			SqlParameter param=  c_idParam(key);
            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(),param);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),param);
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
        /// 批量删除数据
        /// </summary>
        public int DeleteList(string[] keys)
        {
            // The result is the number of keys that actually removed a row; a repeated or missing
            // key adds nothing.
            int result = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // Sharing this transaction across all DeleteItem calls means either every delete
                // is committed or, on any exception, none are.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (string key in keys)
                    {
                        // A key that is null or not a GUID string throws here and triggers the
                        // rollback of the earlier deletes.
                        if (DeleteItem(new Guid (key),tran))
                        {
                            result += 1;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception err)
                {
                    // An error from Rollback itself is ignored, so the original exception is the
                    // one rethrown.
                    try
                    {
                        tran.Rollback();
                    }
                    catch { }
                    throw err;
                }
            }
            return result;
        }

        /// <summary>
        /// 删除符合where条件的数据
        /// </summary>
        public int DeleteWhereData(string where,SqlTransaction tran,params SqlParameter[] param)
        {
            // The where argument becomes raw SQL after " where ", and its @names must match the
            // given param; the method returns the number of rows deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0} ", where));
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

		/// <summary>
		/// 删除符合where条件的数据
		/// </summary>
		public int DeleteWhereData(string where,params SqlParameter[] param)
        {
            return DeleteWhereData(where,null,param);

        }

        #endregion 删除

        #region 执行sql语句

        /// <summary>
        /// 执行sql语句
        /// </summary>
        public object ExecuteScalar(string sql,SqlTransaction tran,params SqlParameter[] commandParameters)
        {
            // Executes caller-written SQL as a scalar query, on the transaction if present and
            // otherwise on the default connection.
            return tran != null ? SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters) : SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }

        /// <summary>
        /// 执行sql语句
        /// </summary>
        public object ExecuteScalar(string ConnectionString,string sql, params SqlParameter[] commandParameters)
        {
            // Same as above, but against a caller-chosen connection string.
            return SQLServerHelper.ExecuteScalar(ConnectionString,CommandType.Text, sql, commandParameters);
        }

        #endregion 执行sql语句

        #region 查询
        /// <summary>
        /// 查询符合where语句的数据
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="commandParameters">参数</param>        
        public DataTable GetWhereData(string where,params SqlParameter[] commandParameters) 
        {
            // string.Empty as the order means no Order by clause is added.
            return GetWhereData(null , where,string.Empty,commandParameters);
        }
        /// <summary>
        /// 查询符合where语句的数据
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="order">排序</param>
        /// <param name="commandParameters">参数</param>        
        public DataTable GetWhereData(string where,string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null,where, order, commandParameters);
        }

        /// <summary>
        /// 查询符合where语句的数据
        /// </summary>
        /// <param name="tran">sql语句事务</param>
        /// <param name="where">条件</param>
        /// <param name="order">排序</param>
        /// <param name="commandParameters">参数</param>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters) 
        {
            StringBuilder strSql = new StringBuilder();
            // Produces " Select c_id,c_value,c_note,c_index From SOLLAZO_Config ", followed by the
            // optional Where and Order by clauses.
            strSql.Append(string.Format(" Select {0},{1}", c_id,string.Join(",",columns)));
            strSql.Append(string.Format(",{0}",c_index));
            strSql.Append(string.Format(" From {0} ", TableName));

            // Only string.Empty suppresses the clause; any other text is appended as written.
            if (where != string.Empty)
            {
                strSql.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                strSql.Append(string.Format(" Order by {0} ", order));
            }
            DataTable dt = null;
            if (tran == null)
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                dt = SQLServerHelper.DataTable(tran,CommandType.Text, strSql.ToString(), commandParameters);
            }
            return dt;
        }
     
        
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="query">查询条件</param>
        /// <param name="count">总数据</param>
        /// <returns></returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // c_id is given to FastPageInfo as the key column, and that method fills count.
            return FastPageInfo(
                        WebConnection.ConnectionString,
                        c_id,
                        TableName,
                        pageindex,
                        pagesize,
                        query, out count);
        }
        /// <summary>
        /// 指针分页查询
        /// </summary>
        /// <param name="execSql">执行语句</param>
        /// <param name="pageindex">执行页</param>
        /// <param name="pagesize">执行条目数</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recoredcount">符合查询总条目数</param>
        /// <returns></returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // execSql and the paging values go unchanged to CursorPageInfo with the default
            // connection string.
            return base.CursorPageInfo(
                WebConnection.ConnectionString,
                execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 判断在当前条件下是否存在这条数据
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="param">条件参数</param>
        /// <returns>true:存在   false:不存在</returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // Returns true only when the helper yields a non-null scalar, which happens when the
            // Exists test finds at least one matching row.
            string strSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString , CommandType.Text, strSql, param) != null;

        }

        /// <summary>
        /// 方法基于MyQuery 组装查询条件
        /// 支持or查询，如：name='张三' Or ( Title='dd' Or   Title ='xx')
        /// </summary>
        /// <param name="query">MyQuery</param>        
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            // Table, filter and parameters all come from MyQuery; this DAL adds nothing to the
            // text.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 方法基于MyQuery 组装查询条件
        /// 支持or查询，如：name='张三' Or ( Title='dd' Or   Title ='xx')
        /// </summary>
        /// <param name="query">MyQuery</param>        
        /// <returns></returns>
        public object QueryScalarData(MyQuery query)
        {
            // Returns the scalar result of the MyQuery text, such as a count it computes.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString , CommandType.Text, query.ToSql(), query.ToParameter().ToArray()); 
        }
        #endregion 查询

        #endregion  BasicMethod

        /// <summary>
        /// Non-key columns in insert and update order. This is an instance array built from the
        /// static names when the object is created.
        /// </summary>
        public string[] columns = new string[] { c_value, c_note };

        /// <summary>
        /// These names are public static fields and can be reassigned, which would change the SQL
        /// built by every instance.
        /// </summary>
        public static string TableName = "SOLLAZO_Config";
        public static string c_id = "c_id";
        public static string c_value = "c_value";
        public static string c_note = "c_note";
        /// <summary>
        /// Not part of columns: GetWhereData reads it back, but nothing here writes it.
        /// </summary>
        public static string c_index = "c_index";
    }
}
