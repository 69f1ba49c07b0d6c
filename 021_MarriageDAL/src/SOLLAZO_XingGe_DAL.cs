/*
 * Reads and writes rows of the SOLLAZO_XingGe table in SQL Server by building SQL text from static
 * column-name fields and binding values as typed SqlParameters through
 * Marriage_DBUtility.SQLServerHelper. The columns array shapes the insert, update and select
 * lists, private builders create one parameter per column, and GetParam returns them by column
 * name. Each write accepts an optional SqlTransaction: null sends the statement to
 * WebConnection.ConnectionString, while a non-null one runs it on that transaction's connection.
 * DeleteList opens its own connection and transaction and repeats DeleteItem inside it, and paging
 * goes through methods inherited from SqlPagingHandler.
 */
using System;

namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_XingGe
	/// </summary>
	public class SOLLAZO_XingGe_DAL : Marriage_DBUtility.SqlPagingHandler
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
            // Compares the name with the static column fields and hands back the matching typed
            // parameter. xg_index is accepted even though no write touches it. Any other name, or
            // null, ends at the thrown exception, so filter builders must pass one of the five
            // field values.
            if (columnName == xg_id)
            {
                param = this.xg_idParam(value);
            }
            else if (columnName == xg_value)
            {
                param = this.xg_valueParam(value);
            }
            else if (columnName == xg_sort)
            {
                param = this.xg_sortParam(value);
            }
            else if (columnName == xg_index)
            {
                param = this.xg_indexParam(value);
            }
            else if (columnName == xg_cdate)
            {
                param = this.xg_cdateParam(value);
            }
            else
            {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }
            return param;
        }
        private System.Data.SqlClient.SqlParameter xg_idParam(object value)
        {
            // Builders name their parameter "@" plus the column, matching the placeholders written
            // into the statements below. The id is a 16-byte UniqueIdentifier.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xg_id", System.Data.SqlDbType.UniqueIdentifier,16);
            param.SourceColumn = xg_id;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xg_valueParam(object value)
        {
            // The value column is sent as NVarChar with size 50.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xg_value", System.Data.SqlDbType.NVarChar,50);
            param.SourceColumn = xg_value;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xg_sortParam(object value)
        {
            // Sort and index use Int with size 4, the width of a SQL int.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xg_sort", System.Data.SqlDbType.Int,4);
            param.SourceColumn = xg_sort;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xg_indexParam(object value)
        {
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xg_index", System.Data.SqlDbType.Int,4);
            param.SourceColumn = xg_index;
            param.Value = value;

            return param;
        }
        private System.Data.SqlClient.SqlParameter xg_cdateParam(object value)
        {
            // DateTime needs no size because its width is fixed.
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@xg_cdate", System.Data.SqlDbType.DateTime);
            param.SourceColumn = xg_cdate;
            param.Value = value;

            return param;
        }
        #endregion  通用处理

        #region 数据操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
		public bool Add(Marriage_Model.SOLLAZO_XingGe_Model model, System.Data.SqlClient.SqlTransaction tran)
		{
			// With the three names currently in columns this yields insert into
			// SOLLAZO_XingGe(xg_id,xg_value,xg_sort,xg_cdate) values
			// (@xg_id,@xg_value,@xg_sort,@xg_cdate), so xg_index is never inserted.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("insert into "+TableName+"(");
            strSql.Append(xg_id + ",");
            strSql.Append(string.Join(",", this.columns));
            strSql.Append(") values (");
            strSql.Append("@" + xg_id+",");
            
            // Commas go between placeholders but not after the last, so the placeholders pair up
            // with the joined column list.
            for (int i = 0; i < columns.Length; i++)
            {
                strSql.Append("@" + columns[i]);
                if (i != (columns.Length - 1))
                {
                    strSql.Append(',');
                }
            }
            strSql.Append(") ");
            // An empty Guid or DateTime.MinValue is treated as unset and sent as DBNull, so the
            // row gets NULL there. Value and sort go in unchanged. Binding is by parameter name,
            // so this array order is independent of the SQL.
            System.Data.SqlClient.SqlParameter[] parameters = {
					this.xg_idParam(model.xg_id==Guid.Empty? System.Convert.DBNull :(object)model.xg_id),
					this.xg_valueParam(model.xg_value),
					this.xg_sortParam(model.xg_sort),
					this.xg_cdateParam(model.xg_cdate==DateTime.MinValue? System.Convert.DBNull :(object)model.xg_cdate)};
			int rows=0;
            // With a transaction the insert shares its connection and outcome; without one it runs
            // on its own through the shared connection string.
            if (tran != null)
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
			// True only if the insert affected at least one row.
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
        public bool Update(Marriage_Model.SOLLAZO_XingGe_Model model, System.Data.SqlClient.SqlTransaction tran)
		{
			// Builds set xg_value = @xg_value , xg_sort = @xg_sort , xg_cdate = @xg_cdate plus a
			// filter on the id. The id and xg_index are left untouched.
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
			strSql.Append(" where xg_id=@xg_id  ");
			
			// Mapping matches Add. A model whose xg_id is Guid.Empty makes the where compare with
			// NULL, so no row matches and false is returned.
			System.Data.SqlClient.SqlParameter[] parameters = {
					this.xg_idParam(model.xg_id==Guid.Empty? System.Convert.DBNull :(object)model.xg_id),
					this.xg_valueParam(model.xg_value),
					this.xg_sortParam(model.xg_sort),
					this.xg_cdateParam(model.xg_cdate==DateTime.MinValue? System.Convert.DBNull :(object)model.xg_cdate)};
			
			int rows=0;
            if (tran != null)
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
            else
            {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, strSql.ToString(), parameters);
            }
			// False means that no row had that id.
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
            // Deletes without a transaction.
            return this.DeleteItem(key, null);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteItem(Guid key, System.Data.SqlClient.SqlTransaction tran)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // Deletes by primary key. The key is bound unchanged, so Guid.Empty reaches the
            // database as an empty GUID, not as NULL.
            strSql.Append(" where " + xg_id + "=@" + xg_id + " ");
            System.Data.SqlClient.SqlParameter[] parameters = {
					this.xg_idParam(key)			};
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
            // Deletes every key in one transaction on a connection opened here. new Guid throws on
            // a malformed string, and any exception undoes the deletes already done before it is
            // rethrown. Keys with no matching row are skipped in the count without failing.
            // Example: keys {a, b} with only a present returns 1 after commit, and an empty array
            // returns 0.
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
                    // Errors from Rollback itself are ignored so that the delete failure is the
                    // exception the caller sees.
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
        /// The where text is concatenated as given, so it must be valid SQL against this table,
        /// with its values passed as param placeholders. The method returns the count of deleted
        /// rows, 0 when none matched.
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
        /// Executes caller-written SQL and returns the helper's scalar, inside the transaction when
        /// one is supplied and otherwise over the shared connection string.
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
        /// Uses the given connection string in place of WebConnection.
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
            // An empty order string makes the full overload leave out Order by.
            return this.GetWhereData(null, where, string.Empty, commandParameters);
        }

        public System.Data.DataTable GetWhereData(string where, string order, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            return this.GetWhereData(null, where, order, commandParameters);
        }
        /// <summary>
        /// Selects the id, the columns list and xg_index, for example Select
        /// xg_id,xg_value,xg_sort,xg_cdate,xg_index From SOLLAZO_XingGe. The where and order texts
        /// are added verbatim, and each only when it differs from the empty string.
        /// </summary>
        public System.Data.DataTable GetWhereData(System.Data.SqlClient.SqlTransaction tran, string where, string order, params System.Data.SqlClient.SqlParameter[] commandParameters)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append(" Select " + xg_id + "," + string.Join(",", this.columns));
            strSql.Append("," + xg_index);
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
            // Hands paging to the inherited FastPageInfo with xg_id as the key column and this
            // table's name; count is set by that call.
            return FastPageInfo(Marriage_DBUtility.WebConnection.ConnectionString, xg_id, TableName, pageindex, pagesize, query, out count);
        }

        public System.Data.DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Pages arbitrary caller SQL through the inherited CursorPageInfo without using this
            // table's names.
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
            // A row containing 1 comes back only when the inner select matches. Otherwise no row
            // is returned, and the check relies on the helper's scalar being null, which gives
            // false.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            if (Marriage_DBUtility.SQLServerHelper.ExecuteScalar(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, sql, param) != null)
            {
                return true;
            }
            return false;
        }

        public System.Data.DataTable QueryData(Marriage_DBUtility.MyQuery query){
            // The query object provides both the SQL and its parameters, and nothing is added
            // here.
            return Marriage_DBUtility.SQLServerHelper.DataTable(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        public object QueryScalarData(Marriage_DBUtility.MyQuery query){
            return Marriage_DBUtility.SQLServerHelper.ExecuteScalar(Marriage_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
		#endregion 查询方法
        /// <summary>
        /// Fixes the order of the insert columns, their placeholders, the update set list and the
        /// select list. The id and xg_index are excluded, so index is never written by Add or
        /// Update. The array is built per instance from the static names at construction.
        /// </summary>
        public string[] columns = new string[]{
            xg_value,
            xg_sort,
            xg_cdate};
        /// <summary>
        /// TableName is static and writable, and every instance reads it whenever it builds SQL.
        /// </summary>
        public static string TableName = "SOLLAZO_XingGe";
        /// <summary>
        /// Each name doubles as the parameter name after "@" and as a key matched by GetParam.
        /// </summary>
        public static string xg_id="xg_id";
        public static string xg_value="xg_value";
        #region  成员方法
        public static string xg_sort="xg_sort";
        public static string xg_index="xg_index";
        public static string xg_cdate="xg_cdate";

        #endregion  成员方法

    }
}
