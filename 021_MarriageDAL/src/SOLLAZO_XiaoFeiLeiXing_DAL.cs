/*
 * Reads and writes rows of the SOLLAZO_XiaoFeiLeiXing table in SQL Server through
 * Marriage_DBUtility.SQLServerHelper, building SQL text from static column-name fields and binding
 * values as typed SqlParameters. The columns array drives the column lists of insert, update and
 * select, while private builders make one parameter per column and GetParam exposes them by name.
 * Each write takes an optional SqlTransaction: when it is null the statement runs against
 * WebConnection.ConnectionString, otherwise on the transaction's connection. DeleteList chains
 * DeleteItem calls inside one transaction it opens itself, and paging is handed to methods
 * inherited from SqlPagingHandler.
 */
using System;

namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_XiaoFeiLeiXing
	/// </summary>
	public class SOLLAZO_XiaoFeiLeiXing_DAL : Marriage_DBUtility.SqlPagingHandler
	{
        #region 通用处理
        /// <summary>
        /// 返回参数对应的列的参数化查询实例
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">参数值</param>
        /// <returns>参数对象</returns>
        public System.Data.SqlClient.SqlParameter GetParam(string columnName, object value)
        {
            System.Data.SqlClient.SqlParameter param = null;
            // Matches the name against the static column fields with string equality and returns
            // the typed parameter for that column. xflx_index is accepted here even though no
            // insert or update writes it. Any other name, null included, reaches the thrown
            // exception, so callers building filters must pass one of the five field values.
            if (columnName == xflx_id)
            {
                param = this.xflx_idParam(value);
            }
            else if (columnName == xflx_value)
            {
                param = this.xflx_valueParam(value);
            }
            else if (columnName == xflx_sort)
            {
                param = this.xflx_sortParam(value);
            }
            else if (columnName == xflx_index)
            {
                param = this.xflx_indexParam(value);
            }
            else if (columnName == xflx_cdate)
            {
                param = this.xflx_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
        private System.Data.SqlClient.SqlParameter xflx_idParam(object value)
        {
            // Each builder names its parameter "@" plus the column name, which is exactly the
            // placeholder text the statements below write. The id is a 16-byte UniqueIdentifier.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xflx_id", System.Data.SqlDbType.UniqueIdentifier,16);
            param.SourceColumn = xflx_id;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xflx_valueParam(object value)
        {
            // The value column is typed NVarChar with a size of 50.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xflx_value", System.Data.SqlDbType.NVarChar,50);
            param.SourceColumn = xflx_value;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xflx_sortParam(object value)
        {
            // Sort and index both use Int with size 4, the byte width of a SQL int.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xflx_sort", System.Data.SqlDbType.Int,4);
            param.SourceColumn = xflx_sort;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xflx_indexParam(object value)
        {
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xflx_index", System.Data.SqlDbType.Int,4);
            param.SourceColumn = xflx_index;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xflx_cdateParam(object value)
        {
            // No size is passed because DateTime is a fixed-width type.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xflx_cdate", System.Data.SqlDbType.DateTime);
            param.SourceColumn = xflx_cdate;
            param.Value = value;

            return param;
        }
        #endregion  通用处理

        #region 数据操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
		public bool Add(Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model model, System.Data.SqlClient.SqlTransaction tran)
		{
			// With the current three entries in columns the text becomes insert into
			// SOLLAZO_XiaoFeiLeiXing(xflx_id,xflx_value,xflx_sort,xflx_cdate) values
			// (@xflx_id,@xflx_value,@xflx_sort,@xflx_cdate), so xflx_index is never part of an
			// insert.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("insert into "+TableName+"(");
            strSql.Append(xflx_id + ",");
            strSql.Append(string.Join(",", this.columns));
            strSql.Append(") values (");
            strSql.Append("@" + xflx_id+",");
            
            // The comma goes after every placeholder except the last, so the placeholder list
            // lines up one-for-one with the column list joined above.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append("@" + columns[i]);
                if (i != (columns.Length - 1))
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // Guid.Empty and DateTime.MinValue count as unset and are sent as DBNull, so the
            // database receives NULL for them. Value and sort are passed as they are. SqlClient
            // binds parameters by name, so the array order does not have to follow the SQL.
            System.Data.SqlClient.SqlParameter[] parameters = {
					this.xflx_idParam(model.xflx_id==Guid.Empty? System.Convert.DBNull :(object)model.xflx_id),
					this.xflx_valueParam(model.xflx_value),
					this.xflx_sortParam(model.xflx_sort),
					this.xflx_cdateParam(model.xflx_cdate==DateTime.MinValue? System.Convert.DBNull :(object)model.xflx_cdate)};
			int rows=0;
            // A supplied transaction runs the insert on its connection, so it commits or rolls
            // back together with the caller's other work. Without one, the helper runs it against
            // the shared connection string.
            if (tran != null)
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
			// True only when at least one row was inserted.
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
        public bool Update(Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model model, System.Data.SqlClient.SqlTransaction tran)
		{
			// Produces set xflx_value = @xflx_value , xflx_sort = @xflx_sort , xflx_cdate =
			// @xflx_cdate followed by a filter on the id. The id itself is never changed, and
			// neither is xflx_index.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("update "+TableName+" set ");
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append(" " + columns[i] + " = @" + columns[i] + " ");
                if (i != (columns.Length - 1))
                {
                    strSql.Append(',');
                }
            }
			strSql.Append(" where xflx_id=@xflx_id  ");
			
			// Null mapping is the same as in Add. If model.xflx_id is Guid.Empty, the where
			// compares against NULL, matches no row, and the method returns false.
			System.Data.SqlClient.SqlParameter[] parameters = {
					this.xflx_idParam(model.xflx_id==Guid.Empty? System.Convert.DBNull :(object)model.xflx_id),
					this.xflx_valueParam(model.xflx_value),
					this.xflx_sortParam(model.xflx_sort),
					this.xflx_cdateParam(model.xflx_cdate==DateTime.MinValue? System.Convert.DBNull :(object)model.xflx_cdate)};
			
			int rows=0;
            if (tran != null)
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
			// False means that no row carried the given id.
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
            // Deletes outside any transaction.
            return this.DeleteItem(key, null);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteItem(Guid key, System.Data.SqlClient.SqlTransaction tran)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // Removes by primary key only. Here key is bound unchanged, so Guid.Empty is sent as
            // an actual empty GUID rather than mapped to NULL as in Add and Update.
            strSql.Append(" where " + xflx_id + "=@" + xflx_id + " ");
            System.Data.SqlClient.SqlParameter[] parameters = {
					this.xflx_idParam(key)			};
            int rows = 0;
            if (tran != null)
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), parameters);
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
        /// 删除一批数据
        /// </summary>
        public int DeleteList(string[] keys)
        {
            // Removes all keys inside one transaction on a dedicated connection. Each string is
            // parsed with new Guid, which throws on a malformed key, and any exception rolls back
            // every delete made so far before it is rethrown. Keys that match no row are not
            // errors; they are just not counted. Example: keys {a, b, c} where only b is absent
            // commits and returns 2. An empty array commits nothing and returns 0.
            int row = 0;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Marriage_DBUtility.WebConnection.ConnectionString))
            {
                conn.Open();
                System.Data.SqlClient.SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach(string key in keys){
                        if (this.DeleteItem(new Guid(key), tran))
                        {
                            row++;
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A failure inside Rollback is swallowed so that the exception from the delete
                    // loop is the one passed on.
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
            return row;
        }

        /// <summary>
        /// The where text is placed into the statement exactly as given, so it must be valid SQL
        /// for this table, with values supplied through param placeholders. The result is the
        /// number of rows removed, which is 0 when nothing matched.
        /// </summary>
        public int DeleteWhereData(string where, System.Data.SqlClient.SqlTransaction tran, params System.Data.SqlClient.SqlParameter[] param)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + where + " ");
            int rows = 0;
            if (tran == null)
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strSql.ToString(), param);
            }
            return rows;
        }

        /// <summary>
        /// Same delete, run without a transaction.
        /// </summary>
        public int DeleteWhereData(string where, params System.Data.SqlClient.SqlParameter[] param)
        {
            return this.DeleteWhereData(where, null, param);
        }

        /// <summary>
        /// Runs arbitrary SQL text and returns the helper's scalar result, on the transaction when
        /// one is given and otherwise on the shared connection string.
        /// </summary>
        public object ExecuteScalar(string sql, System.Data.SqlClient.SqlTransaction tran, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            if (tran != null)
            {
                return Marriage_DBUtility.SQLServerHelper.ExecuteScalar(tran, System.Data.CommandType.Text, sql, commandParameters);

            }
            else
            {
                return Marriage_DBUtility.SQLServerHelper.ExecuteScalar(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, sql, commandParameters);
            }
        }

        /// <summary>
        /// Runs against a caller-supplied connection string instead of WebConnection, so the query
        /// can target another database.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            return Marriage_DBUtility.SQLServerHelper.ExecuteScalar(ConnectionString, System.Data.CommandType.Text, sql, commandParameters);
        }

        #endregion  数据操作

        #region 查询方法
        /// <summary>
        /// 查询符合条件的数据
        /// </summary>
        public System.Data.DataTable GetWhereData(string where, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            // Passing string.Empty for order makes the full overload skip the Order by clause.
            return this.GetWhereData(null, where, string.Empty, commandParameters);
        }

        public System.Data.DataTable GetWhereData(string where, string order, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            return this.GetWhereData(null, where, order, commandParameters);
        }
        /// <summary>
        /// Reads the id, the columns array and xflx_index, for example Select
        /// xflx_id,xflx_value,xflx_sort,xflx_cdate,xflx_index From SOLLAZO_XiaoFeiLeiXing. The
        /// where and order texts are appended verbatim, and each only when it is not the empty
        /// string.
        /// </summary>
        public System.Data.DataTable GetWhereData(System.Data.SqlClient.SqlTransaction tran, string where, string order, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append(" Select " + xflx_id + "," + string.Join(",", this.columns));
            strSql.Append("," + xflx_index);
            strSql.Append(" From " + TableName + " ");
            if (where != string.Empty)
            {
                strSql.Append(" Where " + where + " ");
            }
            if (order != string.Empty)
            {
                strSql.Append(" Order by " + order + " ");
            }
            System.Data.DataTable dt = null;
            if (tran == null)
            {
                dt = Marriage_DBUtility.SQLServerHelper.DataTable(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), commandParameters);
            }
            else
            {
                dt = Marriage_DBUtility.SQLServerHelper.DataTable(tran, System.Data.CommandType.Text, strSql.ToString(), commandParameters);

            }
            return dt;
        }

        public System.Data.DataTable PageingQuery(int pageindex, int pagesize, Marriage_DBUtility.MyQuery query, out int count)
        {
            // Paging is delegated to the inherited FastPageInfo, which receives xflx_id as the key
            // column and this table's name and also fills count.
            return FastPageInfo(Marriage_DBUtility.WebConnection.ConnectionString, xflx_id, TableName, pageindex, pagesize, query, out count);
        }

        public System.Data.DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Pages the caller's own SQL through the inherited CursorPageInfo; this table's names
            // play no part in it.
            return CursorPageInfo(Marriage_DBUtility.WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 返回数据是否存在
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool isExist(string where, params System.Data.SqlClient.SqlParameter[] param)
        {
            // The outer select yields one row holding 1 only when the inner query finds a match.
            // With no row, the check relies on the helper's scalar coming back null, which maps to
            // false.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            if (Marriage_DBUtility.SQLServerHelper.ExecuteScalar(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, sql, param) != null)
            {
                return true;
            }
            return false;
        }

        public System.Data.DataTable QueryData(Marriage_DBUtility.MyQuery query){
            // MyQuery supplies both the SQL text and its parameter list, and this class adds
            // nothing to either.
            return Marriage_DBUtility.SQLServerHelper.DataTable(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        public object QueryScalarData(Marriage_DBUtility.MyQuery query){
            return Marriage_DBUtility.SQLServerHelper.ExecuteScalar(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
		#endregion 查询方法
        /// <summary>
        /// This order sets the order of the insert column list, its placeholders, the update set
        /// list and the select list. xflx_id and xflx_index are left out, so Add and Update never
        /// write index. As an instance field, it is built for each DAL object from the static names
        /// current at construction.
        /// </summary>
        public string[] columns = new string[]{
            xflx_value,
            xflx_sort,
            xflx_cdate};
        /// <summary>
        /// Static and not readonly: every instance reads TableName afresh each time it builds a
        /// statement.
        /// </summary>
        public static string TableName = "SOLLAZO_XiaoFeiLeiXing";
        /// <summary>
        /// Each column name also serves as the parameter name after "@" and as a key that GetParam
        /// matches.
        /// </summary>
        public static string xflx_id="xflx_id";
        public static string xflx_value="xflx_value";
        #region  成员方法
        public static string xflx_sort="xflx_sort";
        public static string xflx_index="xflx_index";
        public static string xflx_cdate="xflx_cdate";

        #endregion  成员方法

    }
}
