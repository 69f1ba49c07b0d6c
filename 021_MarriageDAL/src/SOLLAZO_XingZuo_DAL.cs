/*
 * Maps the SOLLAZO_XingZuo table to parameterised SQL Server commands: inserts, updates and single
 * or batch deletes keyed by the Guid column xz_id, plus filtered selects, existence checks, scalar
 * queries and paging. Add, Update and GetWhereData build their SQL text from the static
 * column-name fields and the instance array columns. The typed SqlParameter objects come from the
 * private xz_*Param builders. Each write method takes an optional SqlTransaction: when it is null
 * the command runs through SQLServerHelper on WebConnection.ConnectionString, otherwise on the
 * transaction's connection. DeleteList is the one method that opens its own connection and
 * transaction.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Marriage_Model;
using Marriage_DBUtility;

namespace Marriage_DAL
{
	public class SOLLAZO_XingZuo_DAL : SqlPagingHandler
	{

		/// <summary>
		/// Table and column names are public static and not readonly, so every SQL string built
		/// here reads their values at call time.
		/// </summary>
		public static string TableName = "SOLLAZO_XingZuo";
		public static string xz_id = "xz_id";
		public static string xz_value = "xz_value";
		public static string xz_sort = "xz_sort";
		public static string xz_index = "xz_index";
		public static string xz_cdate = "xz_cdate";

		/// <summary>
		/// These are the non-key columns written by Add and Update; xz_id is added separately, and
		/// xz_index is only read back in GetWhereData. The SQL text follows this array, but the
		/// parameter arrays in Add and Update are fixed to these three columns, so the two must
		/// stay in step.
		/// </summary>
		public string[] columns = new string[]{xz_value,xz_sort,xz_cdate};



		/// <summary>
		/// 根据列名获取相应的参数对象
		/// </summary>
		/// <param name="columnName"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public SqlParameter GetParam(string columnName, object value)
		{
			// Matches by exact, case-sensitive string equality against the static names, e.g.
			// "xz_sort" yields an Int parameter named @xz_sort; any other name, null included,
			// reaches the throw.
			SqlParameter param = null;
			if (xz_id == columnName)
				param = xz_idParam(value);
			else if (xz_value == columnName)
				param = xz_valueParam(value);
			else if (xz_sort == columnName)
				param = xz_sortParam(value);
			else if (xz_index == columnName)
				param = xz_indexParam(value);
			else if (xz_cdate == columnName)
				param = xz_cdateParam(value);	
			else
				throw new Exception("列名无法找到对应的参数构造方法！");
			return param;
		}
		private SqlParameter xz_idParam(object value)
			{
				// Each builder fixes one column's SQL type and size and its SourceColumn mapping,
				// and passes the value through unchanged, so callers must supply DBNull.Value
				// themselves for NULL.
				SqlParameter param = new SqlParameter("@xz_id",SqlDbType.UniqueIdentifier,16);
				param.SourceColumn="xz_id";
				param.Value=value;
				return param;
			}
		private SqlParameter xz_valueParam(object value)
			{
				SqlParameter param = new SqlParameter("@xz_value",SqlDbType.NVarChar,50);
				param.SourceColumn="xz_value";
				param.Value=value;
				return param;
			}
		private SqlParameter xz_sortParam(object value)
			{
				SqlParameter param = new SqlParameter("@xz_sort",SqlDbType.Int,4);
				param.SourceColumn="xz_sort";
				param.Value=value;
				return param;
			}
		private SqlParameter xz_indexParam(object value)
			{
				SqlParameter param = new SqlParameter("@xz_index",SqlDbType.Int,4);
				param.SourceColumn="xz_index";
				param.Value=value;
				return param;
			}
		private SqlParameter xz_cdateParam(object value)
			{
				// No size is given because DateTime is a fixed-length type.
				SqlParameter param = new SqlParameter("@xz_cdate",SqlDbType.DateTime);
				param.SourceColumn="xz_cdate";
				param.Value=value;
				return param;
			}


		#region
		/// <summary>
        /// 添加记录
		/// </summary>
		public bool Add(SOLLAZO_XingZuo_Model model,SqlTransaction tran)
		{
			// Produces "insert into SOLLAZO_XingZuo(xz_id,xz_value,xz_sort,xz_cdate) values
			// (@xz_id,@xz_value,@xz_sort,@xz_cdate)". The parameters are matched by name, so their
			// order in the array below does not matter.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("insert into {0}(",TableName));
            strSql.Append(string.Format("{0},",xz_id));
			strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
			strSql.Append(string.Format("@{0},",xz_id));
			for (int i=0;i<columns.Length;i++)
			{
				strSql.Append(string.Format("@{0}",columns[i]));
				if (i!=columns.Length-1) strSql.Append(',');
			}
			strSql.Append(") ");

			// Guid.Empty and DateTime.MinValue, the defaults of unset model fields, are sent as
			// DBNull.Value so the row stores NULL rather than those values.
			SqlParameter[] parameters = {
					xz_idParam(model.xz_id==Guid.Empty?(object)DBNull.Value:model.xz_id),
					xz_valueParam(model.xz_value),
					xz_sortParam(model.xz_sort),
					xz_cdateParam(model.xz_cdate==DateTime.MinValue?(object)DBNull.Value:model.xz_cdate)
					};
			int rows=0;
			// With a transaction the insert joins the caller's connection and commit scope;
			// without one it runs on its own against the configured connection string.
			if (tran!=null)
			{
				rows = SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(),parameters);
			}
			else
			{
				rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(),parameters);
			}
			if (rows > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
        /// 更新记录
		/// </summary>
		public bool Update(SOLLAZO_XingZuo_Model model,SqlTransaction tran)
		{
			StringBuilder strSql=new StringBuilder();
            // Builds "update SOLLAZO_XingZuo set  xz_value = @xz_value , xz_sort = @xz_sort ,
            // xz_cdate = @xz_cdate  where xz_id=@xz_id", overwriting every non-key column and
            // leaving xz_index untouched.
            strSql.Append(string.Format("update {0} set ",TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1) strSql.Append(',');
            }
			strSql.Append(" where xz_id=@xz_id  ");
			// The NULL mapping is the same as in Add: a DateTime.MinValue clears xz_cdate, and a
			// Guid.Empty key becomes NULL, which an equality test matches to no row under SQL
			// Server's default null handling, so Update then returns false.
			SqlParameter[] parameters = {
					xz_idParam(model.xz_id==Guid.Empty?(object)DBNull.Value:model.xz_id),
					xz_valueParam(model.xz_value),
					xz_sortParam(model.xz_sort),
					xz_cdateParam(model.xz_cdate==DateTime.MinValue?(object)DBNull.Value:model.xz_cdate)
                    };
            int rows = 0;
            if (tran != null)
            {
			    rows = SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(),parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
			if (rows > 0)
			{
				return true;
			}
			return false;
		}

        public bool DeleteItem(Guid key)
        {
            // Runs outside any transaction.
            return DeleteItem(key, null);
        }

        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            // Removes at most the row whose xz_id equals key; the result is true when a row was
            // deleted and false when none matched.
            strSql.Append(string.Format(" where {0}=@{0} ", xz_id));
            SqlParameter parameter = xz_idParam(key);
            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), new SqlParameter[] { parameter });
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), new SqlParameter[] { parameter });
            }
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        public int DeleteList(string[] keys)
        {
            int result = 0;
            // One connection and one transaction serve the whole batch, so either all the
            // deletions are committed or none are.
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    // An empty array commits with nothing deleted and returns 0. A key that
                    // matches no row is not counted, so two copies of one existing key return 1.
                    foreach (string key in keys)
                    {
                        // new Guid throws FormatException for a string that is not a Guid; the
                        // catch then undoes the deletions already made in this call.
                        if (DeleteItem(new Guid(key), trans)) result++;
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // A rollback failure is swallowed so that the exception from the loop is the
                    // one the caller receives.
                    try { trans.Rollback(); }
                    catch { }
                    throw ex;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据where条件删除一批记录
        /// </summary>
        /// <param name="where">使用参数形式指定条件</param>
        /// <param name="param">参数</param>
        /// <returns></returns>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            // The where text is inserted verbatim and the clause is always emitted, so it must be
            // a non-empty condition whose @ names match param. The result is the number of rows
            // deleted.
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

        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // Runs any SQL text the caller gives and returns what SQLServerHelper.ExecuteScalar
            // yields for it.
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
        /// 跨库使用
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="sql"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public object ExecuteScalar(string ConnectionString,string sql, params SqlParameter[] commandParameters)
        {
            // The connection string comes from the caller rather than WebConnection, and there is
            // no transaction.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        /// <summary>
        /// 得到所有数据列表（不分页）
        /// </summary>
        /// <param name="where"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public DataTable GetWhereData(string where,params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, string.Empty, commandParameters);
        }

        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }

        public DataTable GetWhereData(SqlTransaction tran,string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects the key, the columns array and xz_index, e.g. " Select
            // xz_id,xz_value,xz_sort,xz_cdate,xz_index From SOLLAZO_XingZuo ".
            strSql.Append(string.Format(" Select {0},{1}", xz_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", xz_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Only string.Empty suppresses a clause. A null where or order is unequal to it and
            // leaves an empty Where or Order by in the text, so callers pass string.Empty to omit
            // them.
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
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return dt;
        }

        public System.Data.DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Paging is delegated to the base class's FastPageInfo, given this table and xz_id as
            // the key column.
            return FastPageInfo(WebConnection.ConnectionString, xz_id, TableName, pageindex, pagesize, query, out count);
        }

        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // execSql is a whole query from the caller, handed to CursorPageInfo with the page
            // index and size; this table's names play no part.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
		#endregion

        /// <summary>
        /// 判断记录是否存在
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select yields one row holding 1 when any row matches and no row otherwise,
            // so the scalar is null exactly when nothing matches.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            object temp = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param);
            if (temp != null)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 根据查询实例得到一批记录
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            // MyQuery supplies both the SQL text and its parameters; the query always runs on
            // WebConnection.ConnectionString without a transaction.
            return SQLServerHelper.DataTable(
                WebConnection.ConnectionString,
                CommandType.Text,
                query.ToSql(),
                query.ToParameter().ToArray());
        }

        /// <summary>
        /// 执行指定标量查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public object QueryScalarData(MyQuery query)
        {
            // Takes its SQL and parameters from MyQuery as QueryData does, but returns a single
            // scalar instead of a table.
            return SQLServerHelper.ExecuteScalar(
                WebConnection.ConnectionString,
                CommandType.Text,
                query.ToSql(),
                query.ToParameter().ToArray());
        }
	}
}
