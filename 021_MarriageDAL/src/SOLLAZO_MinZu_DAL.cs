/*
 * Reads and writes rows of the SOLLAZO_MinZu table through SQLServerHelper, naming each column
 * once in a static string field. Private builders make a typed SqlParameter per column, named "@"
 * plus the column, and the generated SQL uses the same placeholders. The columns array lists the
 * fields that inserts and updates write. mz_id is added separately as the key, and mz_index
 * appears only in selects. A non-null SqlTransaction puts a command inside the caller's
 * transaction, otherwise WebConnection.ConnectionString is used. Paged reads go to the helpers
 * inherited from SqlPagingHandler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Marriage_DBUtility;
using Marriage_Model;

namespace Marriage_DAL
{
    /// <summary>
    /// PageingQuery and CursorPageingQuery only add this table's name, key column and connection
    /// string before calling the inherited FastPageInfo and CursorPageInfo.
    /// </summary>
    public class SOLLAZO_MinZu_DAL : SqlPagingHandler
    {
        /// <summary>
        /// 表名
        /// </summary>        
        public static string TableName = "SOLLAZO_MinZu";
        /// <summary>
        /// 民族ID
        /// </summary>
        public static string mz_id = "mz_id";
        /// <summary>
        /// 民族内容
        /// </summary>
        public static string mz_value = "mz_value";
        /// <summary>
        /// 编号
        /// </summary>
        public static string mz_sort = "mz_sort";
        /// <summary>
        /// 序号
        /// </summary>
        public static string mz_index = "mz_index";
        /// <summary>
        /// 创建时间
        /// </summary>
        public static string mz_cdate = "mz_cdate";
        /// <summary>
        /// 列集合
        /// </summary>
        public string[] columns = new string[] { mz_value, mz_sort, mz_cdate };



        /// <summary>
        /// Picks the typed parameter builder for a column name, so callers writing where clauses
        /// get the right SqlDbType and size. The match is ordinal and case-sensitive.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (mz_id == columnName)
            {
                param = mz_idParam(value);
            }
            else if (mz_value == columnName)
            {
                param = mz_valueParam(value);
            }
            else if (mz_sort == columnName)
            {
                param = mz_sortParam(value);
            }
            else if (mz_index == columnName)
            {
                param = mz_indexParam(value);
            }
            else if (mz_cdate == columnName)
            {
                param = mz_cdateParam(value);
            }
            else
            {
                // Any name other than the five column fields has no builder, so it throws instead
                // of returning null.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }
        private SqlParameter mz_idParam(object value)
        {
            return new SqlParameter("@mz_id", SqlDbType.UniqueIdentifier, 16) { SourceColumn = mz_id, Value = value };
        }
        private SqlParameter mz_valueParam(object value)
        {
            return new SqlParameter("@mz_value", SqlDbType.NVarChar, 50) { SourceColumn = mz_value, Value = value };
        }
        private SqlParameter mz_sortParam(object value)
        {
            return new SqlParameter("@mz_sort", SqlDbType.Int, 4) { SourceColumn = mz_sort, Value = value };
        }
        private SqlParameter mz_indexParam(object value)
        {
            return new SqlParameter("@mz_index", SqlDbType.Int, 4) { SourceColumn = mz_index, Value = value };
        }
        private SqlParameter mz_cdateParam(object value)
        {
            return new SqlParameter("@mz_cdate", SqlDbType.DateTime) { SourceColumn = mz_cdate, Value = value };
        }
        #region 基本增

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">实体类</param>
        public bool Add(Marriage_Model.SOLLAZO_MinZu_Model model, SqlTransaction tran)
        {
            // Produces "insert into SOLLAZO_MinZu(mz_id,mz_value,mz_sort,mz_cdate) values
            // (@mz_id,@mz_value,@mz_sort,@mz_cdate) ".
            StringBuilder strSql = new StringBuilder();

            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},", mz_id));
            // The column names and the placeholders are both drawn from columns in the same order,
            // which keeps them aligned. A new entry there also needs a parameter below.
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", mz_id));
            // A comma is added only before a next item, so the list ends without one.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // Guid.Empty and DateTime.MinValue become DBNull. mz_index is never supplied, since it
            // is not in columns or in the insert text.
            SqlParameter[] parameters = { mz_idParam(model.mz_id == Guid.Empty ? DBNull.Value : (object)model.mz_id),
                                            mz_valueParam(model.mz_value),
                                            mz_sortParam(model.mz_sort),
                                            mz_cdateParam(model.mz_cdate == DateTime.MinValue ? DBNull.Value : (object)model.mz_cdate)};
            int res = 0;
            // With a transaction, committing or rolling back is left to the caller.
            if (tran != null)
            {
                res = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                res = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // True only when at least one row was inserted.
            if (res > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 基本改

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">实体类</param>
        public bool Update(Marriage_Model.SOLLAZO_MinZu_Model model, SqlTransaction tran)
        {
            // Yields "update SOLLAZO_MinZu set  mz_value = @mz_value , mz_sort = @mz_sort ,
            // mz_cdate = @mz_cdate  where mz_id=@mz_id", so all three columns are overwritten from
            // the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("update {0} set ", TableName));
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(string.Format(" where {0}=@{0}  ", mz_id));
            // An empty mz_id is sent as NULL. "mz_id=NULL" then matches nothing under standard
            // null comparison, so the update changes no row and returns false.
            SqlParameter[] parameters = { mz_idParam(model.mz_id == Guid.Empty ? DBNull.Value : (object)model.mz_id),
                                            mz_valueParam(model.mz_value),
                                            mz_sortParam(model.mz_sort),
                                            mz_cdateParam(model.mz_cdate == DateTime.MinValue ? DBNull.Value : (object)model.mz_cdate)};
            int res = 0;
            if (tran != null)
            {
                res = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                res = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }

            // False here means no row had that id, not that the values matched.
            if (res > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 基本删

        /// <summary>
        /// 基本删(物理删除)
        /// </summary>
        /// <param name="key">编码</param>
        public bool DeleteItem(Guid key)
        {
            // Runs without a transaction, on its own connection.
            return DeleteItem(key, null);

        }

        /// <summary>
        /// 基本删(物理删除)
        /// </summary>
        /// <param name="key">编码</param>
        /// <param name="tran">事务</param>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", mz_id));
            // The key is passed as is, so Guid.Empty is compared as a value and is not turned into
            // NULL as it is in Add and Update.
            SqlParameter param = mz_idParam(key);
            int result = 0;
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,
                    strSql.ToString(), param);
            }
            // An id with no row gives false rather than an exception.
            if (result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除指定集合
        /// </summary>
        /// <param name="keys"></param>
        ///<returns>返回成功删除的记录数</returns>
        public int DeleteList(string[] keys)
        {
            // All deletes share one transaction on a connection opened here, so a failure on any
            // key undoes the ones before it.
            int result = 0;
            using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString))
            {
                con.Open();
                // This transaction goes to each DeleteItem call so that all deletes run on this
                // connection.
                SqlTransaction tran = con.BeginTransaction();
                try
                {
                    foreach (string key in keys)
                    {
                        // A key string that is not a GUID makes new Guid throw FormatException.
                        // That goes to the catch and rolls back the whole batch.
                        if (DeleteItem(new Guid(key), tran))
                        {
                            // Only keys whose delete affected a row are counted. Three keys with
                            // one unmatched return 2.
                            result++;
                        }
                    }
                    // Committed once after the loop, so an empty array simply returns 0.
                    tran.Commit();
                }
                catch (Exception e)
                {
                    // An exception from Rollback is swallowed, so the exception the caller sees is
                    // the one from the delete loop.
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    throw e;
                }
            }
            return result;
        }
        #endregion

        #region 扩展方法

        #region 扩展删除方法
        /// <summary>
        /// The caller's where text follows "where" verbatim, with values bound through param.
        /// Returns the affected row count instead of a bool.
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0} ", where));
            int result = 0;
            if (tran == null)
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,
                    strSql.ToString(), param);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text,
                    strSql.ToString(), param);
            }


            return result;
        }
        /// <summary>
        /// Same delete with no transaction.
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {

            return DeleteWhereData(where, null, param);
        }


        #endregion

        #region 扩展获取数据总记录数

        /// <summary>
        /// Runs any SQL the caller supplies and returns the first value, inside the transaction
        /// when one is given.
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }

            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
        }
        /// <summary>
        /// Uses the connection string passed in rather than WebConnection.ConnectionString.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {

            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        #endregion

        #region 查询

        /// <summary>
        /// Passes string.Empty for order, which leaves out the Order by clause.
        /// </summary>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, string.Empty, commandParameters);

        }
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);

        }
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder strSql = new StringBuilder();
            // The resulting select list is "mz_id,mz_value,mz_sort,mz_cdate,mz_index". mz_index is
            // added here because columns does not hold it.
            strSql.Append(string.Format(" Select {0},{1}", mz_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", mz_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Only an exactly empty string removes the clause. Both the where and order texts are
            // copied in verbatim.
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
                result = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text,
                strSql.ToString(), commandParameters);
            }
            else
            {
                result = SQLServerHelper.DataTable(tran, CommandType.Text,
               strSql.ToString(), commandParameters);
            }

            return result;
        }
        #endregion

        #region 分页
        /// <summary>
        /// 名称：分页，并返回总记录数
        /// </summary>
        /// <param name="count">总记录数</param>
        /// <returns></returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {

            // mz_id is the key column handed to FastPageInfo, and the total record count returns
            // through count.
            return FastPageInfo(WebConnection.ConnectionString, mz_id, TableName, pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// 游标分页查询
        /// </summary>
        /// <param name="execSql"></param>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="pageCount"></param>
        /// <param name="recoredcount"></param>
        /// <returns></returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // The caller's SQL goes unchanged to CursorPageInfo, which fills pageCount and
            // recoredcount.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        #endregion


        /// <summary>
        /// 判断是否存在满足条件的数据
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select gives a row only when the inner one finds a match, so existence is
            // judged by whether a value comes back.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);

            object result = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text,
             sql, param);
            // Any non-null scalar is taken as a match.
            if (result != null)
            {
                return true;
            }

            return false;


        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            // The SQL text and parameters both come from the MyQuery object, with ToParameter's
            // result made into an array through LINQ ToArray.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text,
               query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 返回第一个单一值
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public object QueryScalarData(MyQuery query)
        {
            // Same query source as QueryData, but only the first column of the first row is
            // returned.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text,
             query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
    }
}
