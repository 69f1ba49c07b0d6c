/*
 * Reads and writes rows of the SOLLAZO_VIP_AiHao table by building SQL text from the static name
 * fields and the columns array, then binding values through typed SqlParameter builders. Methods
 * that accept a SqlTransaction run on it when it is non-null; otherwise they run on
 * WebConnection.ConnectionString, all through SQLServerHelper. Add and Update map Guid.Empty to
 * DBNull before binding. DeleteList opens its own connection and transaction and calls DeleteItem
 * once per key. Paging is handed to the SqlPagingHandler base, and QueryData and QueryScalarData
 * run whatever SQL and parameters a MyQuery object produces.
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
    /// Of the SqlPagingHandler base, only FastPageInfo and CursorPageInfo are called here, each
    /// from one paging method.
    /// </summary>
    public class SOLLAZO_VIP_AiHao_DAL : SqlPagingHandler
    {
        #region 表列名
        /// <summary>
        /// These names are pasted into SQL text and also serve as keys for GetParam. Each value
        /// must therefore match both the database column and the "@" placeholder its builder
        /// creates.
        /// </summary>
        public static string TableName = @"SOLLAZO_VIP_AiHao";
        /// <summary>
        /// va_id is the row key: Update and DeleteItem filter on it, and PageingQuery passes it to
        /// FastPageInfo. It is kept out of columns, so it never appears in an update's SET list.
        /// </summary>
        public static string va_id = @"va_id";
        public static string va_vid = @"va_vid";
        public static string va_ahid = @"va_ahid";
        /// <summary>
        /// va_index is selected by GetWhereData but left out of columns, so neither Add nor Update
        /// writes it.
        /// </summary>
        public static string va_index = @"va_index";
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
            // Matching uses string ==, which is ordinal and case-sensitive, so "VA_ID" reaches the
            // exception. Example: GetParam("va_index", 5) returns an Int parameter named
            // @va_index, size 4, holding 5.
            if (va_id==columnName)
            {
                result = va_idParam(value);
            }
            else if (va_vid==columnName)
            {
                result = va_vidParam(value);
            }
            else if (va_ahid==columnName)
            {
                result = va_ahidParam(value);
            }
            else if (va_index==columnName)
            {
               result= va_indexParam(value);
            }
            else
            {
                // Any name outside the four columns, null included, ends here with a plain
                // Exception.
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
            // The value is stored as given; callers do any Guid.Empty-to-DBNull mapping first.
            // SourceColumn only matters when a DataAdapter uses the parameter.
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
        SqlParameter va_ahidParam(object value)
        {
            return new SqlParameter("@va_ahid", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "va_ahid",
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
            // Size 4 is the byte width of a SQL Server int.
            return new SqlParameter("@va_index", SqlDbType.Int, 4)
            {
                SourceColumn = "va_index",
                Value = value
            };
        }
        #endregion
        #region 增删改
        #region	增加
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">SOLLAZO_VIP_AiHao实体类</param>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <returns>成功返回true，反之，false</returns>
        public bool Add(SOLLAZO_VIP_AiHao_Model model, SqlTransaction tran = null)
        {
            // Inserts one row. The column list is va_id followed by columns (va_vid, va_ahid), and
            // the values list repeats the same names with "@". Example: "insert into
            // SOLLAZO_VIP_AiHao(va_id,va_vid,va_ahid) values (@va_id,@va_vid,@va_ahid) ". va_index
            // is never written here.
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
      
            // SqlClient binds by parameter name, so this array's order need not follow the column
            // list, but every placeholder in the text needs an entry. Any Guid field equal to
            // Guid.Empty, va_id included, is sent as DBNull, so NULL is stored instead of
            // Guid.Empty.
            SqlParameter[] parameters = {
					   va_idParam(model.va_id == System.Guid.Empty? DBNull.Value: (object)model.va_id),
					   va_vidParam(model.va_vid == System.Guid.Empty? DBNull.Value: (object)model.va_vid),
					   va_ahidParam(model.va_ahid == System.Guid.Empty? DBNull.Value: (object)model.va_ahid)};
            int n = 0;
            // With a non-null transaction, the insert commits or rolls back together with the
            // caller's other work. Without one, it runs alone on the default connection string.
            if (tran != null)
            {
                n = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                n = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
          
            // n is the affected-row count, so one inserted row gives true and zero gives false.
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
        /// <param name="model">SOLLAZO_VIP_AiHao实体类</param>
        /// <param name="tran">SqlTransaction类型事务</param>
        /// <returns>成功返回true,反之，false</returns>
        public bool Update(SOLLAZO_VIP_AiHao_Model model, SqlTransaction tran = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            // Each pass appends " name = @name ", with a comma between items, giving " va_vid =
            // @va_vid , va_ahid = @va_ahid ". Every column in columns is overwritten, so an empty
            // Guid on the model clears that column to NULL.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(" " + columns[i] + " = @" + columns[i] + " ");
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            // The key goes through the same Guid.Empty-to-DBNull mapping, and "va_id = NULL"
            // matches no row under standard NULL comparison. An unset key therefore changes
            // nothing and Update returns false.
            strSql.Append(" where " + va_id + "=@" + va_id + "  ");

            SqlParameter[] parameters = {
					   va_idParam(model.va_id == System.Guid.Empty? DBNull.Value: (object)model.va_id),
					   va_vidParam(model.va_vid == System.Guid.Empty? DBNull.Value: (object)model.va_vid),
					   va_ahidParam(model.va_ahid == System.Guid.Empty? DBNull.Value: (object)model.va_ahid)};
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
            // No transaction is used, so the delete runs by itself on
            // WebConnection.ConnectionString.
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

            // Unlike in Add and Update, the key is bound as given, with no DBNull mapping.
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

            // A key that matches no row returns false rather than throwing.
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
            int n = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // The transaction belongs to this connection and is passed to every DeleteItem
                // call, so all deletes commit together or not at all.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (string item in keys)
                    {
                        // A string that is not a valid Guid makes the constructor throw. Control
                        // then goes to the catch, which undoes the deletes already done in this
                        // call. Keys that match no row simply leave n unchanged.
                        if (DeleteItem(new Guid(item),tran))
                        {
                            n++;
                        }
                    }
                    // Commit runs only after every key is processed; an empty array commits
                    // nothing and returns 0.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    //过程中如果出现了异常，我们会回滚
                    //秘密：如果你不回滚，事务回无限期的挂起的，会锁住资源。sql默认的加一个更新锁，会把所有的数据锁死
                    try
                    {
                        // A failing Rollback is swallowed, so the caller receives the exception
                        // that triggered the rollback.
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    throw ex;
                }
            }
            // Example: three valid Guid strings, one of which matches no row, commit two deletes
            // and return 2.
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
            // The where text is inserted as written, so values belong in param. Example:
            // DeleteWhereData("va_vid=@va_vid", GetParam("va_vid", id)) runs "delete from
            // SOLLAZO_VIP_AiHao  where va_vid=@va_vid " and returns the number of rows removed, 0
            // if none.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // where must be a non-empty condition; neither overload deletes without one.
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
            // With a transaction, the scalar query runs on that transaction's connection and sees
            // the caller's uncommitted changes.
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
            // Runs against the given connection string instead of WebConnection.ConnectionString.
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
            // Columns come back as va_id, then columns, then va_index. For this table the text is
            // " Select va_id,va_vid,va_ahid,va_index From SOLLAZO_VIP_AiHao ".
            strSql.Append(" Select " + va_id + "," +string.Join(",",columns));
            strSql.Append("," + va_index );   
            strSql.Append(" From " + TableName + " ");
            // Only string.Empty omits a clause. where and order are pasted in as written, so
            // values should go in commandParameters.
            if (where != string.Empty)
            {
                strSql.Append(" Where " + where + " ");
            }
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
            // Passes va_id, TableName and the MyQuery conditions to the base routine, which sets
            // count.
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
            // execSql is handed to the base as is; this class supplies only the connection string.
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
            // SOLLAZO_VIP_AiHao where va_vid=@va_vid)". It yields one row holding 1 when a match
            // exists and no row otherwise.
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
        /// Holds the data columns other than va_id and va_index. Their order sets column order in
        /// Add, Update and GetWhereData. A column added here needs a matching entry in the
        /// parameter arrays of Add and Update.
        /// </summary>
        public string[] columns = new string[]{
	     va_vid,va_ahid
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
            // The table name fields play no part here; the SQL and its parameters come wholly from
            // query.ToSql() and query.ToParameter().
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        /// <summary>
        /// 查询标量方法
        /// </summary>
        /// <param name="query">查询条件（查询条件列类）</param>
        /// <returns>标量(object)</returns>
        public object QueryScalarData(MyQuery query)
        {
            // Works like QueryData but returns one value, the first column of the first row.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
    }
}
