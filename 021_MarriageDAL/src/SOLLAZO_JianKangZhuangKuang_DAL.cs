/*
 * Reads and writes rows of the SOLLAZO_JianKangZhuangKuang table with SQL text built on each call
 * from the static name strings declared at the bottom of the class. The private per-column
 * builders turn those same strings into parameter names, so each placeholder written into a
 * statement has a matching parameter, and GetParam lets callers reach those builders by column
 * name. Every write or query joins the caller's SqlTransaction when one is passed and otherwise
 * uses a connection from WebConnection.ConnectionString, with SQLServerHelper doing the execution.
 * DeleteList wraps repeated DeleteItem calls in a connection and transaction it opens itself, and
 * paging is delegated to the inherited SqlPagingHandler methods.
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
    public class SOLLAZO_JianKangZhuangKuang_DAL:SqlPagingHandler
    {
        /// <summary>
        /// 并对用到的字段进行验证，成功返回SqlParameter
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlParameter GetParam(string columnName, object value)
        {
            // The comparison is by string value and case-sensitive; GetParam("jkzk_value", "x")
            // returns an NVarChar(50) parameter named @jkzk_value holding "x".
            SqlParameter param = null;
            if (jkzk_id == columnName)
            {
                param = jkzk_idParam(value);
            }
            else if (jkzk_value == columnName)
            {
                param = jkzk_valueParam(value);
            }
            else if (jkzk_sort == columnName)
            {
                param = jkzk_sortParam(value);
            }
            else if (jkzk_index == columnName)
            {
                param = jkzk_indexParam(value);
            }
            else if (jkzk_cdate == columnName)
            {
                param = jkzk_cdateParam(value);
            }
            else
            {
                // Reached for any name that is not one of the five static strings, null and other
                // casings included.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter jkzk_idParam(object value)
        {
            // The parameter name is "@" plus the static column string, the same placeholder the
            // SQL builders below write, and the value is kept as passed without conversion. 16 is
            // the byte length of a uniqueidentifier.
            return new SqlParameter("@" + jkzk_id, SqlDbType.UniqueIdentifier, 16)
            {
                SourceColumn = "jkzk_id",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter jkzk_valueParam(object value)
        {
            // 50 is the declared nvarchar length of this parameter.
            return new SqlParameter("@" + jkzk_value, SqlDbType.NVarChar, 50)
            {
                SourceColumn = "jkzk_value",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter jkzk_sortParam(object value)
        {
            // 4 is the byte width of an int.
            return new SqlParameter("@" + jkzk_sort, SqlDbType.Int, 4)
            {
                SourceColumn = "jkzk_sort",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter jkzk_indexParam(object value)
        {
            // Only GetParam uses this builder; Add and Update leave jkzk_index unbound.
            return new SqlParameter("@" + jkzk_index, SqlDbType.Int, 4)
            {
                SourceColumn = "jkzk_index",
                Value = value
            };
        }

        /// <summary>
        /// 构造SqlParameter
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private SqlParameter jkzk_cdateParam(object value)
        {
            // A DateTime parameter needs no size, so none is given.
            return new SqlParameter("@" + jkzk_cdate, SqlDbType.DateTime)
            {
                SourceColumn = "jkzk_cdate",
                Value = value
            };
        }

        /// <summary>
        /// Column list that Add, Update and GetWhereData read on each call. jkzk_id is left out
        /// because each method writes it separately, and jkzk_index because Add and Update never
        /// write it. The parameter arrays in Add and Update hold the same four entries, so a name
        /// added here needs a parameter added there too.
        /// </summary>
        public string[] columns = new []{jkzk_value,jkzk_sort,jkzk_cdate};
        /// <summary>
        /// 插入数据实体，使用事务
        /// </summary>
        /// <param name="model">插入实体</param>
        /// <param name="tran">实例化好事务</param>
        /// <returns></returns>
        public bool Add( SOLLAZO_JianKangZhuangKuang_Model model,SqlTransaction tran)
        {
            // Column names and placeholders are both produced from the columns array, so their
            // order always lines up.
            StringBuilder strSql = new StringBuilder();
            // With three columns the text becomes "insert into
            // SOLLAZO_JianKangZhuangKuang(jkzk_id,jkzk_value,jkzk_sort,jkzk_cdate) values
            // (@jkzk_id,@jkzk_value,@jkzk_sort,@jkzk_cdate) ".
            strSql.Append(string.Format("insert into {0}(",TableName));
            strSql.Append(string.Format("{0},", jkzk_id));
            strSql.Append(string.Join(",",columns));
            strSql.Append(") values (");
            // The key placeholder comes first, matching jkzk_id's place at the head of the column
            // list.
            strSql.Append(string.Format("@{0},",jkzk_id));
            // A comma is appended only before a following item, leaving none after the last
            // placeholder.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // Guid.Empty and DateTime.MinValue are replaced by DBNull, so the stored row gets NULL
            // in those columns instead of the model's defaults; jkzk_value and jkzk_sort are
            // passed unchanged.
            SqlParameter[] parameters = {
					        jkzk_idParam(model.jkzk_id == Guid.Empty ? (object)DBNull.Value : model.jkzk_id),
                            jkzk_valueParam(model.jkzk_value),
                            jkzk_sortParam(model.jkzk_sort),
                            jkzk_cdateParam(model.jkzk_cdate==DateTime.MinValue ? (object)DBNull.Value : model.jkzk_cdate)

            };

            int rows = 0;
            // Inside a transaction the insert only lasts if the caller commits; with none it runs
            // on a connection from WebConnection.ConnectionString.
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
            }
		    // True once at least one row is affected; zero affected rows gives false instead of an
		    // exception.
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
        public bool Update(SOLLAZO_JianKangZhuangKuang_Model model,SqlTransaction tran)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("update {0} set ",TableName));
            // With the three current columns the statement reads "update
            // SOLLAZO_JianKangZhuangKuang set  jkzk_value = @jkzk_value , jkzk_sort = @jkzk_sort ,
            // jkzk_cdate = @jkzk_cdate  where jkzk_id=@jkzk_id  ". All listed columns are
            // rewritten, so unset model fields overwrite what is stored.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(string.Format(" {0} = @{0} ",columns[i]));
                if (i != columns.Length - 1)
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(string.Format(" where {0}=@{0}  ",jkzk_id));

            // An empty jkzk_id is sent as NULL, exactly as in Add. Under default ANSI null
            // handling jkzk_id=NULL matches nothing, so such a call updates no row and returns
            // false.
            SqlParameter[] parameters = {
					        jkzk_idParam(model.jkzk_id == Guid.Empty ? (object)DBNull.Value : model.jkzk_id),
                            jkzk_valueParam(model.jkzk_value),
                            jkzk_sortParam(model.jkzk_sort),
                            jkzk_cdateParam(model.jkzk_cdate==DateTime.MinValue ? (object)DBNull.Value : model.jkzk_cdate)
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
		    // False when no row has the given key.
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
        /// Runs on its own connection, with no transaction.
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
            // Produces "delete from SOLLAZO_JianKangZhuangKuang  where jkzk_id=@jkzk_id ".
            strSql.Append(string.Format("delete from {0} ",TableName));
            strSql.Append(string.Format(" where {0}=@{0} ",jkzk_id));
            SqlParameter param = jkzk_idParam(key);

            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
		    // A missing key returns false rather than throwing.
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
            // The keys are Guid strings. All deletes run on one connection in one transaction: all
            // are committed together, or any exception undoes them all.
            int rows = 0;
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // A key that matches no row adds nothing to the count and does not abort the
                    // loop; a repeated key is counted once, since its second delete finds no row.
                    // An empty array gives an empty commit and 0.
                    foreach (string key in keys)
                    {
                        // A null or malformed key string makes new Guid throw, which leads to the
                        // rollback below.
                        if (this.DeleteItem(new Guid(key), tran))
                        {
                            rows++;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // An exception from Rollback is ignored so that the loop's original exception
                    // is the one rethrown.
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
            // How many keys had a row that was deleted.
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
            // The where text goes into the statement unchanged and must not be empty, because the
            // keyword is always written; the passed parameters must carry the @ names it uses.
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
            // Rows deleted; 0 if nothing matched.
            return rows;
        }

        
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            // No transaction is used.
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
            // The sql text is executed as given; this method only chooses between the caller's
            // transaction and a new connection.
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
        /// Runs against the connection string supplied by the caller.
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
            // The order argument is string.Empty, so no Order by is written.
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
            // Result columns are jkzk_id, jkzk_value, jkzk_sort, jkzk_cdate, jkzk_index in that
            // order. With where "jkzk_id=@jkzk_id" and order "jkzk_sort" the text becomes " Select
            // jkzk_id,jkzk_value,jkzk_sort,jkzk_cdate,jkzk_index From SOLLAZO_JianKangZhuangKuang
            // Where jkzk_id=@jkzk_id  Order by jkzk_sort ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(" Select {0},{1}",jkzk_id,string.Join(",",columns)));
            strSql.Append(string.Format(",{0}", jkzk_index));
            strSql.Append(string.Format(" From {0} ",TableName));
            // Only string.Empty omits a clause. Null differs from string.Empty, so a null where or
            // order writes the keyword with nothing after it; pass string.Empty for no filter or
            // ordering.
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
            // jkzk_id is supplied as the key column and TableName as the table; count is filled by
            // FastPageInfo.
            return FastPageInfo(WebConnection.ConnectionString, jkzk_id, TableName, pageindex, pagesize, query, out count);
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
            // The full SQL comes from the caller; CursorPageInfo returns the page and sets both
            // totals.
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
            // The outer Select yields a single 1 when some row meets the where text and no row
            // otherwise, so a null result from the helper means no match. The where text must not
            // be empty.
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
            // MyQuery supplies both the SQL text and its parameters; only the connection string is
            // added here.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// Takes its text and parameters from MyQuery like QueryData, but returns one value through
        /// ExecuteScalar.
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text,query.ToSql(),query.ToParameter().ToArray());
        }

        /// <summary>
        /// Names used in the SQL text and, prefixed with @, as parameter names. They are public
        /// static and writable, so changing one affects every later command of every instance.
        /// </summary>
        public static string TableName = "SOLLAZO_JianKangZhuangKuang";
        public static string jkzk_id = "jkzk_id";
        public static string jkzk_value = "jkzk_value";
        public static string jkzk_sort = "jkzk_sort";
        public static string jkzk_index = "jkzk_index";
        public static string jkzk_cdate = "jkzk_cdate";
    }
}
