/*
 * Reads and writes rows of the SOLLAZO_ChengXinDu table by building SQL text from the static
 * column-name fields and passing it, with typed parameters, to SQLServerHelper. GetParam and the
 * private per-column builders turn a column name and a value into a SqlParameter. Add, Update and
 * the delete methods assemble their statements from the columns array plus the key column cxd_id.
 * Each executing method runs on the caller's SqlTransaction when one is given, and otherwise on
 * WebConnection.ConnectionString. DeleteList opens its own connection and transaction and routes
 * every key through DeleteItem, so the batch commits or rolls back as a whole.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;//Please add references
using System.Data;
namespace Marriage_DAL
{
	/// <summary>
	/// (已作废)账号现有诚信度
	/// </summary>
	public class SOLLAZO_ChengXinDu_DAL:SqlPagingHandler
	{
		/// <summary>
		/// Data access for the SOLLAZO_ChengXinDu table. SQL text is built from the static
		/// column-name fields below, and the values are always passed as SqlParameters.
		/// </summary>
		public SOLLAZO_ChengXinDu_DAL()
		{}
		#region  BasicMethod

		#region 参数化方法

		public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;

            if (cxd_id == columnName)
            {
                param = cxd_idParam(value);
            }
            else if (cxd_value == columnName)
            {
                param = cxd_valueParam(value);
            }
            else if (cxd_sort == columnName)
            {
                param = cxd_sortParam(value);
            }
            else if (cxd_index == columnName)
            {
                param = cxd_indexParam(value);
            }
            else if (cxd_cdate == columnName)
            {
                param = cxd_cdateParam(value);
            }
            else
            {
                // Any unknown name ends here, so a caller never receives a null parameter.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }

        private SqlParameter cxd_idParam(object value)
        {
            // The parameter name is the column name with an @ prefix, which is the placeholder
            // form that Add, Update and DeleteItem write into their SQL; the id is declared as a
            // 16-byte uniqueidentifier.
            SqlParameter param= new SqlParameter("@cxd_id",SqlDbType.UniqueIdentifier,16)
            		{ 
            			SourceColumn="cxd_id",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter cxd_valueParam(object value)
        {
            // Text is declared as nvarchar of size 50.
            SqlParameter param= new SqlParameter("@cxd_value",SqlDbType.NVarChar,50)
            		{ 
            			SourceColumn="cxd_value",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter cxd_sortParam(object value)
        {
            SqlParameter param= new SqlParameter("@cxd_sort",SqlDbType.Int,4)
            		{ 
            			SourceColumn="cxd_sort",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter cxd_indexParam(object value)
        {
            SqlParameter param= new SqlParameter("@cxd_index",SqlDbType.Int,4)
            		{ 
            			SourceColumn="cxd_index",
            			Value=value 
            		};
            return param;
        }
        private SqlParameter cxd_cdateParam(object value)
        {
            // DateTime is declared with no size argument; Add and Update turn DateTime.MinValue
            // into DBNull before it reaches here.
            SqlParameter param= new SqlParameter("@cxd_cdate",SqlDbType.DateTime)
            		{ 
            			SourceColumn="cxd_cdate",
            			Value=value 
            		};
            return param;
        }


		#endregion 参数化方法


       
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Marriage_Model.SOLLAZO_ChengXinDu_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			// Builds text such as "insert into
			// SOLLAZO_ChengXinDu(cxd_id,cxd_value,cxd_sort,cxd_cdate) values
			// (@cxd_id,@cxd_value,@cxd_sort,@cxd_cdate)". The placeholder order follows columns,
			// so the two lists stay aligned.
			strSql.Append(string.Format("insert into {0}(",TableName));
			strSql.Append(string.Format("{0},",cxd_id));
			strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",cxd_id));
			for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length-1)
                {
                    strSql.Append(',');
                }
            }
			strSql.Append(") ");            
			// SqlClient binds these by name, not by position. An unset id (Guid.Empty) and an
			// unset date (DateTime.MinValue) are sent as DBNull, so the insert writes NULL for
			// them; cxd_index is neither listed nor bound, so Add never writes it.
			SqlParameter[] parameters={					
						this.cxd_idParam(model.cxd_id==Guid.Empty?Convert.DBNull:model.cxd_id),
						this.cxd_valueParam(model.cxd_value),
						this.cxd_sortParam(model.cxd_sort),
						this.cxd_cdateParam(model.cxd_cdate==DateTime.MinValue?Convert.DBNull:model.cxd_cdate)					
					  };   
            int rows = 0;
            // With a transaction, the statement runs on that transaction's connection and joins
            // its commit or rollback; without one, the helper is handed the connection string.
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // Returns true when at least one row was affected; a statement that touches no row
            // gives false rather than an exception.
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
		public bool Update(Marriage_Model.SOLLAZO_ChengXinDu_Model model,SqlTransaction tran = null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("update {0} set ",TableName));
			   
			// Produces text such as "update SOLLAZO_ChengXinDu set  cxd_value = @cxd_value ,
			// cxd_sort = @cxd_sort , cxd_cdate = @cxd_cdate  where cxd_id=@cxd_id". Every column
			// in columns is therefore overwritten from the model, not only the ones that changed.
			for(int i=0;i<columns.Length;i++)
            {
                
				strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
                if(i!=columns.Length-1)
                {
                    strSql.Append(',');
                }
            }
			// When model.cxd_id is Guid.Empty it is bound as DBNull, and cxd_id=NULL matches no
			// row, so Update returns false.
			strSql.Append(" where cxd_id=@cxd_id  ");						
			SqlParameter[] parameters={					
					this.cxd_idParam(model.cxd_id==Guid.Empty?Convert.DBNull:model.cxd_id),
					this.cxd_valueParam(model.cxd_value),
					this.cxd_sortParam(model.cxd_sort),
					this.cxd_cdateParam(model.cxd_cdate==DateTime.MinValue?Convert.DBNull:model.cxd_cdate)};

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
            // Passes a null transaction, which makes the other overload use the connection string.
            return DeleteItem(key, null);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteItem(Guid key,SqlTransaction tran)
        {	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			// Gives " where cxd_id=@cxd_id ". The key is bound exactly as given, so Guid.Empty is
			// sent as that value rather than DBNull, unlike in Add and Update.
			strSql.Append(string.Format(" where {0}=@{0} ",cxd_id));
			SqlParameter param=  cxd_idParam(key);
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
            // Counts only the keys whose DeleteItem removed a row. For keys {A, B, A} where only A
            // exists, the result is 1, because the second A finds nothing left inside the same
            // transaction.
            int result = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // This one transaction is passed into every DeleteItem call, so each statement
                // runs on conn, and Commit happens only after every key has been processed.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (string key in keys)
                    {
                        // new Guid(key) throws for a null key or a key that is not a GUID string.
                        // That exception lands in the catch and undoes the deletes already made in
                        // the batch.
                        if (DeleteItem(new Guid (key),tran))
                        {
                            result += 1;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception err)
                {
                    // A failure during rollback is swallowed, so the exception that is rethrown is
                    // the one from the delete.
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
            // The where text is inserted verbatim after " where ", so it must be a complete SQL
            // condition whose @names match the supplied param. The result is the affected row
            // count, which is 0 when nothing matched.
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
            // Runs any SQL text, not tied to this table. It uses the transaction when one is given
            // and WebConnection.ConnectionString otherwise.
            return tran != null ? SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters) : SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }

        /// <summary>
        /// 执行sql语句
        /// </summary>
        public object ExecuteScalar(string ConnectionString,string sql, params SqlParameter[] commandParameters)
        {
            // Lets the caller choose the connection string instead of the default one.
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
            // Passes string.Empty as the order, which the full overload skips, so no Order by is
            // added.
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
            // The select list is the key, the columns array and then cxd_index, giving " Select
            // cxd_id,cxd_value,cxd_sort,cxd_cdate,cxd_index". cxd_index is read here even though
            // Add and Update never write it.
            strSql.Append(string.Format(" Select {0},{1}", cxd_id,string.Join(",",columns)));
            strSql.Append(string.Format(",{0}",cxd_index));
            strSql.Append(string.Format(" From {0} ", TableName));

            // An empty where leaves the query unfiltered, and an empty order leaves it unordered.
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
            // FastPageInfo receives cxd_id as the key column together with the table name, and it
            // decides how pages are cut and what goes into count.
            return FastPageInfo(
                        WebConnection.ConnectionString,
                        cxd_id,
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
            // Passes the caller's full SQL and paging values straight to CursorPageInfo on the
            // default connection string.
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
            // The outer select returns one row holding 1 when a match exists and no row otherwise,
            // so the result rests on the scalar being null for an empty result.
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
            // Both the SQL text and its parameters come from the MyQuery object, and nothing here
            // adds TableName, so the query names its own table.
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
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString , CommandType.Text, query.ToSql(), query.ToParameter().ToArray()); 
        }
        #endregion 查询

        #endregion  BasicMethod

        /// <summary>
        /// Non-key columns, in the order used by Add, Update and GetWhereData. This is an instance
        /// field filled from the static names when the object is built, so each instance gets its
        /// own array, and a later change to a static name does not reach it.
        /// </summary>
        public string[] columns = new string[] { cxd_value, cxd_sort, cxd_cdate };

        /// <summary>
        /// These are public static and not readonly, so assigning any of them changes the SQL that
        /// every instance builds from then on.
        /// </summary>
        public static string TableName = "SOLLAZO_ChengXinDu";
        public static string cxd_id = "cxd_id";
        public static string cxd_value = "cxd_value";
        public static string cxd_sort = "cxd_sort";
        /// <summary>
        /// Used only by GetParam and GetWhereData; it is not in columns.
        /// </summary>
        public static string cxd_index = "cxd_index";
        public static string cxd_cdate = "cxd_cdate";
    }
}
