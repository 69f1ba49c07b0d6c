/*
 * Reads and writes rows of the SOLLAZO_ShuXiang table through SQLServerHelper, building every SQL
 * string from the static table and column-name fields. GetParam and the private builders turn a
 * column name and value into a typed SqlParameter named "@" plus the column, so the placeholders
 * in the SQL text and the parameter names stay in step. Add and Update write the three columns in
 * columns, keyed on sx_id, while GetWhereData also reads sx_id and sx_index. Most write and read
 * methods take an optional SqlTransaction: when one is given the command joins it, otherwise it
 * runs on WebConnection.ConnectionString. DeleteList opens its own transaction and runs one
 * DeleteItem per key inside it, and paging is handed to the SqlPagingHandler base.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;
using Marriage_Model;


namespace Marriage_DAL
{
    /// <summary>
    /// 数据访问类:SOLLAZO_ShuXiang
    /// </summary>
    public class SOLLAZO_ShuXiang_DAL : SqlPagingHandler
    {
        /// <summary>
        /// These names are public static and not readonly, and every SQL string below is assembled
        /// from them. The instance field columns copies their values when each object is
        /// constructed.
        /// </summary>
        public static string TableName = "SOLLAZO_ShuXiang";
        public static string sx_id = "sx_id";
        public static string sx_value = "sx_value";
        public static string sx_sort = "sx_sort";
        public static string sx_index = "sx_index";
        public static string sx_cdate = "sx_cdate";

        /// <summary>
        /// Maps a column name to the builder for that column, so a caller writing a where clause
        /// for GetWhereData, DeleteWhereData or isExist gets the same parameter name, type and size
        /// that Add uses. Matching is exact and case-sensitive: "SX_ID", or any name other than the
        /// five fields, throws.
        /// </summary>
        public SqlParameter GetParam(string columnName, object value)
        {
            SqlParameter param = null;
            if (sx_id == columnName)
            {
                param = sx_idParam(value);
            }
            else if (sx_value == columnName)
            {
                param = sx_valueParam(value);
            }
            else if (sx_sort == columnName)
            {
                param = sx_sortParam(value);
            }
            else if (sx_index == columnName)
            {
                param = sx_indexParam(value);
            }
            else if (sx_cdate == columnName)
            {
                param = sx_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }


        #region  参数构建器

        private SqlParameter sx_idParam(object value)
        {
            // Add and Update pass DBNull here in place of Guid.Empty. DeleteItem passes its key
            // unchanged.
            return new SqlParameter("@sx_id", SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = sx_id,
                Value = value
            };
        }

        private SqlParameter sx_valueParam(object value)
        {
            // Declared as nvarchar with size 50. Add and Update pass model.sx_value with no DBNull
            // mapping.
            return new SqlParameter("@sx_value", SqlDbType.NVarChar, 50)
            {
                SourceColumn = sx_value,
                Value = value
            };
        }

        private SqlParameter sx_sortParam(object value)
        {
            return new SqlParameter("@sx_sort", SqlDbType.Int, 4)
            {
                SourceColumn = sx_sort,
                Value = value
            };
        }

        private SqlParameter sx_indexParam(object value)
        {
            return new SqlParameter("@sx_index", SqlDbType.Int, 4)
            {
                SourceColumn = sx_index,
                Value = value
            };
        }

        private SqlParameter sx_cdateParam(object value)
        {
            // No size is given for DateTime. Add and Update send DBNull for DateTime.MinValue,
            // because year 1 lies outside the SQL datetime range, which starts in 1753.
            return new SqlParameter("@sx_cdate", SqlDbType.DateTime)
            {
                SourceColumn = sx_cdate,
                Value = value
            };
        }
        #endregion

        #region  成员方法
        /// <summary>
        /// 列名数组
        /// </summary>
        public string[] columns = { sx_value,sx_sort,sx_cdate };

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(SOLLAZO_ShuXiang_Model model, SqlTransaction tran = null)
        {

            // Produces "insert into SOLLAZO_ShuXiang(sx_id,sx_value,sx_sort,sx_cdate) values
            // (@sx_id,@sx_value,@sx_sort,@sx_cdate) ". sx_index is not in columns, so no insert
            // sets it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("insert into {0}(", TableName));
            strSql.Append(string.Format("{0},", sx_id));
            strSql.Append(string.Join(",", columns));
            strSql.Append(") values (");
            strSql.Append(string.Format("@{0},", sx_id));
            // The comma is skipped after the last placeholder, and the placeholders follow the
            // same order as the column list built just above.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                    strSql.Append(',');
            }
            strSql.Append(") ");
            // Parameters bind by name, so their order here does not matter. sx_sort is always sent
            // as its int value, even when it is zero.
            SqlParameter[] parameters = {					
					this.sx_idParam(model.sx_id == System.Guid.Empty ? System.Convert.DBNull : (object)model.sx_id),
					this.sx_valueParam(model.sx_value),
					this.sx_sortParam(model.sx_sort),
					this.sx_cdateParam(model.sx_cdate == System.DateTime.MinValue ? System.Convert.DBNull : (object)model.sx_cdate)};
            int result = 0;
            // With a transaction, the insert runs on the caller's connection and only becomes
            // permanent when the caller commits.
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // True when at least one row was inserted.
            if (result > 0)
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
        public bool Update(SOLLAZO_ShuXiang_Model model, SqlTransaction tran = null)
        {
            // Produces "update SOLLAZO_ShuXiang set  sx_value = @sx_value , sx_sort = @sx_sort ,
            // sx_cdate = @sx_cdate  where sx_id=@sx_id". All three columns are overwritten from
            // the model, so a field left empty in the model is written as empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("update {0} set ", TableName));


            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                    strSql.Append(',');
            }
            strSql.Append(" where sx_id=@sx_id  ");
            // @sx_id is used only in the where clause. For Guid.Empty it becomes NULL, and
            // "sx_id=NULL" matches no row under the default ANSI_NULLS setting, so Update then
            // returns false.
            SqlParameter[] parameters = {					
					this.sx_idParam(model.sx_id == System.Guid.Empty ? System.Convert.DBNull : (object)model.sx_id),
					this.sx_valueParam(model.sx_value),
					this.sx_sortParam(model.sx_sort),
					this.sx_cdateParam(model.sx_cdate == System.DateTime.MinValue ? System.Convert.DBNull : (object)model.sx_cdate)};

            int result = 0;
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
            // False means no row carried that sx_id.
            if (result > 0)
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
        public bool DeleteItem(System.Guid key)
        {
            // Runs the delete outside any transaction.
            return DeleteItem(key, null);
        }

        /// <summary>
        /// Removes the row whose sx_id equals key, and returns true only if at least one row was
        /// deleted.
        /// </summary>
        public bool DeleteItem(System.Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", sx_id));

            // The key is passed unchanged; Guid.Empty is sent as a real Guid here, not as DBNull.
            SqlParameter parameters = this.sx_idParam(key);
            int result = 0;
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), new SqlParameter[] { parameters });

            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), new SqlParameter[] { parameters });
            }

            if (result > 0)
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
            // Counts only the keys that actually removed a row.
            int returninit = 0;

            using (SqlConnection conn = new SqlConnection(Marriage_DBUtility.WebConnection.ConnectionString))
            {
                conn.Open();
                // The transaction belongs to this connection, and each DeleteItem receives it, so
                // the deletes commit or roll back together.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (string key in keys)
                    {
                        // new Guid(key) throws for null or badly formatted text, and the catch
                        // block then rolls back the earlier deletes. A key that matches nothing,
                        // or a repeat of a key already deleted, only skips the count. For example,
                        // keys {a, a, b} with rows a and b present return 2.
                        if (this.DeleteItem(new Guid(key), tran))
                        {
                            returninit += 1;
                        }

                    }
                    // An empty keys array commits an empty transaction and returns 0.
                    tran.Commit();
                    return returninit;
                }
                catch (Exception ex)
                {
                    // A failing rollback is ignored, so the exception passed on is the one from
                    // the delete loop.
                    try
                    {
                        tran.Rollback();
                        
                    }
                    catch
                    { }
                    throw ex;
                }

            }
        }

        /// <summary>
        /// 根据条件删除数据 通用方法
        /// </summary>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // where is inserted verbatim after " where ", so values belong in param rather than in
            // the text. Returns the number of rows affected, which can be 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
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

        /// <summary>
        /// 根据条件删除数据 通用方法
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            // Same delete, run on the default connection.
            return DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// 执行Sql语句查询单一值
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            // sql is executed exactly as given; this class adds nothing to it.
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
        /// Targets whatever database ConnectionString names, instead of WebConnection.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }


        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            // Passing string.Empty for order leaves out the Order by clause.
            return GetWhereData(null, where, string.Empty, commandParameters);
        }


        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }


        /// <summary>
        /// 根据条件获取数据
        /// </summary>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            // With both clauses empty this produces " Select
            // sx_id,sx_value,sx_sort,sx_cdate,sx_index From SOLLAZO_ShuXiang ". This is the one
            // place sx_index is read.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(string.Format(" Select {0},{1}", sx_id, string.Join(",", columns)));
            strSql.Append(string.Format(",{0}", sx_index));
            strSql.Append(string.Format(" From {0} ", TableName));
            // Only an exact string.Empty skips the clause. Any other value is inserted verbatim.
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
                dt = Marriage_DBUtility.SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return dt;

        }
        /// <summary>
        /// 通用分页浏览
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Hands sx_id to the base FastPageInfo as the key column, together with the table name
            // and the caller's query. How pages are cut is decided there.
            return this.FastPageInfo(WebConnection.ConnectionString, sx_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 基于游标的高效分页
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // execSql reaches the base CursorPageInfo unchanged. The total page count and record
            // count come back through the out parameters.
            return this.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 判断是否有相同数据存在
        /// </summary>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The outer select yields a row only when the inner select finds at least one match
            // for where.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            object val = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param);
            // Any non-null scalar is taken to mean a match exists.
            if (val != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            // MyQuery supplies both the SQL text and its parameters. The query always runs on the
            // default connection, with no transaction.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            // Scalar form of QueryData, returning only the first value of the result.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        #endregion  成员方法

    }
}
