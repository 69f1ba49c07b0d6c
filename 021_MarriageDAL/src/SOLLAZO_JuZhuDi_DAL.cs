/*
 * Reads and writes rows of the SOLLAZO_JuZhuDi table through SQLServerHelper, using column names
 * kept in static string fields. Every command is built as SQL text with named parameters from the
 * private per-column builders, so each placeholder "@column" matches its parameter name. The
 * shared columns array fixes which fields Add and Update write and which GetWhereData selects;
 * jzd_id and jzd_index are handled outside it. Most methods take an optional SqlTransaction: when
 * it is given the command joins it, otherwise a fresh call uses WebConnection.ConnectionString.
 * Paging is handed to the inherited SqlPagingHandler helpers.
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
    /// Inherits FastPageInfo and CursorPageInfo from SqlPagingHandler; PageingQuery and
    /// CursorPageingQuery only pass this table's name, key column and connection string to them.
    /// </summary>
    public class SOLLAZO_JuZhuDi_DAL : SqlPagingHandler
    {
        /// <summary>
        /// 表名
        /// </summary>        
        public static string TableName = "SOLLAZO_JuZhuDi";
        /// <summary>
        /// 居住地ID
        /// </summary>
        public static string jzd_id = "jzd_id";
        /// <summary>
        /// 居住地证件
        /// </summary>
        public static string jzd_value = "jzd_value";
        /// <summary>
        /// 编号
        /// </summary>
        public static string jzd_sort = "jzd_sort";
        /// <summary>
        /// 序号
        /// </summary>
        public static string jzd_index = "jzd_index";
        /// <summary>
        /// 创建时间
        /// </summary>
        public static string jzd_cdate = "jzd_cdate";
        /// <summary>
        /// 列集合
        /// </summary>
        public string[] columns = new string[] { jzd_value, jzd_sort, jzd_cdate };



        /// <summary>
        /// Maps a column name to the builder that gives the right SqlDbType and size, so callers
        /// building their own where clauses get typed parameters. String == is ordinal and
        /// case-sensitive, so "JZD_ID" does not match jzd_id.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (jzd_id == columnName)
            {
                param = jzd_idParam(value);
            }
            else if (jzd_value == columnName)
            {
                param = jzd_valueParam(value);
            }
            else if (jzd_sort == columnName)
            {
                param = jzd_sortParam(value);
            }
            else if (jzd_index == columnName)
            {
                param = jzd_indexParam(value);
            }
            else if (jzd_cdate == columnName)
            {
                param = jzd_cdateParam(value);
            }
            else
            {
                // A name outside the five known columns has no builder, so it throws instead of
                // returning null.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }
        /// <summary>
        /// Each builder names the parameter "@" plus the column name, which is the same placeholder
        /// that Add, Update and DeleteItem write into their SQL.
        /// </summary>
        private SqlParameter jzd_idParam(object value)
        {
            return new SqlParameter("@jzd_id", SqlDbType.UniqueIdentifier, 16) { SourceColumn = jzd_id, Value = value };
        }
        private SqlParameter jzd_valueParam(object value)
        {
            return new SqlParameter("@jzd_value", SqlDbType.NVarChar, 50) { SourceColumn = jzd_value, Value = value };
        }
        private SqlParameter jzd_sortParam(object value)
        {
            return new SqlParameter("@jzd_sort", SqlDbType.Int, 4) { SourceColumn = jzd_sort, Value = value };
        }
        private SqlParameter jzd_indexParam(object value)
        {
            return new SqlParameter("@jzd_index", SqlDbType.Int, 4) { SourceColumn = jzd_index, Value = value };
        }
        private SqlParameter jzd_cdateParam(object value)
        {
            return new SqlParameter("@jzd_cdate", SqlDbType.DateTime) { SourceColumn = jzd_cdate, Value = value };
        }
        #region 基本增

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">实体类</param>
        public bool Add(Marriage_Model.SOLLAZO_JuZhuDi_Model model, SqlTransaction tran)
        {
            // For this table the text becomes "insert into
            // SOLLAZO_JuZhuDi(jzd_id,jzd_value,jzd_sort,jzd_cdate) values
            // (@jzd_id,@jzd_value,@jzd_sort,@jzd_cdate) ".
            StringBuilder strSql = new StringBuilder();

            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},", jzd_id));
            // The column list and the placeholder loop both follow the order of columns, so the
            // two lists stay aligned. Adding a name to columns adds it to both, and it also needs
            // a matching entry in parameters.
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", jzd_id));
            // The comma is appended only between items, so no comma follows the last placeholder.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // Guid.Empty and DateTime.MinValue are sent as DBNull rather than as those values.
            // jzd_index gets no parameter, because it is neither in columns nor in the statement.
            SqlParameter[] parameters = { jzd_idParam(model.jzd_id == Guid.Empty ? DBNull.Value : (object)model.jzd_id),
                                            jzd_valueParam(model.jzd_value),
                                            jzd_sortParam(model.jzd_sort),
                                            jzd_cdateParam(model.jzd_cdate == DateTime.MinValue ? DBNull.Value : (object)model.jzd_cdate)};
            int res = 0;
            // A given transaction makes the insert part of the caller's unit of work, and
            // committing stays the caller's job.
            if (tran != null)
            {
                res = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                res = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // True only when the insert reports at least one affected row.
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
        public bool Update(Marriage_Model.SOLLAZO_JuZhuDi_Model model, SqlTransaction tran)
        {
            // This builds "update SOLLAZO_JuZhuDi set  jzd_value = @jzd_value , jzd_sort =
            // @jzd_sort , jzd_cdate = @jzd_cdate  where jzd_id=@jzd_id", and it always rewrites
            // all three columns from the model.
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
            strSql.Append(string.Format(" where {0}=@{0}  ", jzd_id));
            // If jzd_id is Guid.Empty it becomes NULL, and "jzd_id=NULL" matches no row under
            // standard null comparison. No row changes, so the method returns false.
            SqlParameter[] parameters = { jzd_idParam(model.jzd_id == Guid.Empty ? DBNull.Value : (object)model.jzd_id),
                                            jzd_valueParam(model.jzd_value),
                                            jzd_sortParam(model.jzd_sort),
                                            jzd_cdateParam(model.jzd_cdate == DateTime.MinValue ? DBNull.Value : (object)model.jzd_cdate)};
            int res = 0;
            if (tran != null)
            {
                res = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                res = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }

            // False means no row carried that id. It does not mean the values were unchanged.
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
            // Runs without a transaction, so it uses its own connection.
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
            strSql.Append(string.Format(" where {0}=@{0} ", jzd_id));
            // Unlike Add and Update, the key is passed as is, so Guid.Empty is compared as a real
            // value and not as NULL.
            SqlParameter param = jzd_idParam(key);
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
            // A missing id gives 0 affected rows and false, not an exception.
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
            // Deletes every key inside one transaction on a connection opened here. Either all
            // deletions are kept or, if anything throws, none are.
            int result = 0;
            using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString))
            {
                con.Open();
                // The same transaction goes to each DeleteItem call, so every delete runs on this
                // connection.
                SqlTransaction tran = con.BeginTransaction();
                try
                {
                    foreach (string key in keys)
                    {
                        // new Guid throws FormatException on a malformed key string. That lands in
                        // the catch below and undoes the keys already deleted.
                        if (DeleteItem(new Guid(key), tran))
                        {
                            // Keys that match no row are skipped in the count. For example, keys
                            // {a, b, missing} with a and b present return 2.
                            result++;
                        }
                    }
                    // The commit comes only after the loop ends, so an empty keys array commits
                    // nothing and returns 0.
                    tran.Commit();
                }
                catch (Exception e)
                {
                    // A failure during rollback is swallowed, so the caller still receives the
                    // exception that stopped the deletes.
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
        /// The where text is placed verbatim after "where", and the values for any placeholders in
        /// it come from param, for example made with GetParam. Returns the number of rows removed,
        /// not a bool.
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
        /// Same as the overload above, with no transaction.
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {

            return DeleteWhereData(where, null, param);
        }


        #endregion

        #region 扩展获取数据总记录数

        /// <summary>
        /// Runs caller-written SQL, not tied to this table, and returns its first value. It uses
        /// the transaction when one is given.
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
        /// Lets a query run against a database other than WebConnection.ConnectionString.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {

            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        #endregion

        #region 查询

        /// <summary>
        /// Passes string.Empty for order, which the main overload reads as "no Order by".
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
            // The select list is jzd_id, then columns, then jzd_index, giving "Select
            // jzd_id,jzd_value,jzd_sort,jzd_cdate,jzd_index".
            strSql.Append(string.Format(" Select {0},{1}", jzd_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", jzd_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Only an exactly empty string leaves out the clause. The where and order texts are
            // inserted verbatim.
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

            // jzd_id is passed as the key column that FastPageInfo receives, and count comes back
            // through the out parameter.
            return FastPageInfo(WebConnection.ConnectionString, jzd_id, TableName, pageindex, pagesize, query, out count);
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
            // execSql is given straight to CursorPageInfo. The page and record totals come back
            // through the out parameters.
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
            // The outer select returns a row only when the inner one finds a match, so existence
            // is judged by whether any value comes back.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);

            object result = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text,
             sql, param);
            // Any non-null scalar counts as a match.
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
            // Both the SQL text and the parameters come from the MyQuery object. ToParameter's
            // result is turned into an array with LINQ ToArray.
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
            // Same source as QueryData, but only the first column of the first row is returned.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text,
             query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion
    }
}
