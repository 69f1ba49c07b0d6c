/*
 * Reads and writes rows of the SOLLAZO_HuJiDi table through SQL text that is built at call time
 * from the static column-name strings at the end of the class. Each command names its columns
 * through those strings and binds its values through the private per-column builders, so the
 * placeholders in the text and the parameter names come from the same strings. GetParam exposes
 * those builders to callers by column name. A write or query runs inside the SqlTransaction passed
 * in when that is not null, and otherwise on a connection opened from
 * WebConnection.ConnectionString, all through SQLServerHelper. DeleteList opens its own connection
 * and transaction and hands them to DeleteItem for each key, while paging is handed to the
 * inherited SqlPagingHandler methods.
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
    /// 底层数据访问类
    /// </summary>
    public class SOLLAZO_HuJiDi_DAL:SqlPagingHandler
    {
        /// <summary>
        /// 并对用到的字段进行验证，成功返回SqlParameter
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlParameter GetParam(string columnName, object value)
        {
            // Matching compares string values, case-sensitively, against the static column names;
            // for example GetParam("hjd_sort", 3) returns an Int parameter named @hjd_sort holding
            // 3.
            SqlParameter param = null;
            if (hjd_id == columnName)
            {
                param = hjd_idParam(value);
            }
            else if (hjd_value == columnName)
            {
                param = hjd_valueParam(value);
            }
            else if (hjd_sort == columnName)
            {
                param = hjd_sortParam(value);
            }
            else if (hjd_index == columnName)
            {
                param = hjd_indexParam(value);
            }
            else if (hjd_cdate == columnName)
            {
                param = hjd_cdateParam(value);
            }
            else
            {
                // Any other name ends here, including null or the right name in another case, so
                // callers must pass the static field values themselves.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter hjd_idParam(object value)
        {
            // Each builder names its parameter "@" plus the static column string, the same
            // placeholder that Add, Update, DeleteItem and GetWhereData write into their SQL; the
            // value is stored as given, with no conversion or check. Size 16 is the byte length of
            // a uniqueidentifier.
            return new SqlParameter("@" + hjd_id, SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "hjd_id",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter hjd_valueParam(object value)
        {
            // Size 50 is the declared nvarchar length of this parameter.
            return new SqlParameter("@" + hjd_value, SqlDbType.NVarChar, 50)
            {
                SourceColumn = "hjd_value",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter hjd_sortParam(object value)
        {
            // Size 4 is the byte width of an int.
            return new SqlParameter("@" + hjd_sort, SqlDbType.Int, 4)
            {
                SourceColumn = "hjd_sort",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter hjd_indexParam(object value)
        {
            // Reached only through GetParam; Add and Update never bind hjd_index.
            return new SqlParameter("@" + hjd_index, SqlDbType.Int, 4)
            {
                SourceColumn = "hjd_index",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter hjd_cdateParam(object value)
        {
            // No size is passed, since a DateTime parameter needs none.
            return new SqlParameter("@" + hjd_cdate, SqlDbType.DateTime)
            {
                SourceColumn = "hjd_cdate",
                Value = value
            };
        }

        /// <summary>
        /// Column list read by Add, Update and GetWhereData on each call. It leaves out hjd_id,
        /// which each of them writes separately, and hjd_index, which Add and Update never write.
        /// Add and Update always bind the same four parameters, so a name added here also needs a
        /// matching entry in their parameter arrays.
        /// </summary>
        public string[] columns = new []{hjd_value,hjd_sort,hjd_cdate};
        /// <summary>
        /// 插入数据实体，使用事务
        /// </summary>
        /// <param name="model">插入实体</param>
        /// <param name="tran">实例化好事务</param>
        /// <returns></returns>
        public bool Add( SOLLAZO_HuJiDi_Model model,SqlTransaction tran)
        {
            // The column list and the placeholder list are both generated from the same columns
            // array, which keeps their order aligned.
            StringBuilder strSql = new StringBuilder();
            // With three columns the text becomes "insert into
            // SOLLAZO_HuJiDi(hjd_id,hjd_value,hjd_sort,hjd_cdate) values
            // (@hjd_id,@hjd_value,@hjd_sort,@hjd_cdate) ".
            strSql.Append(string.Format("insert into {0}(",TableName));
            strSql.Append(string.Format("{0},", hjd_id));
            strSql.Append(string.Join(",",columns));
            strSql.Append(") values (");
            // The hjd_id placeholder goes first, matching its place in the column list written
            // above.
            strSql.Append(string.Format("@{0},",hjd_id));
            // The comma is written only between items, so none trails the last placeholder.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // An empty Guid and DateTime.MinValue are sent as DBNull, so the row gets NULL in
            // those columns rather than the model's default values; hjd_value and hjd_sort are
            // passed through unchanged.
            SqlParameter[] parameters = {
					        hjd_idParam(model.hjd_id == Guid.Empty ? (object)DBNull.Value : model.hjd_id),
                            hjd_valueParam(model.hjd_value),
                            hjd_sortParam(model.hjd_sort),
                            hjd_cdateParam(model.hjd_cdate==DateTime.MinValue ? (object)DBNull.Value : model.hjd_cdate)

            };

            int rows = 0;
            // With a transaction the insert joins it and only lasts if the caller commits; without
            // one it runs on its own connection from WebConnection.ConnectionString.
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
		    // Success means at least one row was affected; zero affected rows gives false rather
		    // than an exception.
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
        /// 修改数据实体，使用事务
        /// </summary>
        /// <param name="model">修改实体</param>
        /// <param name="tran">实例化好事务</param>
        /// <returns></returns>
        public bool Update(SOLLAZO_HuJiDi_Model model,SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("update {0} set ",TableName));
            // For the current three columns the text becomes "update SOLLAZO_HuJiDi set  hjd_value
            // = @hjd_value , hjd_sort = @hjd_sort , hjd_cdate = @hjd_cdate  where hjd_id=@hjd_id
            // ". Every listed column is overwritten, so a field left unset on the model replaces
            // the stored value.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(string.Format(" where {0}=@{0}  ",hjd_id));

            // The DBNull mapping is the same as in Add. An empty hjd_id becomes NULL, and under
            // default ANSI null handling hjd_id=NULL matches no row, so the update then changes
            // nothing and returns false.
            SqlParameter[] parameters = {
					        hjd_idParam(model.hjd_id == Guid.Empty ? (object)DBNull.Value : model.hjd_id),
                            hjd_valueParam(model.hjd_value),
                            hjd_sortParam(model.hjd_sort),
                            hjd_cdateParam(model.hjd_cdate==DateTime.MinValue ? (object)DBNull.Value : model.hjd_cdate)
            };

            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
		    // False means no row carried the given key.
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
        /// Runs outside any transaction, on a connection of its own.
        /// </summary>
        public bool DeleteItem(Guid key)
        {
            return this.DeleteItem(key,null);
        }

        /// <summary>
        /// 根据主建值删除表数据，事务
        /// </summary>
        /// <param name="key">主建值</param>
        /// <returns></returns>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            // Produces "delete from SOLLAZO_HuJiDi  where hjd_id=@hjd_id ".
            strSql.Append(string.Format("delete from {0} ",TableName));
            strSql.Append(string.Format(" where {0}=@{0} ",hjd_id));
            SqlParameter param = hjd_idParam(key);

            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
		    // A key with no row yields false rather than an error.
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
        /// 按照主键值删除数据，事务
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public int DeleteList(string[] keys)
        {
            // Each key is a Guid in string form. All deletes share one connection and one
            // transaction, so either all of them are committed or, after any exception, none are.
            int rows = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // A key with no row is left out of the count but does not stop the loop. A
                    // repeated key counts once, because its second delete finds nothing. An empty
                    // array commits an empty transaction and returns 0.
                    foreach (string key in keys)
                    {
                        // new Guid throws on a null or malformed string, which sends control to
                        // the rollback below.
                        if (this.DeleteItem(new Guid(key), tran))
                        {
                            rows++;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A failing rollback is ignored so that the exception raised in the loop is
                    // the one passed on.
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    throw ex;
                }
            }
            // The number of keys whose row was actually deleted.
            return rows;
        }

        /// <summary>
        /// 根据条件删除数据，这里可以使用事务
        /// 请谨慎指定param的构造顺序
        /// 一般情况下该方法不被外界直接调用，而是在BLL层被DeleteWhereData( string where, SqlTransaction tran, params Object[] param )调用
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int DeleteWhereData(string where,SqlTransaction tran, params SqlParameter[] param)
        {
            // The where text is inserted as given and must not be empty, because the where keyword
            // is always written. Its @ names must match the names of the passed parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ",TableName));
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
            // The number of deleted rows, or 0 when nothing matched.
            return rows;
        }

        
        /// <summary>
        /// Runs without a transaction.
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return this.DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// 执行一次性返回结果的查询的SQL
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="tran"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public object ExecuteScalar(string sql, SqlTransaction tran,params SqlParameter[] commandParameters)
        {
            // The sql text runs as given; the only choice made here is between the caller's
            // transaction and a fresh connection.
            if( tran != null )
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }
            else
            {
                return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
            }
        }
        /// <summary>
        /// Uses the connection string passed in instead of WebConnection.ConnectionString.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            return SQLServerHelper.ExecuteScalar(ConnectionString,CommandType.Text, sql, commandParameters);
        }

        /// <summary>
        /// 根据WHERE条件获得数据列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetWhereData(string where,params SqlParameter[] commandParameters)
        {
            // Passes string.Empty as order, so no Order by clause is added.
            return GetWhereData(null,where, string.Empty, commandParameters);
        }


        /// <summary>
        /// 根据WHERE条件获得数据列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetWhereData(string where,string order,params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where,order, commandParameters);
        }

        /// <summary>
        /// 根据WHERE条件获得数据列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            // Result columns come in the order hjd_id, hjd_value, hjd_sort, hjd_cdate, hjd_index.
            // With where "hjd_sort>@hjd_sort" and order "hjd_sort" the text is " Select
            // hjd_id,hjd_value,hjd_sort,hjd_cdate,hjd_index From SOLLAZO_HuJiDi  Where
            // hjd_sort>@hjd_sort  Order by hjd_sort ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}",hjd_id,string.Join(",",columns)));
            strSql.Append(string.Format(",{0}", hjd_index));
            strSql.Append(string.Format(" From {0} ",TableName));
            // Only string.Empty skips a clause. A null where or order is not equal to
            // string.Empty, so it still writes the keyword with nothing after it; callers wanting
            // no filter or ordering must pass string.Empty.
            if (where != string.Empty)
            {
                strSql.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                strSql.Append(string.Format(" Order by {0} ", order));
            }
            DataTable ds = null;
            if (tran == null)
            {
                ds = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                ds = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
            }
            return ds;
        }

        /// <summary>
        /// 快速分页【效率较高：数据量较大查询速度明显比较其他分页查询】
        /// </summary>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query,out int count)
        {
            // hjd_id is given as the key column and TableName as the source; count receives
            // whatever FastPageInfo sets.
            return FastPageInfo(WebConnection.ConnectionString, hjd_id, TableName, pageindex, pagesize, query, out count);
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
            // The caller supplies the whole SQL text; the page and both totals come from the
            // inherited CursorPageInfo.
            return this.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }


        /// <summary>
        /// 是否有数据，采用EXISTS方式判断
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool isExist(string where,params SqlParameter[] param)
        {
            // The outer Select returns one row holding 1 when any row meets the where text, and no
            // row otherwise, so a null result from the helper is read as no match. The where text
            // must not be empty.
            string ExistSql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})",TableName,where);
            object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text,ExistSql,param);
            if (obj != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// 查询数据，使用条件对象
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            // The SQL text and its parameter list both come from the MyQuery object; this method
            // adds only the connection string.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// Same source as QueryData, but the query's text goes through ExecuteScalar for a single
        /// value.
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text,query.ToSql(),query.ToParameter().ToArray());
        }

        /// <summary>
        /// Table and column names that serve both in the SQL text and, with a leading @, as
        /// parameter names. They are public static and not readonly, so assigning one changes every
        /// later command on every instance.
        /// </summary>
        public static string TableName = "SOLLAZO_HuJiDi";
        public static string hjd_id = "hjd_id";
        public static string hjd_value = "hjd_value";
        public static string hjd_sort = "hjd_sort";
        public static string hjd_index = "hjd_index";
        public static string hjd_cdate = "hjd_cdate";
    }
}
