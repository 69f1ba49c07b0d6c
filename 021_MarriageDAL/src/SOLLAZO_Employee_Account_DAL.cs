/*
 * Reads and writes rows of the SOLLAZO_Employee_Account table through SQLServerHelper, building
 * SQL text from the static column-name fields so each statement and its parameters use the same
 * names. The private …Param builders fix each column's SQL type and size; GetParam exposes them by
 * column name, while Add, Update and the deletes call them directly. Each write takes an optional
 * SqlTransaction: when one is given the statement runs on it, otherwise on a connection from
 * WebConnection.ConnectionString. Filtered reads and deletes take caller-written where text plus
 * matching parameters, and paging is handed to the inherited SqlPagingHandler methods.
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
    public class SOLLAZO_Employee_Account_DAL : SqlPagingHandler
	{
        #region 表名 和 列名 和 参数构造方法

        /// <summary>
        /// These static names serve both as SQL identifiers and, with an @ prefix, as parameter
        /// names, so each value must match the real column and the name used in the matching …Param
        /// builder.
        /// </summary>
        public static string TableName = "SOLLAZO_Employee_Account";
        public static string eaid = "eaid";
        public static string ea_eid = "ea_eid";
        public static string ea_user = "ea_user";
        public static string ea_pass = "ea_pass";
        public static string ea_cdate = "ea_cdate";
        public static string ea_index = "ea_index";
        public static string ea_note = "ea_note";
        public static string ea_islogin = "ea_islogin";
        public static string ea_isAdmin = "ea_isAdmin";
        /// <summary>
        /// Columns written by Add and Update, in this order; eaid is left out because Add prepends
        /// it and Update uses it as the key, and ea_index is left out of both and only read back by
        /// GetWhereData.
        /// </summary>
        public string[] columns = new string[] { ea_eid, ea_user, ea_pass, ea_cdate, ea_note, ea_islogin, ea_isAdmin };

        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (eaid == columnName)
            {
                param = eaidParam(value);
            }
            else if (ea_eid == columnName)
            {
                param = ea_eidParam(value);
            }
            else if (ea_user == columnName)
            {
                param = ea_userParam(value);
            }
            else if (ea_pass == columnName)
            {
                param = ea_passParam(value);
            }
            else if (ea_cdate == columnName)
            {
                param = ea_cdateParam(value);
            }
            else if (ea_index == columnName)
            {
                param = ea_indexParam(value);
            }
            else if (ea_note == columnName)
            {
                param = ea_noteParam(value);
            }
            else if (ea_islogin == columnName)
            {
                param = ea_isloginParam(value);
            }
            else if (ea_isAdmin == columnName)
            {
                param = ea_isAdminParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }

        private SqlParameter eaidParam(object value)
        {
            // Size 16 is the byte width of a uniqueidentifier; the value is passed through as
            // given, so callers supply a Guid or DBNull.
            var param = new SqlParameter("@eaid", SqlDbType.UniqueIdentifier, 16) { SourceColumn = "eaid", Value = value };
            
            return param;
        }
        private SqlParameter ea_eidParam(object value)
        {
            var param = new SqlParameter("@ea_eid", SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_eid", Value = value };
            
            return param;
        }
        private SqlParameter ea_userParam(object value)
        {
            var param = new SqlParameter("@ea_user", SqlDbType.NVarChar, 50) { SourceColumn = "ea_user", Value = value };
            
            return param;
        }
        private SqlParameter ea_passParam(object value)
        {
            var param = new SqlParameter("@ea_pass", SqlDbType.NVarChar, 255) { SourceColumn = "ea_pass", Value = value };
            
            return param;
        }
        private SqlParameter ea_cdateParam(object value)
        {
            var param = new SqlParameter("@ea_cdate", SqlDbType.DateTime) { SourceColumn = "ea_cdate", Value = value };
            
            return param;
        }
        private SqlParameter ea_indexParam(object value)
        {
            var param = new SqlParameter("@ea_index", SqlDbType.Int, 4) { SourceColumn = "ea_index", Value = value };
            
            return param;
        }
        private SqlParameter ea_noteParam(object value)
        {
            var param = new SqlParameter("@ea_note", SqlDbType.NVarChar, 255) { SourceColumn = "ea_note", Value = value };
            
            return param;
        }
        private SqlParameter ea_isloginParam(object value)
        {
            var param = new SqlParameter("@ea_islogin", SqlDbType.Bit, 1) { SourceColumn = "ea_islogin", Value = value };
            
            return param;
        }
        private SqlParameter ea_isAdminParam(object value)
        {
            var param = new SqlParameter("@ea_isAdmin", SqlDbType.Bit, 1) { SourceColumn = "ea_isAdmin", Value = value };
            
            return param;
        }
        #endregion



        #region 增删改

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Marriage_Model.SOLLAZO_Employee_Account_Model model, SqlTransaction tran)
		{
			// With the current columns the text becomes insert into
			// SOLLAZO_Employee_Account(eaid,ea_eid,ea_user,ea_pass,ea_cdate,ea_note,ea_islogin,ea_isAdmin)
			// values (@eaid,@ea_eid,…,@ea_isAdmin), names and placeholders in the same order.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},",eaid));
            strSql.Append(string.Join(",",columns));
			strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", eaid));
            // The comma is added only between placeholders, so no trailing comma comes before the
            // closing parenthesis.
            for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append(string.Format("@{0}",columns[i]));
				if (i != columns.Length - 1)
				{
					strSql.Append(','); 
				}
			}
			strSql.Append(") ");
			// Guid.Empty keys and a DateTime.MinValue date are sent as DBNull, so an unset model
			// field stores NULL instead of an all-zero key or the year-1 date; the string and bit
			// fields are passed as they are.
			SqlParameter[] parameters = {
					eaidParam(model.eaid==Guid.Empty?Convert.DBNull:model.eaid),
					ea_eidParam(model.ea_eid==Guid.Empty?Convert.DBNull:model.ea_eid),
					ea_userParam(model.ea_user),
					ea_passParam(model.ea_pass),
					ea_cdateParam(model.ea_cdate==DateTime.MinValue?Convert.DBNull:model.ea_cdate),
					ea_noteParam(model.ea_note),
					ea_isloginParam(model.ea_islogin),
					ea_isAdminParam(model.ea_isAdmin)};
			int rows=0;
			// A non-null transaction runs the insert on the caller's connection, so it commits or
			// rolls back together with the caller's other work.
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
        public bool Update(Marriage_Model.SOLLAZO_Employee_Account_Model model, SqlTransaction tran)
		{
			// With the current columns this yields update SOLLAZO_Employee_Account set ea_eid =
			// @ea_eid , … , ea_isAdmin = @ea_isAdmin where eaid=@eaid, writing every column in
			// columns, so fields left unset in the model overwrite the stored values.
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
            // The key comes from model.eaid; a Guid.Empty key is sent as DBNull, eaid=NULL matches
            // no row, and Update then returns false.
            strSql.Append(" where eaid=@eaid  ");
			SqlParameter[] parameters = {
					eaidParam(model.eaid==Guid.Empty?Convert.DBNull:model.eaid),
					ea_eidParam(model.ea_eid==Guid.Empty?Convert.DBNull:model.ea_eid),
					ea_userParam(model.ea_user),
					ea_passParam(model.ea_pass),
					ea_cdateParam(model.ea_cdate==DateTime.MinValue?Convert.DBNull:model.ea_cdate),
					ea_noteParam(model.ea_note),
					ea_isloginParam(model.ea_islogin),
					ea_isAdminParam(model.ea_isAdmin)};

			int rows=0;
			if (tran != null)
			{
				rows=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			}
			else
			{
				rows=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strSql.ToString(), parameters);
			}
			// False covers both a key that matched no row and an update that changed nothing.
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
			// Passing null makes the two-argument overload run on its own connection.
			return this.DeleteItem(key,null);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
		{
			// Deletes by eaid only; the result tells whether a row with that key existed.
			string sql = string.Format("delete from {0} ", TableName);
            sql+=string.Format(" where {0}=@{0} ",eaid);
			SqlParameter parms = eaidParam(key);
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
			// One connection and one transaction cover every key, so all the deletes are kept
			// together or none are.
			int result = 0;
			using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				
				try
				{
					// Each string must parse as a Guid; a malformed key throws FormatException
					// inside the try, which rolls back the deletes already done in this call. A
					// key with no row, or a repeated key whose row is already gone, adds nothing
					// to result, so result can be less than keys.Length.
					foreach (var key in keys)
					{
						if (this.DeleteItem(new Guid(key), tran))
						{
							result = result + 1;
						}
					}
					// Commit happens only after every key has been processed, and result is
					// returned only on that path.
					tran.Commit();
				}
				catch (Exception ex)
				{
					// Rollback is wrapped so that a failure while rolling back does not replace
					// the original exception, which is rethrown.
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
			// The where text is placed into the statement verbatim, so any @names it contains must
			// be supplied in param; the return value is the number of rows removed, which may be
			// zero.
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
            // Runs any caller-written SQL, not limited to this table, on the transaction when
            // given, otherwise on the shared connection string.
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
            // Lets the caller target another database through its own connection string.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
		
		/// <summary>
		/// 按范围和条件过滤获取数据
		/// </summary>
		public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
		{
            // An empty order string makes the four-argument overload skip the Order by clause.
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
            // Selects eaid, then the written columns, then ea_index, so ea_index is the last
            // column of the returned DataTable.
            strSql.Append(string.Format(" Select {0},{1}",eaid  ,string.Join(",",columns)));
            strSql.Append(string.Format(",{0}", ea_index));
			strSql.Append(string.Format(" From {0} ", TableName));
			// Only an exact empty string skips a clause; any other text is inserted verbatim after
			// Where or Order by.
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
            // Paging is handed to the base class with eaid as the key column and this table name;
            // the total comes back through count.
            return this.FastPageInfo(WebConnection.ConnectionString, eaid, TableName, pageindex, pagesize, query, out count);
        }


        /// <summary>
        /// 执行分页查询
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // The caller supplies the whole SQL; page and record counts come back through the out
            // parameters.
            return this.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        #region 存在性判定

        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select returns a row holding 1 only when the inner query finds a match, so
            // a null scalar is read as not found.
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
            // The query object supplies both the SQL text and its parameters; the parameter
            // collection is turned into an array for the helper.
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
        #region 关系操作
        /// <summary>
        /// 更新雇员管理员账户
        /// </summary>
        public bool UpdateSysAdminUserAndPass(string UserName, string Password)
        {
            // Produces Update SOLLAZO_Employee_Account Set ea_user=@ea_user,ea_pass=@ea_pass Where
            // eaid=@eaid.
            string sql = string.Format("Update {0} Set {1}=@{1},{2}=@{2} Where {3}=@{3}", TableName, ea_user, ea_pass, eaid);
            // These parameters are built here with no size given, not through the …Param builders.
            SqlParameter uname = new SqlParameter("@" + ea_user, SqlDbType.NVarChar);
            uname.Value = UserName;
            SqlParameter upass = new SqlParameter("@"+ea_pass, SqlDbType.NVarChar);
            upass.Value = Password;
            SqlParameter ueaid = new SqlParameter("@" + eaid, SqlDbType.UniqueIdentifier);
            // Only the row whose eaid equals this fixed key is changed; the method returns false
            // when no row has that key.
            ueaid.Value = new Guid("6C55D675-15E1-4386-8C7A-50634E13E225");

            if (SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql, uname, upass, ueaid) > 0)
            {
                return true;
            }
            return false;
        }

        #endregion


    }
}
