/*
 * Reads and writes rows of the SOLLAZO_Department table by composing SQL from static column-name
 * fields and running it through SQLServerHelper. Private builders turn each column's value into a
 * SqlParameter named like its placeholder, and the insert, update, delete and lookup methods use
 * them. Methods that take a SqlTransaction run inside it when one is given, and otherwise run
 * against WebConnection.ConnectionString. DeleteList manages its own connection and transaction,
 * and paging is passed to the SqlPagingHandler base class.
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
	/// 数据访问类:SOLLAZO_Department
	/// </summary>
	public class SOLLAZO_Department_DAL:SqlPagingHandler
	{        
        /// <summary>
        /// Built per instance from the static fields, so it holds d_value, d_sort, d_cdate and
        /// d_show, and later changes to those statics do not reach an existing instance. d_id and
        /// d_index are left out: Add and Update place d_id themselves, and d_index is only read by
        /// GetWhereData.
        /// </summary>
        public string[] columns ={d_value,d_sort,d_cdate,d_show};
		#region  BasicMethod
        public static string TableName = "SOLLAZO_Department";
        public static string d_id = "d_id";
        public static string d_value = "d_value";
        public static string d_sort = "d_sort";
        /// <summary>
        /// Never written by Add or Update because it is not in columns; GetWhereData appends it to
        /// the select list.
        /// </summary>
        public static string d_index = "d_index";
        public static string d_cdate = "d_cdate";
        public static string d_show = "d_show";
		public SOLLAZO_Department_DAL()
		{}

        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (columnName == d_id)
            {
                param = d_idParam(value);
            }
            else if (columnName == d_value)
            {
                param = d_valueParam(value);
            }
            else if (columnName == d_sort)
            {
                param = d_sortParam(value);
            }
            else if (columnName == d_index)
            {
                param = d_indexParam(value);
            }
            else if (columnName == d_cdate)
            {
                param = d_cdateParam(value);
            }
            else if (columnName == d_show)
            {
                param = d_showParam(value);
            }
            else {
             throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
        #region sqlparams
        /// <summary>
        /// Every builder fixes the parameter name, SQL type, size and SourceColumn, and keeps the
        /// value unchanged; mapping empty values to DBNull is left to the caller.
        /// </summary>
        private SqlParameter d_idParam(object value)
        {
            return new SqlParameter("@d_id", SqlDbType.UniqueIdentifier,16)
            {
				SourceColumn="d_id",
				Value=value
			};
        }
        private SqlParameter d_valueParam(object value)
        {
            return new SqlParameter("@d_value", SqlDbType.NVarChar,50)
            {
				SourceColumn="d_value",
				Value=value
			};
        }
        private SqlParameter d_sortParam(object value)
        {
            return new SqlParameter("@d_sort", SqlDbType.Int,4)
            {
				SourceColumn="d_sort",
				Value=value
			};
        }
        private SqlParameter d_indexParam(object value)
        {
            return new SqlParameter("@d_index", SqlDbType.Int,4)
            {
				SourceColumn="d_index",
				Value=value
			};
        }
        private SqlParameter d_cdateParam(object value)
        {
            return new SqlParameter("@d_cdate", SqlDbType.DateTime)
            {
				SourceColumn="d_cdate",
				Value=value
			};
        }
        /// <summary>
        /// d_show is the only Bit column, sent with size 1.
        /// </summary>
        private SqlParameter d_showParam(object value)
        {
            return new SqlParameter("@d_show", SqlDbType.Bit,1)
            {
				SourceColumn="d_show",
				Value=value
			};
        }
        #endregion
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Marriage_Model.SOLLAZO_Department_Model model,SqlTransaction tran)
		{

			// With four entries in columns, this yields insert into
			// SOLLAZO_Department(d_id,d_value,d_sort,d_cdate,d_show) values
			// (@d_id,@d_value,@d_sort,@d_cdate,@d_show). The comma is skipped after the final
			// placeholder.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("insert into {0}(",TableName));
			strSql.Append(string.Format("{0},",d_id));
			strSql.Append(string.Join(",", columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",d_id));
            for (int j = 0; j < columns.Length; j++)
            {
                strSql.Append(string.Format("@{0}", columns[j]));
                if (j != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
			strSql.Append(") ");
            // Guid.Empty and DateTime.MinValue go to the database as NULL, and d_index is not
            // sent. A column added to columns needs an entry here too, or SQL Server reports an
            // undeclared variable.
            SqlParameter[] parameters = {
					d_idParam(model.d_id==Guid.Empty?(object)DBNull.Value:model.d_id),
					d_valueParam(model.d_value),
					d_sortParam(model.d_sort),
					d_cdateParam(model.d_cdate==DateTime.MinValue?(object)DBNull.Value:model.d_cdate),
					d_showParam(model.d_show)};

			int i=0;
			if (tran != null)
			{
				i=SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(),parameters);
			}
			else
			{
				i=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),parameters);
			}
			// Success means at least one row was inserted.
			if ( i> 0)
			  {return true;}else{return false;}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_Department_Model model,SqlTransaction tran)
		{
			// Produces update SOLLAZO_Department set  d_value = @d_value , d_sort = @d_sort ,
			// d_cdate = @d_cdate , d_show = @d_show, so every column in columns is rewritten from
			// the model.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("update {0} set ", TableName));
            for (int j = 0; j < columns.Length; j++)
            {
                strSql.Append(string.Format(" {0} = @{0} ",columns[j]));
                if (j != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
			
			// An empty d_id is sent as NULL, which matches no row under the default ANSI_NULLS
			// setting, so nothing is updated and false is returned.
			strSql.Append(" where d_id=@d_id  ");
			SqlParameter[] parameters = {
					d_idParam(model.d_id==Guid.Empty?(object)DBNull.Value:model.d_id),
					d_valueParam(model.d_value),
					d_sortParam(model.d_sort),
					d_cdateParam(model.d_cdate==DateTime.MinValue?(object)DBNull.Value:model.d_cdate),
					d_showParam(model.d_show)};

			int i = 0;
			if (tran != null)
			{
				i=SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(),parameters);
			}
			else
			{
				i=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(),parameters);
			}
			// False also covers an id that no row has.
			if (i> 0)
			  {return true;}else{return false;}
		}
				/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteItem(Guid key)
		{
			// The transaction-less form passes null, so the delete runs on
			// WebConnection.ConnectionString.
			return DeleteItem(key,null);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
		{            
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("delete from {0} ",TableName));
			strSql.Append(string.Format(" where {0}=@{0} ",d_id));
            // Guid.Empty is sent as a value here, not as NULL.
            SqlParameter parameter = d_idParam(key);
            int i = 0;
            if (tran != null)
            {
                i = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameter);
            }
            else
            {
                i = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameter);
            }
            // True only when a row with this key was removed.
            if (i> 0)
			  {return true;}else{return false;}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int DeleteList(string[] keys)
		{
            // Every key is deleted inside one transaction on its own connection. Any exception
            // rolls back all deletes made so far and is then rethrown.
            int result = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // A key string that is not a Guid makes new Guid throw, which rolls the whole
                    // batch back. The result counts only keys that deleted a row: for keys A, B, A
                    // the result is 2. An empty array returns 0.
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
                    // An error during rollback is swallowed so that the caller sees the first
                    // exception.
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
            // The condition goes after where exactly as given, without the keyword, and its
            // placeholders come from param. Returns the number of rows deleted, possibly 0.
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
            // Passing a null transaction sends the delete through WebConnection.ConnectionString.
            return DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// 执行SQL语句返回首行首列的值
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // Runs any SQL text the caller supplies and returns the first column of its first row.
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
		/// Uses the given connection string rather than WebConnection, with no transaction.
		/// </summary>
		public object ExecuteScalar(string ConnectionString,string sql, params SqlParameter[] commandParameters)
		{
			return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
		}
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // Passing string.Empty as order means no Order by is added.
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
            // Without where and order this gives Select d_id,d_value,d_sort,d_cdate,d_show,d_index
            // From SOLLAZO_Department. Each clause is added only when its text differs from
            // string.Empty, and it is inserted verbatim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}", d_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", d_index));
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
            // Supplies d_id as the key column and the table name to FastPageInfo in the base
            // class, which picks the page and fills count.
            return FastPageInfo(WebConnection.ConnectionString,d_id, TableName, pageindex, pagesize, query, out count);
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
            // execSql is run by CursorPageInfo as given; it returns the page and both counts.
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
            // The outer select returns a row only if the inner query finds a match. Any non-null
            // scalar is read as existence.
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
            // SQL text and parameters both come from the query object; its parameters are turned
            // into an array for the helper.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        /// <summary>
        /// 返回单个数据
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            // Yields the first column of the first row that the query's SQL returns.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
	}
}
