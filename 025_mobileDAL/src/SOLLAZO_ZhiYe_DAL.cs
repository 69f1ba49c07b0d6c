/*
 * Reads and writes the SOLLAZO_ZhiYe table, built the same way as the neighbouring YueShouRu class
 * but with zy_ columns. Add and Update turn the assigned-field flags of the model into
 * parameterised INSERT and UPDATE text. The other queries combine WHERE, ORDER BY or column text
 * from the caller with bound SqlParameter values. When an optional SqlTransaction is supplied,
 * statements run on it; otherwise each call uses WebConnection.ConnectionString. Paging delegates
 * to SqlPagingHandler, and GetOptions returns id/value pairs sorted by zy_sort for a drop-down
 * list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using mobile_DBUtility;
namespace mobile_DAL
{
    /// <summary>
    /// 数据访问类:SOLLAZO_ZhiYe
    /// </summary>
    public class SOLLAZO_ZhiYe_DAL : SqlPagingHandler
    {
        public SOLLAZO_ZhiYe_DAL()
        { }
        #region  BasicMethod
        /// <summary>
        /// Shared by every built statement except GetOptions, which spells the table name out. It
        /// is static and assignable, so changing it retargets all methods that read it.
        /// </summary>
        public static string TableName = "SOLLAZO_ZhiYe";
        #region 表字段
		
		public const string zy_id = "zy_id";
		
		public const string zy_value = "zy_value";
		
		public const string zy_sort = "zy_sort";
		
		/// <summary>
		/// Add and Update never write zy_index; it is only read through GetAllColumn.
		/// </summary>
		public const string zy_index = "zy_index";
		
		public const string zy_cdate = "zy_cdate";
        #endregion  
        #region 参数
		/// <summary>
		/// Parameter names are "@" plus the column constant, matching the placeholders the SQL
		/// builders produce. The object-typed value lets Convert.DBNull through for SQL NULL.
		/// </summary>
		public SqlParameter zy_idParam(object value)
		{
			return new SqlParameter("@zy_id", SqlDbType.UniqueIdentifier) { SourceColumn = zy_id, Value = value };
		}
		
		public SqlParameter zy_valueParam(object value)
		{
			return new SqlParameter("@zy_value", SqlDbType.NVarChar) { SourceColumn = zy_value, Value = value };
		}
		
		public SqlParameter zy_sortParam(object value)
		{
			return new SqlParameter("@zy_sort", SqlDbType.Int) { SourceColumn = zy_sort, Value = value };
		}
		
		public SqlParameter zy_indexParam(object value)
		{
			return new SqlParameter("@zy_index", SqlDbType.Int) { SourceColumn = zy_index, Value = value };
		}
		
		public SqlParameter zy_cdateParam(object value)
		{
			return new SqlParameter("@zy_cdate", SqlDbType.DateTime) { SourceColumn = zy_cdate, Value = value };
		}
        #endregion
        #region  ExtensionMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(mobile_Model.SOLLAZO_ZhiYe_Model model, SqlTransaction tran = null)
        {

            // Both lists grow in step, which keeps each placeholder paired with its parameter.
            List<SqlParameter> lstParam = new List<SqlParameter>();
            List<string> lstColumn = new List<string>();
			// A field joins the insert only if the model flags it as assigned, and it is sent as
			// SQL NULL when its DBNull flag is set.
			if(model.IsAssignment_zy_id)
			{
			    lstColumn.Add(zy_id);
			    lstParam.Add(zy_idParam(model.DBNull_zy_id ? Convert.DBNull : model.zy_id));
			}
			if(model.IsAssignment_zy_value)
			{
			    lstColumn.Add(zy_value);
			    lstParam.Add(zy_valueParam(model.DBNull_zy_value ? Convert.DBNull : model.zy_value));
			}
			if(model.IsAssignment_zy_sort)
			{
			    lstColumn.Add(zy_sort);
			    lstParam.Add(zy_sortParam(model.DBNull_zy_sort ? Convert.DBNull : model.zy_sort));
			}
			if(model.IsAssignment_zy_cdate)
			{
			    lstColumn.Add(zy_cdate);
			    lstParam.Add(zy_cdateParam(model.DBNull_zy_cdate ? Convert.DBNull : model.zy_cdate));
			}

            // Example: with zy_value and zy_sort assigned this gives "INSERT INTO
            // SOLLAZO_ZhiYe(zy_value,zy_sort) VALUES (@zy_value,@zy_sort)".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO ");
            strSql.Append(TableName);
            strSql.Append("(");
            strSql.Append(string.Join(",", lstColumn.ToArray()));
            strSql.Append(") VALUES (");
            foreach (string item in lstColumn)
            {
                strSql.Append("@");
                strSql.Append(item);
                strSql.Append(",");
            }
            // Removes the comma after the final placeholder.
            strSql.Remove(strSql.Length - 1, 1);
            strSql.Append(")");
            int rows = 0;
            // A supplied transaction keeps the insert inside the caller's unit of work; without
            // one, a separate connection is used.
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            // True when at least one row was inserted.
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
        public bool Update(mobile_Model.SOLLAZO_ZhiYe_Model model, SqlTransaction tran = null)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            StringBuilder strSql = new StringBuilder();
            // Example: with only zy_cdate assigned, the result is "Update SOLLAZO_ZhiYe Set
            // zy_cdate = @zy_cdate Where zy_id=@zy_id".
            strSql.Append(string.Format("Update {0} Set ", TableName));
			
			// zy_id is never updated; it only picks the row in the WHERE clause.
			if(model.IsAssignment_zy_value)
			{
			    strSql.Append(string.Format("{0} = @{0},",zy_value));
			    lstParam.Add(zy_valueParam(model.DBNull_zy_value ? Convert.DBNull : model.zy_value));
			}
			
			if(model.IsAssignment_zy_sort)
			{
			    strSql.Append(string.Format("{0} = @{0},",zy_sort));
			    lstParam.Add(zy_sortParam(model.DBNull_zy_sort ? Convert.DBNull : model.zy_sort));
			}
			
			if(model.IsAssignment_zy_cdate)
			{
			    strSql.Append(string.Format("{0} = @{0},",zy_cdate));
			    lstParam.Add(zy_cdateParam(model.DBNull_zy_cdate ? Convert.DBNull : model.zy_cdate));
			}

            // Strips the comma after the last SET clause.
            strSql = (strSql.Length > 0 ? strSql.Remove(strSql.Length - 1, 1) : strSql);
			
            strSql.Append(" Where "+zy_id+"=@"+zy_id+"  ");
            // model.zy_id is bound directly, with no IsAssignment or DBNull check.
            lstParam.Add( zy_idParam(model.zy_id));


            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            // False when no row matches the key.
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
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetModelData(Guid key, SqlTransaction tran = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select ");
            // GetAllColumn supplies the select list, so the row holds all five zy_ columns.
            strSql.Append(GetAllColumn());
            strSql.Append(string.Format(" From {0} ", TableName));
            strSql.Append(string.Format(" Where {0}=@{0} ", zy_id));
            DataTable dtResult = null;
            if (tran == null)
                dtResult = SQLServerHelper.DataTable(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(),new SqlParameter[]{zy_idParam(key)});
            else
                dtResult = SQLServerHelper.DataTable(tran,CommandType.Text, strSql.ToString(),new SqlParameter[]{zy_idParam(key)});

            // Returns the first matching row, or null when the key is not found.
            if (dtResult.Rows.Count > 0)
            {
                return dtResult.Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Comma-separated column text used in SELECT statements; it must match the constants
        /// above.
        /// </summary>
        public string GetAllColumn()
        {
            return "zy_id, zy_value, zy_sort, zy_index, zy_cdate";
        }
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Cursor paging from the base class over caller-supplied SQL, always on
            // WebConnection.ConnectionString rather than a transaction.
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        public DataTable Pageing(string Column, string From, string Where, string Order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
        {
            // Counts first; a zero count returns an empty, column-less DataTable without running
            // the paging query.
            count = base.RowNumberPageingCount(WebConnection.ConnectionString, Where, From, param);
            if (count == 0)
            {
                return new DataTable();
            }
            return base.RowNumberPaging(WebConnection.ConnectionString, Column, From, Where, Order, param, pageStart, pageEnd);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool isExist(string where, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            // A row comes back only if the inner query matches, and a non-null scalar is taken to
            // mean the record exists. With an empty where, this tests whether the table has any
            // row.
            strSql.Append(string.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )", TableName, where != string.Empty ? "WHERE" : string.Empty, where));
            object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(),param);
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
        ///根据条件批量删除数据
        /// </summary>
        public int DeleteWhere(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // An empty where string leaves out the Where keyword, which deletes all rows of the
            // table.
            string strSql = string.Format("Delete From {0} {1} {2} ", TableName, where != string.Empty ? "Where" : string.Empty, where);
            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, param);
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            return rows;
        }
        /// <summary>
        ///根据条件批量删除数据
        /// </summary>
        public bool Delete(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // True when DeleteWhere reports one or more deleted rows.
            if (DeleteWhere(where, tran, param)>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public object GetScalar(string column, string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            // The column expression and where text go into the SQL verbatim; values should come
            // through param.
            strSql.Append(string.Format("Select {0} From {1} {2} {3} ", column, TableName, where != string.Empty ? "WHERE" : string.Empty, where));

            object obj = null;
            if (tran != null)
            {
                obj = SQLServerHelper.ExecuteScalar(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
                return obj;

        }
        public DataTable GetData(string Column, string From, string Where, string Order, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            // From is supplied by the caller, so this can select from any table or join; WHERE and
            // ORDER BY keywords appear only for non-empty Where and Order strings.
            strSql.Append(string.Format(@"Select {0} From {1} {2} {3} {4} {5}  ",
                        Column,
                        From,
                        (Where != string.Empty) ? "WHERE " : string.Empty,
                        Where,
                        Order != string.Empty ? "ORDER BY " : string.Empty,
                        Order));

            DataTable dt = null;
            if (tran != null)
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), param);
            }
            else
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }
            return dt;

        }
        /// <summary>
        /// 职业下拉框源
        /// </summary>
        public DataTable GetOptions()
        {
            // Only zy_id and zy_value, sorted by zy_sort, on its own connection.
            string strSql = "select zy_id,zy_value from SOLLAZO_ZhiYe order by zy_sort";
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql);
        }
        #endregion
        #endregion  ExtensionMethod
    }
}
