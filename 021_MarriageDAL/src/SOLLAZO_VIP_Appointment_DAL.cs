/*
 * Reads and writes rows of SOLLAZO_VIP_Appointment by building SQL from the static name fields and
 * the fourteen-entry columns array. Values are bound through SqlParameter builders typed per
 * column. Methods that take a SqlTransaction use it when it is non-null; otherwise they run on
 * WebConnection.ConnectionString via SQLServerHelper. Before binding, Add and Update turn
 * Guid.Empty and DateTime.MinValue into DBNull but pass string fields unchanged. DeleteList wraps
 * repeated DeleteItem calls in one transaction of its own, paging is delegated to the
 * SqlPagingHandler base, and QueryData and QueryScalarData run the SQL and parameters a MyQuery
 * object builds.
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
    /// Of SqlPagingHandler, only FastPageInfo and CursorPageInfo are used, one per paging method.
    /// </summary>
    public class SOLLAZO_VIP_Appointment_DAL : SqlPagingHandler
    {
        #region 表列名
        /// <summary>
        /// Each name below is pasted into SQL text and used as a GetParam key. It must therefore
        /// equal the database column and the suffix of the "@" placeholder its builder creates.
        /// </summary>
        public static string TableName = @"SOLLAZO_VIP_Appointment";
        /// <summary>
        /// va_id is the key that Update and DeleteItem filter on and that PageingQuery hands to
        /// FastPageInfo. It sits outside columns, so an update never sets it.
        /// </summary>
        public static string va_id = @"va_id";
        public static string va_vid = @"va_vid";
        /// <summary>
        /// va_tdate, va_adate, va_cdate and va_udate are DateTime columns. Add and Update store
        /// their unset value, DateTime.MinValue, as NULL.
        /// </summary>
        public static string va_tdate = @"va_tdate";
        public static string va_adate = @"va_adate";
        public static string va_AAdviser = @"va_AAdviser";
        public static string va_BAdviser = @"va_BAdviser";
        public static string va_Bvid = @"va_Bvid";
        public static string va_Bnote = @"va_Bnote";
        public static string va_Bphone = @"va_Bphone";
        public static string va_yjztid = @"va_yjztid";
        public static string va_clemp = @"va_clemp";
        /// <summary>
        /// va_index is read by GetWhereData but missing from columns, so Add and Update never write
        /// it.
        /// </summary>
        public static string va_index = @"va_index";
        /// <summary>
        /// va_cdate and va_cemp are in columns like the rest, so Update rewrites them too. A model
        /// without them set clears them to NULL.
        /// </summary>
        public static string va_cdate = @"va_cdate";
        public static string va_udate = @"va_udate";
        public static string va_cemp = @"va_cemp";
        public static string va_note = @"va_note";
        #endregion
        #region	数据参数化（只构造数据对应的参数）
        /// <summary>
        /// 数据参数化
        /// </summary>
        /// <param name="columnName">列的名称</param>
        /// <param name="value">数据(eg:varuid)</param>
        /// <returns>列对应的参数</returns>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter result=null;
            // Names are compared with string ==, ordinal and case-sensitive, in a chain covering
            // all sixteen names. Example: GetParam("va_Bphone", "x") gives an NVarChar(50)
            // parameter @va_Bphone holding "x", while "va_bphone" falls through to the exception.
            if (va_id==columnName)
            {
                result = va_idParam(value);
            }
            else if (va_vid==columnName)
            {
                result = va_vidParam(value);
            }
            else if (va_tdate==columnName)
            {
                result = va_tdateParam(value);
            }
            else if (va_adate==columnName)
            {
                result = va_adateParam(value);
            }
            else if (va_AAdviser==columnName)
            {
                result = va_AAdviserParam(value);
            }
            else if (va_BAdviser==columnName)
            {
                result = va_BAdviserParam(value);
            }
            else if (va_Bvid==columnName)
            {
                result = va_BvidParam(value);
            }
            else if (va_Bnote==columnName)
            {
                result = va_BnoteParam(value);
            }
            else if (va_Bphone==columnName)
            {
                result = va_BphoneParam(value);
            }
            else if (va_yjztid==columnName)
            {
                result = va_yjztidParam(value);
            }
            else if (va_clemp==columnName)
            {
                result = va_clempParam(value);
            }
            else if (va_index==columnName)
            {
               result= va_indexParam(value);
            }
            else if (va_cdate==columnName)
            {
                result = va_cdateParam(value);
            }
            else if (va_udate==columnName)
            {
                result = va_udateParam(value);
            }
            else if (va_cemp==columnName)
            {
                result = va_cempParam(value);
            }
            else if (va_note==columnName)
            {
                result = va_noteParam(value);
            }
            else
            {
                // Unknown names and null both end here with a plain Exception.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return result;
        }
        #endregion
        #region  对象数据参数化（构造每个字段对应的参数）
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_idParam(object value)
        {
            // The value is stored as given; Add and Update do the DBNull mapping before calling,
            // but DeleteItem does not. SourceColumn only matters when a DataAdapter uses the
            // parameter.
            return new SqlParameter("@va_id", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "va_id",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_vidParam(object value)
        {
            return new SqlParameter("@va_vid", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "va_vid",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_tdateParam(object value)
        {
            // DateTime is fixed-size, so no size argument is given. SQL Server datetime's range
            // does not reach DateTime.MinValue, and Add and Update send that value as DBNull.
            return new SqlParameter("@va_tdate", SqlDbType.DateTime)
            {
                SourceColumn = "va_tdate",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_adateParam(object value)
        {
            return new SqlParameter("@va_adate", SqlDbType.DateTime)
            {
                SourceColumn = "va_adate",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_AAdviserParam(object value)
        {
            // For NVarChar, size 50 counts characters. The two adviser names, va_Bphone and
            // va_clemp, are declared with this length.
            return new SqlParameter("@va_AAdviser", SqlDbType.NVarChar, 50)
            {
                SourceColumn = "va_AAdviser",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_BAdviserParam(object value)
        {
            return new SqlParameter("@va_BAdviser", SqlDbType.NVarChar, 50)
            {
                SourceColumn = "va_BAdviser",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_BvidParam(object value)
        {
            return new SqlParameter("@va_Bvid", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "va_Bvid",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_BnoteParam(object value)
        {
            // va_Bnote and va_note are the two parameters declared with 255 characters.
            return new SqlParameter("@va_Bnote", SqlDbType.NVarChar, 255)
            {
                SourceColumn = "va_Bnote",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_BphoneParam(object value)
        {
            return new SqlParameter("@va_Bphone", SqlDbType.NVarChar, 50)
            {
                SourceColumn = "va_Bphone",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_yjztidParam(object value)
        {
            // va_yjztid is a Guid like va_vid and va_Bvid, and gets the same Guid.Empty-to-DBNull
            // mapping in Add and Update.
            return new SqlParameter("@va_yjztid", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "va_yjztid",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_clempParam(object value)
        {
            return new SqlParameter("@va_clemp", SqlDbType.NVarChar, 50)
            {
                SourceColumn = "va_clemp",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_indexParam(object value)
        {
            // A 4-byte Int. Add and Update never create this parameter.
            return new SqlParameter("@va_index", SqlDbType.Int, 4)
            {
                SourceColumn = "va_index",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_cdateParam(object value)
        {
            return new SqlParameter("@va_cdate", SqlDbType.DateTime)
            {
                SourceColumn = "va_cdate",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_udateParam(object value)
        {
            return new SqlParameter("@va_udate", SqlDbType.DateTime)
            {
                SourceColumn = "va_udate",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_cempParam(object value)
        {
            // va_cemp is bound as a UniqueIdentifier while va_clemp is NVarChar text, so the two
            // take different value types.
            return new SqlParameter("@va_cemp", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "va_cemp",
                Value = value
            };
        }
        /// <summary>
        /// 对象数据参数化
        /// </summary>
        /// <param name="value">对象数据</param>
        /// <returns>参数</returns>
        SqlParameter va_noteParam(object value)
        {
            return new SqlParameter("@va_note", SqlDbType.NVarChar, 255)
            {
                SourceColumn = "va_note",
                Value = value
            };
        }
        #endregion
        #region 增删改
        #region	增加
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">SOLLAZO_VIP_Appointment实体类</param>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <returns>成功返回true，反之，false</returns>
        public bool Add(SOLLAZO_VIP_Appointment_Model model, SqlTransaction tran = null)
        {
            // Inserts va_id plus the fourteen columns, with a values list of the same names
            // prefixed by "@". Example: "insert into
            // SOLLAZO_VIP_Appointment(va_id,va_vid,...,va_note) values
            // (@va_id,@va_vid,...,@va_note) ". va_index is never written here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + TableName + "(");
            strSql.Append(va_id). Append(",");
            strSql.Append(string.Join(",",columns));
            strSql.Append(") values (");
            strSql.Append("@" + va_id + ",");

            for (int i = 0; i < columns.Length;i++ )
            {
                strSql.Append("@"+columns[i]);
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
      
            // Parameters bind by name, so the order here need not match columns, but each of the
            // fifteen placeholders needs one entry. Guid fields equal to Guid.Empty and DateTime
            // fields equal to DateTime.MinValue go in as DBNull. The six string fields are bound
            // as they are, with no null mapping.
            SqlParameter[] parameters = {
					   va_idParam(model.va_id == System.Guid.Empty? DBNull.Value: (object)model.va_id),
					   va_vidParam(model.va_vid == System.Guid.Empty? DBNull.Value: (object)model.va_vid),
					   va_tdateParam(model.va_tdate == System.DateTime.MinValue? DBNull.Value: (object)model.va_tdate),
					   va_adateParam(model.va_adate == System.DateTime.MinValue? DBNull.Value: (object)model.va_adate),
					   va_AAdviserParam(model.va_AAdviser),
					   va_BAdviserParam(model.va_BAdviser),
					   va_BvidParam(model.va_Bvid == System.Guid.Empty? DBNull.Value: (object)model.va_Bvid),
					   va_BnoteParam(model.va_Bnote),
					   va_BphoneParam(model.va_Bphone),
					   va_yjztidParam(model.va_yjztid == System.Guid.Empty? DBNull.Value: (object)model.va_yjztid),
					   va_clempParam(model.va_clemp),
					   va_cdateParam(model.va_cdate == System.DateTime.MinValue? DBNull.Value: (object)model.va_cdate),
					   va_udateParam(model.va_udate == System.DateTime.MinValue? DBNull.Value: (object)model.va_udate),
					   va_cempParam(model.va_cemp == System.Guid.Empty? DBNull.Value: (object)model.va_cemp),
					   va_noteParam(model.va_note)};
            int n = 0;
            // With a transaction, the insert commits or rolls back with the caller's other work;
            // without one, it runs alone on the default connection string.
            if (tran != null)
            {
                n = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                n = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
          
            // One affected row gives true; zero gives false.
            if (n > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">SOLLAZO_VIP_Appointment实体类</param>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <returns>成功返回true,反之，false</returns>
        public bool Update(SOLLAZO_VIP_Appointment_Model model, SqlTransaction tran = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            // Produces " va_vid = @va_vid , va_tdate = @va_tdate , ... va_note = @va_note ",
            // setting all fourteen columns from the model on every call. A partially filled model
            // overwrites stored values with NULL or with whatever its string fields hold.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(" " + columns[i] + " = @" + columns[i] + " ");
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            // The key goes through the Guid.Empty-to-DBNull mapping, and "va_id = NULL" matches no
            // row under standard NULL comparison. An unset key therefore changes nothing and
            // Update returns false.
            strSql.Append(" where " + va_id + "=@" + va_id + "  ");

            // Uses the same fifteen parameters and mappings as Add; keep the two lists in step
            // when columns change.
            SqlParameter[] parameters = {
					   va_idParam(model.va_id == System.Guid.Empty? DBNull.Value: (object)model.va_id),
					   va_vidParam(model.va_vid == System.Guid.Empty? DBNull.Value: (object)model.va_vid),
					   va_tdateParam(model.va_tdate == System.DateTime.MinValue? DBNull.Value: (object)model.va_tdate),
					   va_adateParam(model.va_adate == System.DateTime.MinValue? DBNull.Value: (object)model.va_adate),
					   va_AAdviserParam(model.va_AAdviser),
					   va_BAdviserParam(model.va_BAdviser),
					   va_BvidParam(model.va_Bvid == System.Guid.Empty? DBNull.Value: (object)model.va_Bvid),
					   va_BnoteParam(model.va_Bnote),
					   va_BphoneParam(model.va_Bphone),
					   va_yjztidParam(model.va_yjztid == System.Guid.Empty? DBNull.Value: (object)model.va_yjztid),
					   va_clempParam(model.va_clemp),
					   va_cdateParam(model.va_cdate == System.DateTime.MinValue? DBNull.Value: (object)model.va_cdate),
					   va_udateParam(model.va_udate == System.DateTime.MinValue? DBNull.Value: (object)model.va_udate),
					   va_cempParam(model.va_cemp == System.Guid.Empty? DBNull.Value: (object)model.va_cemp),
					   va_noteParam(model.va_note)};
            int n = 0;
            if (tran != null)
            {
                n = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                n = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            
            if (n > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 删除数据项
        /// <summary>
        /// 通过主键删除一条数据
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns>成功返回true,反之，false</returns>
        public bool DeleteItem(Guid key)
        {
            // Runs with no transaction, on WebConnection.ConnectionString.
            return DeleteItem(key, null);
        }
        /// <summary>
        /// 通过主键删除一条数据
        /// </summary>
        /// <param name="key">主键</param>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <returns>成功返回true,反之，false</returns>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + va_id + "=@" + va_id + " ");

            // The key is bound as given, without the DBNull mapping used by Add and Update.
            SqlParameter param = va_idParam(key);
            int n = 0;
            if (tran != null)
            {
                n = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                n = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }

            // An unknown key returns false instead of throwing.
            if (n > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 在一个事务中删除一组数据
        /// </summary>
        /// <param name="keys">String类型数组</param>
        /// <returns>成功删除数据的条数</returns>
        public int DeleteList(string[] keys)
        {
            // n counts only the keys whose delete removed a row.
            int n = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // This transaction is passed into every DeleteItem call, so all deletes share one
                // commit.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (string item in keys)
                    {
                        // A malformed key string makes new Guid throw, jumping to the catch and
                        // undoing this call's earlier deletes. A null keys array throws from
                        // foreach and is handled the same way.
                        if (DeleteItem(new Guid(item),tran))
                        {
                            n++;
                        }
                    }
                    // Reached only when every key has been processed; an empty array commits an
                    // empty transaction and returns 0.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    //过程中如果出现了异常，我们会回滚
                    //秘密：如果你不回滚，事务回无限期的挂起的，会锁住资源。sql默认的加一个更新锁，会把所有的数据锁死
                    try
                    {
                        // Errors from Rollback itself are dropped, so the exception that started
                        // the rollback is the one rethrown.
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    throw ex;
                }
            }
            // Example: five valid keys, two of which match no row, return 3.
            return n;
        }
        /// <summary>
        /// 通过条件删除数据
        /// </summary>
        /// <param name="where">where语句中的查询条件</param>
        /// <param name="param">参数(可变参数)</param>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <returns>删除数据的条数</returns>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // where is inserted verbatim, so it must be a non-empty condition and its values
            // belong in param. Example: DeleteWhereData("va_vid=@va_vid", GetParam("va_vid", id))
            // removes every row with that va_vid and returns how many were removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + where + " ");
            int n = 0;
            if (tran == null)
            {
                n = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                n = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            return n;
        }
        /// <summary>
        /// 通过条件删除数据
        /// </summary>
        /// <param name="where">where语句中的查询条件</param>
        /// <param name="param">参数(可变参数)</param>
        /// <returns>删除数据的条数</returns>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            // Forwards a null transaction, so the delete runs on WebConnection.ConnectionString.
            return DeleteWhereData(where, null, param);
        }
        #endregion
        #endregion

        #region 条件查询
        /// <summary>
        /// 查询的时候事务驱动器
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="tran">SqlTransaction类型</param>
        /// <param name="commandParameters">可变参数</param>
        /// <returns>object</returns>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // With a transaction, the query runs on that transaction's connection and sees the
            // caller's uncommitted changes.
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran,CommandType.Text, sql, commandParameters);
            }
            else
            {
                return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
            }
        }
        /// <summary>
        /// 通过指定链接串执行查询
        /// </summary>
        /// <param name="ConnectionString">Sql链接串</param>
        /// <param name="sql">查询语句</param>
        /// <param name="commandParameters">可变参数</param>
        /// <returns>object</returns>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            // A literal null as the second argument matches both ExecuteScalar overloads and does
            // not compile; cast it to SqlTransaction or string.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        /// <summary>
        /// 通过条件查询数据
        /// </summary>
        /// <param name="where">where语句中的查询条件</param>
        /// <param name="commandParameters">可变参数</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // Passes a null transaction and string.Empty as order, so no ORDER BY is added.
            return GetWhereData(null, where, string.Empty, commandParameters);
        }
        /// <summary>
        /// 通过条件查询数据
        /// </summary>
        /// <param name="where">where语句中的查询条件</param>
        /// <param name="order">order by语句中的排序条件</param>
        /// <param name="commandParameters">可变参数</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetWhereData(string where,string order,params SqlParameter[] commandParameters)
        {
            // Uses a null transaction; where and order pass through unchanged.
            return GetWhereData(null, where,order, commandParameters);
        }
        /// <summary>
        /// 通过条件查询数据
        /// </summary>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <param name="where">where语句中的查询条件</param>
        /// <param name="order">order by语句中的排序条件</param>
        /// <param name="commandParameters">可变参数</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            // Output columns run va_id, then the fourteen columns in array order, then va_index,
            // as in " Select va_id,va_vid,va_tdate,...,va_note,va_index From
            // SOLLAZO_VIP_Appointment ".
            strSql.Append(" Select " + va_id + "," +string.Join(",",columns));
            strSql.Append("," + va_index );   
            strSql.Append(" From " + TableName + " ");
            // Only string.Empty skips the Where clause, so "" as where returns the whole table.
            if (where != string.Empty)
            {
                strSql.Append(" Where " + where + " ");
            }
            // order is pasted after "Order by" as written, for example "va_adate desc".
            if (order != string.Empty)
            {
                strSql.Append(" Order by " + order + " ");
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
        #endregion
        #region 数据分页
        #region 普通分页代理
        /// <summary>
        /// 分页查询方法(使用条件类)
        /// </summary>
        /// <param name="pageindex">页索引</param>
        /// <param name="pagesize">页大小</param>
        /// <param name="query">查询条件</param>
        /// <param name="count">总记录数</param>
        /// <returns>结果集</returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Passes va_id and TableName with the MyQuery to the base routine, which sets count.
            return base.FastPageInfo(WebConnection.ConnectionString, va_id, TableName, pageindex, pagesize, query, out count);
        }
        #endregion
        #region 光标级别的分页
        /// <summary>
        /// 光标级别的分页
        /// </summary>
        /// <param name="execSql">执行sql</param>
        /// <param name="pageindex">页索引</param>
        /// <param name="pagesize">页大小</param>
        /// <param name="pageCount">页数</param>
        /// <param name="recoredcount">总记录数</param>
        /// <returns>结果集</returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // execSql goes to the base unchanged; only the connection string is added here.
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize,out pageCount,out recoredcount);
        }
        #endregion
        #endregion
        #region 是否存在
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="param">参数</param>
        /// <returns>true ? 存在 : !</returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // Example: where "va_vid=@va_vid" builds "Select 1 Where Exists (Select 1 From
            // SOLLAZO_VIP_Appointment where va_vid=@va_vid)". It returns one row holding 1 if any
            // row matches and no row otherwise.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            // ADO.NET ExecuteScalar returns null for an empty result, which is read here as not
            // found.
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param) != null)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region 字符串列实例化
        /// <summary>
        /// Holds the fourteen non-key columns; this order fixes column order in Add, Update and
        /// GetWhereData. A new entry needs a matching parameter in both the Add and Update lists
        /// and a case in GetParam.
        /// </summary>
        public string[] columns = new string[]{
	     va_vid,va_tdate,va_adate,va_AAdviser,va_BAdviser,va_Bvid,va_Bnote,va_Bphone,va_yjztid,va_clemp,va_cdate,va_udate,va_cemp,va_note
         };
        #endregion
        #region 查询集合方法
        /// <summary>
        /// 查询集合方法
        /// </summary>
        /// <param name="query">查询条件:数据集合(查询条件类（映射数据库）)</param>
        /// <returns>数据集合</returns>
        public DataTable QueryData(MyQuery query)
        {
            // The SQL and parameters come entirely from the MyQuery object; TableName and columns
            // are not used.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        /// <summary>
        /// 查询标量方法
        /// </summary>
        /// <param name="query">查询条件（查询条件列类）</param>
        /// <returns>标量(object)</returns>
        public object QueryScalarData(MyQuery query)
        {
            // Returns only the first column of the first row of the query's result.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
    }
}
