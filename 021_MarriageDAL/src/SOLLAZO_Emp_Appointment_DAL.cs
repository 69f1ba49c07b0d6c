/*
 * Reads and writes rows of the SOLLAZO_Emp_Appointment table with parameterized SQL assembled from
 * the static column-name fields and the columns array. Add and Update build one typed SqlParameter
 * per column through the private factory methods, turning Guid.Empty and DateTime.MinValue into
 * database NULL. Every command runs through SQLServerHelper, either on
 * WebConnection.ConnectionString or on a SqlTransaction the caller passes in, so several calls can
 * share one transaction. Deletes, lookups and existence checks take a raw where fragment plus its
 * parameters. Paging is handed to the SqlPagingHandler base class, with ea_id as the key column.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Marriage_Model;
using Marriage_DBUtility;
namespace Marriage_DAL
{
	public class SOLLAZO_Emp_Appointment_DAL : SqlPagingHandler
	{
		/// <summary>
		/// Table name placed into every statement this class builds, and passed to the paging base
		/// class.
		/// </summary>
		public static string TableName="SOLLAZO_Emp_Appointment";
		#region 构造函数
		public SOLLAZO_Emp_Appointment_DAL()
		{
		}
		#endregion
		#region 公共变量
        /// <summary>
        /// Column names used both as SQL identifiers and as parameter names with an "@" prefix;
        /// GetParam compares against these exact strings, so renaming one changes the SQL text and
        /// the lookup key together.
        /// </summary>
        public static string ea_id = "ea_id";
        public static string ea_empid = "ea_empid";
        public static string ea_empNote = "ea_empNote";
        public static string ea_tdate = "ea_tdate";
        public static string ea_yjdate = "ea_yjdate";
        public static string ea_isyy = "ea_isyy";
        public static string ea_isfk = "ea_isfk";
        public static string ea_Avip = "ea_Avip";
        public static string ea_Anote = "ea_Anote";
        public static string ea_Aphone = "ea_Aphone";
        public static string ea_Bvip = "ea_Bvip";
        public static string ea_Bnote = "ea_Bnote";
        public static string ea_Bphone = "ea_Bphone";
        public static string ea_yjzt = "ea_yjzt";
        public static string ea_clemp = "ea_clemp";
        public static string ea_index = "ea_index";
        public static string ea_cemp = "ea_cemp";
        public static string ea_cdate = "ea_cdate";
        public static string ea_udat = "ea_udat";
        public static string ea_note = "ea_note";
        
		#endregion
		#region 得到参数

        /// <summary>
        /// 得到指定列的参数
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public SqlParameter GetParam(string columnName, object value)
        {
            // Picks the factory by exact, case-sensitive string equality against the static names,
            // so "EA_ID" does not match ea_id; a name outside the twenty known columns throws
            // instead of returning null.
            SqlParameter param = null;
            //赋值
            if (ea_id == columnName)
                param = ea_idParam(value);
            else if (ea_empid == columnName)
                param = ea_empidParam(value);
            else if (ea_empNote == columnName)
                param = ea_empNoteParam(value);
            else if (ea_tdate == columnName)
                param = ea_tdateParam(value);
            else if (ea_yjdate == columnName)
                param = ea_yjdateParam(value);
            else if (ea_isyy == columnName)
                param = ea_isyyParam(value);
            else if (ea_isfk == columnName)
                param = ea_isfkParam(value);
            else if (ea_Avip == columnName)
                param = ea_AvipParam(value);
            else if (ea_Anote == columnName)
                param = ea_AnoteParam(value);
            else if (ea_Aphone == columnName)
                param = ea_AphoneParam(value);
            else if (ea_Bvip == columnName)
                param = ea_BvipParam(value);
            else if (ea_Bnote == columnName)
                param = ea_BnoteParam(value);
            else if (ea_Bphone == columnName)
                param = ea_BphoneParam(value);
            else if (ea_yjzt == columnName)
                param = ea_yjztParam(value);
            else if (ea_clemp == columnName)
                param = ea_clempParam(value);
            else if (ea_index == columnName)
                param = ea_indexParam(value);
            else if (ea_cemp == columnName)
                param = ea_cempParam(value);
            else if (ea_cdate == columnName)
                param = ea_cdateParam(value);
            else if (ea_udat == columnName)
                param = ea_udatParam(value);
            else if (ea_note == columnName)
                param = ea_noteParam(value);
       
            else
                throw new Exception("列名无法找到对应的参数构造方法！");

            // Always non-null here, because every branch that does not assign a parameter has
            // already thrown.
            return param;
            
        }

        //构造参数
        private SqlParameter ea_idParam(object value)
        {
            // Each factory names the parameter "@" plus the column, fixes its SqlDbType and size,
            // sets SourceColumn to the same column, and stores the value unchanged; Add and Update
            // do the Guid.Empty and DateTime.MinValue to DBNull mapping before calling these.
            return new SqlParameter("@ea_id", System.Data.SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_id", Value = value };
        }
        private SqlParameter ea_empidParam(object value)
        {
            return new SqlParameter("@ea_empid", System.Data.SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_empid", Value = value };
        }
        private SqlParameter ea_empNoteParam(object value)
        {
            return new SqlParameter("@ea_empNote", System.Data.SqlDbType.NVarChar, 255) { SourceColumn = "ea_empNote", Value = value };
        }
        private SqlParameter ea_tdateParam(object value)
        {
            return new SqlParameter("@ea_tdate", System.Data.SqlDbType.DateTime) { SourceColumn = "ea_tdate", Value = value };
        }
        private SqlParameter ea_yjdateParam(object value)
        {
            return new SqlParameter("@ea_yjdate", System.Data.SqlDbType.DateTime) { SourceColumn = "ea_yjdate", Value = value };
        }
        private SqlParameter ea_isyyParam(object value)
        {
            // Bit columns are sized 1; the bool value from the model is passed straight through.
            return new SqlParameter("@ea_isyy", System.Data.SqlDbType.Bit, 1) { SourceColumn = "ea_isyy", Value = value };
        }
        private SqlParameter ea_isfkParam(object value)
        {
            return new SqlParameter("@ea_isfk", System.Data.SqlDbType.Bit, 1) { SourceColumn = "ea_isfk", Value = value };
        }
        private SqlParameter ea_AvipParam(object value)
        {
            return new SqlParameter("@ea_Avip", System.Data.SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_Avip", Value = value };
        }
        private SqlParameter ea_AnoteParam(object value)
        {
            return new SqlParameter("@ea_Anote", System.Data.SqlDbType.NVarChar, 255) { SourceColumn = "ea_Anote", Value = value };
        }
        private SqlParameter ea_AphoneParam(object value)
        {
            return new SqlParameter("@ea_Aphone", System.Data.SqlDbType.NVarChar, 50) { SourceColumn = "ea_Aphone", Value = value };
        }
        private SqlParameter ea_BvipParam(object value)
        {
            return new SqlParameter("@ea_Bvip", System.Data.SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_Bvip", Value = value };
        }
        private SqlParameter ea_BnoteParam(object value)
        {
            return new SqlParameter("@ea_Bnote", System.Data.SqlDbType.NVarChar, 255) { SourceColumn = "ea_Bnote", Value = value };
        }
        private SqlParameter ea_BphoneParam(object value)
        {
            return new SqlParameter("@ea_Bphone", System.Data.SqlDbType.NVarChar, 50) { SourceColumn = "ea_Bphone", Value = value };
        }
        private SqlParameter ea_yjztParam(object value)
        {
            return new SqlParameter("@ea_yjzt", System.Data.SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_yjzt", Value = value };
        }
        private SqlParameter ea_clempParam(object value)
        {
            return new SqlParameter("@ea_clemp", System.Data.SqlDbType.NVarChar, 50) { SourceColumn = "ea_clemp", Value = value };
        }
        private SqlParameter ea_indexParam(object value)
        {
            // The only Int column, and the only column besides ea_id that is left out of the
            // columns array, so Add never inserts it and Update never sets it.
            return new SqlParameter("@ea_index", System.Data.SqlDbType.Int, 4) { SourceColumn = "ea_index", Value = value };
        }
        private SqlParameter ea_cempParam(object value)
        {
            return new SqlParameter("@ea_cemp", System.Data.SqlDbType.UniqueIdentifier, 16) { SourceColumn = "ea_cemp", Value = value };
        }
        private SqlParameter ea_cdateParam(object value)
        {
            return new SqlParameter("@ea_cdate", System.Data.SqlDbType.DateTime) { SourceColumn = "ea_cdate", Value = value };
        }
        private SqlParameter ea_udatParam(object value)
        {
            return new SqlParameter("@ea_udat", System.Data.SqlDbType.DateTime) { SourceColumn = "ea_udat", Value = value };
        }
        private SqlParameter ea_noteParam(object value)
        {
            return new SqlParameter("@ea_note", System.Data.SqlDbType.NVarChar, 255) { SourceColumn = "ea_note", Value = value };
        }
		#endregion

		#region 基本方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public bool Add(Marriage_Model.SOLLAZO_Emp_Appointment_Model model, System.Data.SqlClient.SqlTransaction tran = null)
		{
			// Produces "insert into SOLLAZO_Emp_Appointment(ea_id,ea_empid,...,ea_note) values
			// (@ea_id,@ea_empid,...,@ea_note) ", with ea_id written first and then the columns
			// array in its own order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(string.Format("insert into {0}(",TableName));
                // ea_id is added separately because the columns array does not contain it.
                strSql.Append(string.Format("{0},",ea_id));
			strSql.Append(string.Join(",",columns)); 
			strSql.Append(") values (");
                strSql.Append(string.Format("@{0},", ea_id));
			// A comma follows every placeholder except the last; with the eighteen entries in
			// columns that makes nineteen placeholders including @ea_id, matching the nineteen
			// parameters below.
			for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append(string.Format("@{0}", columns[i]));
				if (i != columns.Length - 1)
				{
					strSql.Append(',');
				}
			}
			strSql.Append(") ");

				// Parameters bind by name, so their order here does not have to follow columns,
				// but every placeholder needs a matching entry. A Guid.Empty value in a Guid field
				// and a DateTime.MinValue in a date field go in as NULL; strings and bits are
				// passed as they stand.
				SqlParameter[] parameters = {
						ea_idParam(model.ea_id==System.Guid.Empty?Convert.DBNull:model.ea_id),
						ea_empidParam(model.ea_empid==System.Guid.Empty?Convert.DBNull:model.ea_empid),
						ea_empNoteParam(model.ea_empNote),
						ea_tdateParam(model.ea_tdate==DateTime.MinValue?Convert.DBNull:model.ea_tdate),
						ea_yjdateParam(model.ea_yjdate==DateTime.MinValue?Convert.DBNull:model.ea_yjdate),
						ea_isyyParam(model.ea_isyy),
						ea_isfkParam(model.ea_isfk),
						ea_AvipParam(model.ea_Avip==System.Guid.Empty?Convert.DBNull:model.ea_Avip),
						ea_AnoteParam(model.ea_Anote),
						ea_AphoneParam(model.ea_Aphone),
						ea_BvipParam(model.ea_Bvip==System.Guid.Empty?Convert.DBNull:model.ea_Bvip),
						ea_BnoteParam(model.ea_Bnote),
						ea_BphoneParam(model.ea_Bphone),
						ea_yjztParam(model.ea_yjzt==System.Guid.Empty?Convert.DBNull:model.ea_yjzt),
						ea_clempParam(model.ea_clemp),
						ea_cempParam(model.ea_cemp==System.Guid.Empty?Convert.DBNull:model.ea_cemp),
						ea_cdateParam(model.ea_cdate==DateTime.MinValue?Convert.DBNull:model.ea_cdate),
						ea_udatParam(model.ea_udat==DateTime.MinValue?Convert.DBNull:model.ea_udat),
						ea_noteParam(model.ea_note)};
			int cmdresult;
			// Without a transaction the helper is given the connection string; with one it runs on
			// the transaction's connection, so an outer rollback also undoes this insert.
			if (tran==null){
                    cmdresult = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
               }
               else{
                   cmdresult = SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(), parameters);
			}
			// True when at least one row was affected; a plain single-row insert gives 1.
			if (cmdresult>0){
				return true;
			}
			else{
				return false;
			}
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Marriage_Model.SOLLAZO_Emp_Appointment_Model model, System.Data.SqlClient.SqlTransaction tran = null)
		{
			// Produces "update SOLLAZO_Emp_Appointment set  ea_empid = @ea_empid , ea_empNote =
			// @ea_empNote ,... where ea_id=@ea_id", so every column in the array is overwritten
			// from the model, including ones the caller did not mean to change.
			StringBuilder strSql=new StringBuilder();
                strSql.Append(string.Format("update {0} set ", TableName));
			for(int i = 0;i<columns.Length;i++)
			{
				strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
				if(i!=columns.Length-1)
				{
					strSql.Append(',');
				}
			}
                // Rows are matched only on ea_id. If the model's ea_id is Guid.Empty it is sent as
                // NULL, the comparison matches no row, and the method returns false.
                strSql.Append(" where ea_id=@ea_id  ");

				// Same value mapping as Add. @ea_id is used only by the where clause, and ea_index
				// is not touched.
				SqlParameter[] parameters = {
						ea_idParam(model.ea_id==System.Guid.Empty?Convert.DBNull:model.ea_id),
						ea_empidParam(model.ea_empid==System.Guid.Empty?Convert.DBNull:model.ea_empid),
						ea_empNoteParam(model.ea_empNote),
						ea_tdateParam(model.ea_tdate==DateTime.MinValue?Convert.DBNull:model.ea_tdate),
						ea_yjdateParam(model.ea_yjdate==DateTime.MinValue?Convert.DBNull:model.ea_yjdate),
						ea_isyyParam(model.ea_isyy),
						ea_isfkParam(model.ea_isfk),
						ea_AvipParam(model.ea_Avip==System.Guid.Empty?Convert.DBNull:model.ea_Avip),
						ea_AnoteParam(model.ea_Anote),
						ea_AphoneParam(model.ea_Aphone),
						ea_BvipParam(model.ea_Bvip==System.Guid.Empty?Convert.DBNull:model.ea_Bvip),
						ea_BnoteParam(model.ea_Bnote),
						ea_BphoneParam(model.ea_Bphone),
						ea_yjztParam(model.ea_yjzt==System.Guid.Empty?Convert.DBNull:model.ea_yjzt),
						ea_clempParam(model.ea_clemp),
						ea_cempParam(model.ea_cemp==System.Guid.Empty?Convert.DBNull:model.ea_cemp),
						ea_cdateParam(model.ea_cdate==DateTime.MinValue?Convert.DBNull:model.ea_cdate),
						ea_udatParam(model.ea_udat==DateTime.MinValue?Convert.DBNull:model.ea_udat),
						ea_noteParam(model.ea_note)};

			int cmdresult;
			if (tran==null)
			{
                    cmdresult = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
                }
                else
                {
                    cmdresult = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			}
			// False means no row had that ea_id, since the statement does not fail when nothing
			// matches.
			if (cmdresult>0){
				return true;
			}
			else{
				return false;
			}
		}
		/// <summary>
		/// 根据主键删除一条数据
		/// </summary>
		public bool DeleteItem(Guid key)
		{
            // Runs outside any transaction on the default connection.
            return DeleteItem(key, null);
		}
        /// <summary>
        /// 根据主键删除一条数据（事务）
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            // Produces "delete from SOLLAZO_Emp_Appointment  where ea_id=@ea_id ".
            strSql.Append(string.Format(" where {0}=@{0} ", ea_id));
            // The key is passed unchanged; unlike Add, Guid.Empty is not mapped to NULL here, so
            // it is compared as an ordinary value.
            SqlParameter param = ea_idParam(key);
            int cmdresult = 0;
            if (tran == null)
            {
                cmdresult = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                cmdresult = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            // True only when a row was removed; a missing key returns false and does not throw.
            if (cmdresult > 0)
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
            int count = 0;
            // Opens its own connection and transaction, so all keys are deleted together or none
            // are; the caller cannot take part in this transaction.
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (string key in keys)
                    {
                        // new Guid throws on a string that is not a valid Guid, which jumps to the
                        // rollback below and undoes earlier deletes in the batch. Keys that match
                        // no row just don't add to the count.
                        if (DeleteItem(new Guid(key), tran))
                        {
                            count++;
                        }
                    }
                    // Commits only once every key has been processed; for keys {a, b, missing},
                    // two rows are deleted and 2 is returned.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A failure in Rollback is swallowed so that the original exception is the one
                    // rethrown.
                    try { tran.Rollback(); }
                    catch { }
                    throw ex;
                }
            }
            return count;
        }
        
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            // The where text is inserted verbatim after "where", so it must be a non-empty
            // condition; values belong in param rather than in the string.
            strSql.Append(string.Format(" where {0} ", where));
            int count = 0;
            if (tran == null)
            {
                count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            // Number of rows removed, which may be zero or more than one.
            return count;
        }
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            // Runs without a transaction on the default connection.
            return DeleteWhereData(where, null, param);
        }
        
		/// <summary>
		/// 执行SQL语句，返回实例
        /// </summary>
        /// <param name="sql">执行SQL语句</param>
        /// <param name="commandParameters">参数</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            object returnValue;
            // Runs the caller's full SQL text, with no table name added, on the transaction when
            // one is given and on the default connection otherwise.
            if (tran != null)
            {
                returnValue = SQLServerHelper.ExecuteScalar(tran, System.Data.CommandType.Text, sql, commandParameters);
            }
            else
            {
                returnValue = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, System.Data.CommandType.Text, sql, commandParameters);
            }
            return returnValue;
        }
        /// <summary>
        /// 执行SQL语句，返回实例
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            // Lets the caller point the same call at another database through its own connection
            // string.
            return SQLServerHelper.ExecuteScalar(ConnectionString, System.Data.CommandType.Text, sql, commandParameters);
        }
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // No ordering and no transaction; the rows come back in whatever order the server
            // returns them.
            return GetWhereData(null, where, string.Empty, commandParameters);
        }
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects ea_id, then the columns array, then ea_index, so the result has all twenty
            // columns even though ea_index is not in columns.
            strSql.Append(string.Format(" Select {0},{1}", ea_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", ea_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // An empty string leaves out the Where or Order by clause; any other text is inserted
            // verbatim, so a condition such as "ea_empid=@ea_empid" needs a matching entry in
            // commandParameters.
            if (where != string.Empty)
                strSql.Append(string.Format(" Where {0} ", where));
            if (order != string.Empty)
                strSql.Append(string.Format(" Order by {0} ", order));

            DataTable resultTable = null;
            if (tran == null)
            {
                resultTable = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                resultTable = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }

            return resultTable;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">每页数量</param>
        /// <param name="query">查询条件/参数</param>
        /// <param name="count">总数量</param>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Hands paging to the base class with ea_id as the key column and this table's name;
            // count receives the total number of matching rows.
            return base.FastPageInfo(WebConnection.ConnectionString, SOLLAZO_Emp_Appointment_DAL.ea_id, SOLLAZO_Emp_Appointment_DAL.TableName,
                pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 游标分页
        /// </summary>
        /// <param name="execSql">SQL语句</param>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">每页数量</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recoredcount">总数量</param>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Pages over arbitrary SQL text supplied by the caller, not limited to this table;
            // both totals come back through the out parameters.
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 检测记录是否存在
        /// </summary>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select returns the single value 1 when a matching row exists and no row at
            // all otherwise, so the scalar result is null when nothing matches.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            var result = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param);
            if (result != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Takes both the SQL text and its parameters from the query object, and always runs on the
        /// default connection without a transaction.
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
		#endregion


        /// <summary>
        /// Every column except ea_id and ea_index. Its order sets the column order in Add's insert,
        /// in Update's set list and in GetWhereData's select, so a new column must be added here as
        /// well as to the static names, a factory, GetParam and both parameter arrays.
        /// </summary>
        public string[] columns = { ea_empid, ea_empNote, ea_tdate, ea_yjdate, ea_isyy, ea_isfk, ea_Avip, ea_Anote, ea_Aphone, ea_Bvip, ea_Bnote, ea_Bphone, ea_yjzt, ea_clemp, ea_cemp, ea_cdate, ea_udat, ea_note };
    }
}
