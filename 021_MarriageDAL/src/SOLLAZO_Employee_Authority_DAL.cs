/*
 * Gives insert, update, delete and query access to the SOLLAZO_Employee_Authority table, whose
 * rows hold an ey_eaid and an ey_ayid under the Guid key ey_id. SQL text is assembled from the
 * static name fields, and each column's parameter type comes from one private builder, reached
 * directly by the write methods or by name through GetParam. Writes and reads run on a caller's
 * SqlTransaction when one is passed and otherwise on WebConnection.ConnectionString, while
 * DeleteList opens its own transaction. Filtered queries and deletes splice caller where text into
 * the SQL, and paging goes through the inherited SqlPagingHandler methods.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;
namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:
	/// </summary>
    public class SOLLAZO_Employee_Authority_DAL: SqlPagingHandler
	{
        #region 表名 和 列名 和 参数构造方法

        /// <summary>
        /// Each name doubles as a SQL identifier and, prefixed with @, as a parameter name.
        /// </summary>
        public static string TableName = "SOLLAZO_Employee_Authority";
        public static string ey_id = "ey_id";
        public static string ey_eaid = "ey_eaid";
        public static string ey_ayid = "ey_ayid";
        public static string ey_index = "ey_index";
        public static string ey_cdate = "ey_cdate";
        /// <summary>
        /// Columns written by Add and Update in this order; the key ey_id is handled separately,
        /// and ey_index is never written, only selected by GetWhereData.
        /// </summary>
        public string[] columns = new string[] { ey_eaid, ey_ayid, ey_cdate };

        /// <summary>
        /// Looks up a column name by exact match and returns its typed parameter; an unknown name
        /// throws instead of returning null.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (ey_id == columnName)
            {
                param = ey_idParam(value);
            }
            else if (ey_eaid == columnName)
            {
                param = ey_eaidParam(value);
            }
            else if (ey_ayid == columnName)
            {
                param = ey_ayidParam(value);
            }
            else if (ey_index == columnName)
            {
                param = ey_indexParam(value);
            }
            else if (ey_cdate == columnName)
            {
                param = ey_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }

        private SqlParameter ey_idParam(object value)
        {
            // All three key columns use uniqueidentifier with size 16.
            var param = new SqlParameter("@ey_id", SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ey_id", Value = value };
            
            return param;
        }
        private SqlParameter ey_eaidParam(object value)
        {
            var param = new SqlParameter("@ey_eaid", SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ey_eaid", Value = value };
            
            return param;
        }
        private SqlParameter ey_ayidParam(object value)
        {
            var param = new SqlParameter("@ey_ayid", SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ey_ayid", Value = value };
            
            return param;
        }
        private SqlParameter ey_indexParam(object value)
        {
            var param = new SqlParameter("@ey_index", SqlDbType.Int, 4) { SourceColumn = "ey_index", Value = value };
            
            return param;
        }
        private SqlParameter ey_cdateParam(object value)
        {
            var param = new SqlParameter("@ey_cdate", SqlDbType.DateTime) { SourceColumn = "ey_cdate", Value = value };
            
            return param;
        }
        #endregion



        #region 增删改

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Marriage_Model.SOLLAZO_Employee_Authority_Model model, SqlTransaction tran)
		{
			// Builds insert into SOLLAZO_Employee_Authority(ey_id,ey_eaid,ey_ayid,ey_cdate) values
			// (@ey_id,@ey_eaid,@ey_ayid,@ey_cdate).
			StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},",ey_id));
            strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", ey_id));
            for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append(string.Format("@{0}",columns[i]));
				if (i != columns.Length - 1)
				{
					strSql.Append(','); 
				}
			}
			strSql.Append(") ");
			// Unset Guids and a DateTime.MinValue date go to the database as DBNull; every field
			// here is one of those two kinds, so an all-default model sends NULL for all four
			// columns.
			SqlParameter[] parameters = {
					ey_idParam(model.ey_id==Guid.Empty?Convert.DBNull:model.ey_id),
					ey_eaidParam(model.ey_eaid==Guid.Empty?Convert.DBNull:model.ey_eaid),
					ey_ayidParam(model.ey_ayid==Guid.Empty?Convert.DBNull:model.ey_ayid),
					ey_cdateParam(model.ey_cdate==DateTime.MinValue?Convert.DBNull:model.ey_cdate)};
			int rows=0;
			// With a transaction the insert joins the caller's work; otherwise it runs on its own
			// connection.
			if (tran != null)
			{
				rows=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			}
			else
			{
				rows=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strSql.ToString(), parameters);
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
		/// 更新一条数据
		/// </summary>
        public bool Update(Marriage_Model.SOLLAZO_Employee_Authority_Model model, SqlTransaction tran)
		{
			// Rewrites ey_eaid, ey_ayid and ey_cdate for the row whose ey_id matches, giving
			// update SOLLAZO_Employee_Authority set ey_eaid = @ey_eaid , ey_ayid = @ey_ayid ,
			// ey_cdate = @ey_cdate where ey_id=@ey_id.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("update {0} set ", TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(','); 
                }
            }
            strSql.Append(" where ey_id=@ey_id  ");
			SqlParameter[] parameters = {
					ey_idParam(model.ey_id==Guid.Empty?Convert.DBNull:model.ey_id),
					ey_eaidParam(model.ey_eaid==Guid.Empty?Convert.DBNull:model.ey_eaid),
					ey_ayidParam(model.ey_ayid==Guid.Empty?Convert.DBNull:model.ey_ayid),
					ey_cdateParam(model.ey_cdate==DateTime.MinValue?Convert.DBNull:model.ey_cdate)};

			int rows=0;
			if (tran != null)
			{
				rows=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			}
			else
			{
				rows=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strSql.ToString(), parameters);
			}
			// An ey_id of Guid.Empty becomes DBNull, matches no row, and yields false.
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
		/// 删除一条数据
		/// </summary>
		public bool DeleteItem(Guid key)
		{
			// A null transaction makes the overload open its own connection.
			return this.DeleteItem(key,null);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
		{
			// Removes the single row keyed by ey_id.
			string sql = string.Format("delete from {0} ", TableName);
            sql+=string.Format(" where {0}=@{0} ",ey_id);
			SqlParameter parms = ey_idParam(key);
			int rows=0;
			if (tran != null)
			{
				rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql, parms);
			}
			else
			{
				rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql, parms);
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
			int result = 0;
			// All keys share one connection and transaction, so a failure on any key undoes the
			// earlier deletes in this call.
			using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				
				try
				{
					foreach (var key in keys)
					{
						// new Guid throws FormatException for a malformed string; keys that match
						// no row, including repeats, are not counted.
						if (this.DeleteItem(new Guid(key), tran))
						{
							result = result + 1;
						}
					}
					tran.Commit();
				}
				catch (Exception ex)
				{
					// A failing rollback is swallowed so the original exception is the one
					// rethrown.
					try
					{
						tran.Rollback();
					}
					catch
					{ }
					throw ex;
				}
			}
			return result;
		}

		/// <summary>
		/// 不定条件删除数据
		/// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
		{
			// Suits removing every row that meets a condition, for example a where of
			// ey_eaid=@ey_eaid with GetParam(ey_eaid, id); the where text is not checked, and its
			// @names must appear in param.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(string.Format("delete from {0} ", TableName));
			strSql.Append(string.Format(" where {0} ", where));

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
		/// 不定条件删除数据
		/// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
		{
			// Runs the conditional delete without a transaction.
			return this.DeleteWhereData(where,null,param);
		}
        #endregion
        #region 查询
        /// <summary>
        /// 执行sql语句返回首行首列（SqlParameter参数传递）
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // Runs any SQL text, on the transaction if one is given.
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }

        /// <summary>
        /// 执行sql语句返回首行首列（SqlParameter参数传递）
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            // Uses the connection string the caller passes instead of the shared one.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
		
		/// <summary>
		/// 按范围和条件过滤获取数据
		/// </summary>
		public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
		{
            // An empty order string leaves out the Order by clause.
            return GetWhereData(null,where, string.Empty, commandParameters);
		}

		/// <summary>
		/// 按范围和条件和排序顺序获取数据
		/// </summary>
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
			return GetWhereData(null, where, order, commandParameters);
		}

		/// <summary>
		/// 按范围和条件和排序顺序获取数据添加事务
		/// </summary>
		public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
		{
			StringBuilder strSql = new StringBuilder();
            // The result columns come in the order ey_id, ey_eaid, ey_ayid, ey_cdate, ey_index.
            strSql.Append(string.Format(" Select {0},{1}",ey_id  ,string.Join(",",columns)));
            strSql.Append(string.Format(",{0}", ey_index));
			strSql.Append(string.Format(" From {0} ", TableName));
			// Only string.Empty skips the Where or Order by clause; other text is used verbatim.
			if (where != string.Empty)
			{
				strSql.Append(string.Format(" Where {0} ",where));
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
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
			return dt;
		}



        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Base-class paging keyed on ey_id over this table; the total count comes back in
            // count.
            return this.FastPageInfo(WebConnection.ConnectionString, ey_id, TableName, pageindex, pagesize, query, out count);
        }


        /// <summary>
        /// 执行分页查询
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // The caller's SQL is paged as given, and page and record totals return through the
            // out parameters.
            return this.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        #region 存在性判定

        public bool isExist(string where, params SqlParameter[] param)
        {
            // Yields 1 only when a matching row exists, so a null result means none.
            string execSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, execSql, param) == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
        #region 新查询模式使用方法
        /// <summary>
        /// 新设计使用查询方法
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            // The SQL and its parameters both come from the MyQuery object.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 新设计使用查询方法
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        } 
        #endregion
        #endregion
    }
}
