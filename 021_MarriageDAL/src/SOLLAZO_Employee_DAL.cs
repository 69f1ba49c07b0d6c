/*
 * Maps the SOLLAZO_Employee table to parameterized SQL Server commands: insert, update, delete by
 * key or by condition, filtered selects, scalar queries, existence checks and paging. The static
 * column-name strings feed both the SQL text and the typed SqlParameter builders, so a column, its
 * placeholder and its parameter share one spelling. Add and Update read a SOLLAZO_Employee_Model
 * and turn empty Guids and DateTime.MinValue into NULL, while the condition-based methods splice
 * caller text into the statement and take caller-built parameters. Commands go through
 * SQLServerHelper, and paging goes to the inherited SqlPagingHandler helpers.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;
using Marriage_Model;
namespace Marriage_DAL
{
    /// <summary>
    /// Data access for the SOLLAZO_Employee table. Each method with a SqlTransaction argument runs
    /// on that transaction when it is non-null, otherwise on its own connection from
    /// WebConnection.ConnectionString.
    /// </summary>
    public class SOLLAZO_Employee_DAL : SqlPagingHandler
    {
        /// <summary>
        /// Each name here is used three ways: verbatim in generated SQL, as the parameter name
        /// after an "@" prefix, and as SourceColumn. Renaming a constant therefore changes all
        /// three at once.
        /// </summary>
        public static string TableName = "SOLLAZO_Employee";
        /// <summary>
        /// e_id is the key in every where clause built here and the key handed to paging. e_index
        /// is read by GetWhereData and resolvable through GetParam, but is never written.
        /// </summary>
        public static string e_id = "e_id";
        public static string e_did = "e_did";
        public static string e_name = "e_name";
        public static string e_sex = "e_sex";
        public static string e_idCard = "e_idCard";
        public static string e_nativePlace = "e_nativePlace";
        public static string e_contact = "e_contact";
        public static string e_wdate = "e_wdate";
        public static string e_index = "e_index";
        public static string e_sort = "e_sort";
        public static string e_cdate = "e_cdate";
        public static string e_udate = "e_udate";
        public static string e_lgdate = "e_lgdate";
        public static string e_note = "e_note";
        public static string e_show = "e_show";

        /// <summary>
        /// These are the columns that Add and Update write and that GetWhereData selects, in this
        /// order. e_id is left out because it is appended separately as the key. e_index is left
        /// out, so an insert never supplies it and an update never changes it. With these 13
        /// entries, Add inserts 14 columns counting e_id.
        /// </summary>
        public string[] columns = new string[] { e_did, e_name, e_sex, e_idCard, e_nativePlace, e_contact, e_wdate, e_sort, e_cdate, e_udate, e_lgdate, e_note, e_show };

        /// <summary>
        /// Builds a typed parameter for one of the fifteen column constants, for callers composing
        /// their own conditions for GetWhereData, DeleteWhereData or isExist. The match is an
        /// exact, case-sensitive string comparison, so "E_NAME" does not resolve. Any other name
        /// throws an Exception whose message says no parameter builder fits the column.
        /// </summary>
        public SqlParameter GetParam(String columnName,object value)
        {
            SqlParameter param = null;
            if (e_id == columnName)
            {
                param = e_idParam(value);
            }
            else if (e_did == columnName)
            {
                param = e_didParam(value);
            }
            else if (e_name == columnName)
            {
                param = e_nameParam(value);
            }
            else if (e_sex == columnName)
            {
                param = e_sexParam(value);
            }
            else if (e_idCard == columnName)
            {
                param = e_idCardParam(value);
            }
            else if (e_nativePlace == columnName)
            {
                param = e_nativePlaceParam(value);
            }
            else if (e_contact == columnName)
            {
                param = e_contactParam(value);
            }
            else if (e_wdate == columnName)
            {
                param = e_wdateParam(value);
            }
            else if (e_index == columnName)
            {
                param = e_indexParam(value);
            }
            else if (e_sort == columnName)
            {
                param = e_sortParam(value);
            }
            else if (e_cdate == columnName)
            {
                param = e_cdateParam(value);
            }
            else if (e_udate == columnName)
            {
                param = e_udateParam(value);
            }
            else if (e_lgdate == columnName)
            {
                param = e_lgdateParam(value);
            }
            else if (e_note == columnName)
            {
                param = e_noteParam(value);
            }
            else if (e_show == columnName)
            {
                param = e_showParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
		
        //e_id
        private SqlParameter e_idParam(object value)
        {
            // Each builder fixes the SQL type and size. Guid columns are UniqueIdentifier of 16
            // bytes, text columns are NVarChar with that column's character limit, dates are
            // DateTime, numbers are Int and e_show is Bit. The value is stored unchanged, so any
            // mapping to DBNull must happen before the call.
            return new SqlParameter("@" + e_id, SqlDbType.UniqueIdentifier, 16) { SourceColumn = e_id, Value = value };
        }
        //e_did
        private SqlParameter e_didParam(object value)
        {
            return new SqlParameter("@" + e_did, SqlDbType.UniqueIdentifier, 16) { SourceColumn = e_did, Value = value };
        }
        //e_name
        private SqlParameter e_nameParam(object value)
        {
            return new SqlParameter("@" + e_name, SqlDbType.NVarChar, 50) { SourceColumn = e_name, Value = value };
        }
        //e_sex
        private SqlParameter e_sexParam(object value)
        {
            return new SqlParameter("@" + e_sex, SqlDbType.NVarChar, 2) { SourceColumn = e_sex, Value = value };
        }
        //e_idCard
        private SqlParameter e_idCardParam(object value)
        {
            return new SqlParameter("@" + e_idCard, SqlDbType.NVarChar, 50) { SourceColumn = e_idCard, Value = value };
        }
        //e_nativePlace
        private SqlParameter e_nativePlaceParam(object value)
        {
            return new SqlParameter("@" + e_nativePlace, SqlDbType.NVarChar, 50) { SourceColumn = e_nativePlace, Value = value };
        }
        //e_contact
        private SqlParameter e_contactParam(object value)
        {
            return new SqlParameter("@" + e_contact, SqlDbType.NVarChar, 100) { SourceColumn = e_contact, Value = value };
        }
        //e_wdate
        private SqlParameter e_wdateParam(object value)
        {
            // DateTime.MinValue lies outside the range of SQL DateTime, which starts in 1753. For
            // that reason Add and Update send DBNull in its place for all four date columns.
            return new SqlParameter("@" + e_wdate, SqlDbType.DateTime) { SourceColumn = e_wdate, Value = value };
        }
        //e_index
        private SqlParameter e_indexParam(object value)
        {
            return new SqlParameter("@" + e_index, SqlDbType.Int, 4) { SourceColumn = e_index, Value = value };
        }
        //e_sort
        private SqlParameter e_sortParam(object value)
        {
            return new SqlParameter("@" + e_sort, SqlDbType.Int, 4) { SourceColumn = e_sort, Value = value };
        }
        //e_cdate
        private SqlParameter e_cdateParam(object value)
        {
            return new SqlParameter("@" + e_cdate, SqlDbType.DateTime) { SourceColumn = e_cdate, Value = value };
        }
        //e_udate
        private SqlParameter e_udateParam(object value)
        {
            return new SqlParameter("@" + e_udate, SqlDbType.DateTime) { SourceColumn = e_udate, Value = value };
        }
        //e_lgdate
        private SqlParameter e_lgdateParam(object value)
        {
            return new SqlParameter("@" + e_lgdate, SqlDbType.DateTime) { SourceColumn = e_lgdate, Value = value };
        }
        //e_note
        private SqlParameter e_noteParam(object value)
        {
            return new SqlParameter("@" + e_note, SqlDbType.NVarChar, 255) { SourceColumn = e_note, Value = value };
        }
        //e_show
        private SqlParameter e_showParam(object value)
        {
            return new SqlParameter("@" + e_show, SqlDbType.Bit, 1) { SourceColumn = e_show, Value = value };
        }
        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(SOLLAZO_Employee_Model model,SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            // Builds "insert into SOLLAZO_Employee(e_id,e_did,...,e_show) values
            // (@e_id,@e_did,...,@e_show)". e_id goes first in both lists, then columns in array
            // order.
            strSql.Append("insert into " + TableName + "(");
            strSql.Append(e_id + ",");
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append("@" + e_id + ",");
            for (int iLoop = 0; iLoop < columns.Length; iLoop++)
            {
                strSql.Append("@" + columns[iLoop]);
                if (iLoop != columns.Length - 1)
                {
                    strSql.Append(",");
                }
            }
            strSql.Append(") ");

            // SqlClient binds text-command parameters by name, so only the names must match the
            // placeholders built above; the order in this array does not matter. A Guid.Empty
            // value and DateTime.MinValue dates become DBNull. Strings, e_sort and e_show go in
            // exactly as the model holds them.
            SqlParameter[] paramaters = new SqlParameter[] {e_idParam(model.e_id == Guid.Empty ? (object)DBNull.Value : (object)model.e_id),
e_didParam(model.e_did == Guid.Empty ? (object)DBNull.Value : (object)model.e_did),
e_nameParam(model.e_name),
e_sexParam(model.e_sex),
e_idCardParam(model.e_idCard),
e_nativePlaceParam(model.e_nativePlace),
e_contactParam(model.e_contact),
e_wdateParam(model.e_wdate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_wdate),
e_sortParam(model.e_sort),
e_cdateParam(model.e_cdate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_cdate),
e_udateParam(model.e_udate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_udate),
e_lgdateParam(model.e_lgdate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_lgdate),
e_noteParam(model.e_note),
e_showParam(model.e_show)
            };

            int iRow = 0;
            if (tran != null)
            {
                iRow = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), paramaters);
            }
            else
            {
                iRow = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), paramaters);
            }
            // Success means at least one row was affected. A single-row insert reports 1, giving
            // true.
            if (iRow > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(SOLLAZO_Employee_Model model,SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            for (int iLoop = 0; iLoop < columns.Length; iLoop++)
            {
                // Each pass emits " col = @col ", with a comma after every column but the last,
                // e.g. "update SOLLAZO_Employee set  e_did = @e_did , e_name = @e_name ,...".
                // Every listed column is overwritten. A caller changing one field must therefore
                // pass a fully loaded model, or the other fields take the model's current values,
                // with empty Guids and MinValue dates stored as NULL.
                strSql.Append(" " + columns[iLoop] + " = @" + columns[iLoop] + " ");
                if (iLoop != columns.Length - 1)
                {
                    strSql.Append(",");
                }
            }
            // The key comes from model.e_id. When it is Guid.Empty the parameter is NULL, and
            // "e_id = NULL" matches no row under SQL Server's default ANSI null handling, so
            // Update returns false.
            strSql.Append(" where " + e_id + "=@" + e_id + "  ");
            // This is the same parameter set as Add. Here @e_id feeds only the where clause, while
            // the other thirteen feed the set list.
            SqlParameter[] paramaters = new SqlParameter[] {e_idParam(model.e_id == Guid.Empty ? (object)DBNull.Value : (object)model.e_id),
e_didParam(model.e_did == Guid.Empty ? (object)DBNull.Value : (object)model.e_did),
e_nameParam(model.e_name),
e_sexParam(model.e_sex),
e_idCardParam(model.e_idCard),
e_nativePlaceParam(model.e_nativePlace),
e_contactParam(model.e_contact),
e_wdateParam(model.e_wdate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_wdate),
e_sortParam(model.e_sort),
e_cdateParam(model.e_cdate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_cdate),
e_udateParam(model.e_udate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_udate),
e_lgdateParam(model.e_lgdate == DateTime.MinValue ? (object)DBNull.Value : (object)model.e_lgdate),
e_noteParam(model.e_note),
e_showParam(model.e_show)
            };
            int iRow = 0;
            if (tran != null)
            {
                iRow = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), paramaters);
            }
            else
            {
                iRow = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), paramaters);
            }
            // An id that matches no row, such as one already deleted, yields false rather than an
            // exception.
            if (iRow > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes one row on its own connection by passing a null transaction to the overload
        /// below.
        /// </summary>
        public bool DeleteItem(Guid key)
        {
            return DeleteItem(key, null);
        }
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + e_id + "=@" + e_id + " ");
            // Unlike Add and Update, the key is passed as given and is not mapped to DBNull.
            SqlParameter param = e_idParam(key);
            int iRow = 0;
            if (tran != null)
            {
                iRow = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                iRow = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            if (iRow > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes rows by string ids inside one transaction on a connection opened here, and
        /// returns how many rows were removed. Each string must parse through new Guid(string), so
        /// one malformed id throws mid-loop and rolls back the deletions already made. Ids matching
        /// nothing are not counted, nor is the same id given twice, since its second delete affects
        /// 0 rows. An empty array commits nothing and returns 0.
        /// </summary>
        public int DeleteList(string[] keys)
        {
            int count = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // The same transaction goes to every DeleteItem call, so all deletions run on this
                // connection and commit together.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (var key in keys)
                    {
                        if (DeleteItem(new Guid(key), tran))
                        {
                            count++;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A failure during rollback is swallowed, so the exception from the delete
                    // loop is the one that propagates.
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {

                    }
                    // The caller receives the exception and no count, and the using block still
                    // closes the connection.
                    throw ex;
                }
            }
            return count;
        }

        /// <summary>
        /// 通过条件删除记录
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // Removes every row matching a caller-written condition, e.g. "e_did=@e_did" together
            // with GetParam(e_did, id). It returns the affected-row count, which may be zero or
            // many. The condition text is inserted as is, so its placeholders must match the
            // supplied parameter names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + where + " ");
            int iRow = 0;
            if (tran == null)
            {
                iRow = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                iRow = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            // Unlike DeleteItem, this returns the raw row count rather than a bool.
            return iRow;
        }
        /// <summary>
        /// 通过条件删除记录
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            // A convenience overload that runs on its own connection.
            return DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// 返回依据sql语句返回指定表的首行首列数据
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // Runs any caller SQL, not limited to this table, and returns the first column of the
            // first row.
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
        /// 返回依据sql语句返回指定表的首行首列数据
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            // Uses the given connection string instead of WebConnection.ConnectionString and never
            // joins a transaction.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        /// <summary>
        /// 返回指定条件的数据
        /// </summary>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // Passes string.Empty as the order, which the full overload omits, so rows come back
            // in no guaranteed order.
            return GetWhereData(null, @where, string.Empty, commandParameters);
        }
        /// <summary>
        /// 返回指定条件的数据
        /// </summary>
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            // Runs without a transaction, on a connection opened by the helper.
            return GetWhereData(null, where, order, commandParameters);
        }
        /// <summary>
        /// 从表TableName中通过构造的查询条件获取数据
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string @where, string order, params SqlParameter[] commandParameters)
        {

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The result columns are e_id, then the columns array in order, then e_index, e.g. "
            // Select e_id,e_did,...,e_show,e_index From SOLLAZO_Employee ". This read is the only
            // place in this class where e_index appears in SQL.
            strSql.Append(string.Format(" Select {0},{1}", e_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", e_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Only an exact empty string drops a clause. Otherwise where must be a valid condition
            // and order a valid order-by list, such as "e_sort desc".
            if (where != string.Empty)
            {
                strSql.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                strSql.Append(string.Format(" Order by {0} ", order));
            }
            DataTable dtaData = null;
            if (tran == null)
            {
                dtaData = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                dtaData = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return dtaData;
        }
        /// <summary>
        /// 通过分页查询表TableName获取分页数据
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Delegates to the inherited FastPageInfo with e_id as the key column and this table
            // as the source. How the query filters and how pages are numbered are decided there,
            // and count is filled by that helper.
            return this.FastPageInfo(WebConnection.ConnectionString, e_id, TableName, pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// 根据SQL语句通过游标分页的方式获取数据
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Pages over whatever SQL text arrives in execSql rather than over this table, through
            // the inherited cursor-based helper. pageCount and recoredcount are that helper's
            // outputs.
            return this.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        /// <summary>
        /// 判断某条件的数据是否存在
        /// </summary>
        public bool isExist(string @where, params SqlParameter[] param)
        {
            // Wraps the condition in EXISTS. With a match the statement yields a single 1, and
            // with none it yields no row at all.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            // An empty result comes back from the scalar call as null, which makes the method
            // return false. The value 1 from a match is non-null, giving true.
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 执行一条SQL语句
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            // The MyQuery object supplies both the SQL text and its parameter list, and both are
            // read at call time, so the query must be fully built before this call.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),query.ToParameter().ToArray());
        }

        /// <summary>
        /// 执行一条Sql语句通过传入的SQL语句进行查询
        /// </summary>
        public DataTable QueryData(string sql)
        {
            // Runs the text with no parameters, so any values must already be embedded in sql.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql);
        }
        /// <summary>
        /// 执行一条SQL语句
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            // Uses the same SQL and parameters as QueryData(MyQuery) but returns only the first
            // column of the first row.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
    }
}
