/*
 * Reads and writes the SOLLAZO_YueShouRu table through SQLServerHelper and the paging helpers of
 * SqlPagingHandler. Add and Update read flags on the model and build SQL from only the assigned
 * fields. Reads, deletes and scalar queries take WHERE or ORDER text from the caller and bind only
 * the SqlParameter values. Most methods take an optional SqlTransaction and run on its connection
 * when one is given. Without one, they run against WebConnection.ConnectionString. GetOptions
 * returns id/value pairs sorted by ysr_sort for a drop-down list.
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
    /// 数据访问类:SOLLAZO_YueShouRu
    /// </summary>
    public class SOLLAZO_YueShouRu_DAL : SqlPagingHandler
    {
        public SOLLAZO_YueShouRu_DAL()
        { }
        #region  BasicMethod
        /// <summary>
        /// Every generated statement uses this table name except GetOptions, which writes the name
        /// literally. It is a public static field that is not readonly, so assigning it changes the
        /// target table of each method that reads it.
        /// </summary>
        public static string TableName = "SOLLAZO_YueShouRu";
        #region 表字段
		
		public const string ysr_id = "ysr_id";
		
		public const string ysr_value = "ysr_value";
		
		public const string ysr_sort = "ysr_sort";
		
		/// <summary>
		/// Neither Add nor Update writes this column. It is only read, through GetAllColumn in
		/// GetModelData.
		/// </summary>
		public const string ysr_index = "ysr_index";
		
		public const string ysr_cdate = "ysr_cdate";
        #endregion  
        #region 参数
		/// <summary>
		/// Each helper names its parameter "@" plus the column constant, the same pattern Add,
		/// Update and GetModelData write into the SQL text, so the two must match. Value is typed
		/// object so callers can pass Convert.DBNull to store SQL NULL.
		/// </summary>
		public SqlParameter ysr_idParam(object value)
		{
			return new SqlParameter("@ysr_id", SqlDbType.UniqueIdentifier) { SourceColumn = ysr_id, Value = value };
		}
		
		public SqlParameter ysr_valueParam(object value)
		{
			return new SqlParameter("@ysr_value", SqlDbType.NVarChar) { SourceColumn = ysr_value, Value = value };
		}
		
		public SqlParameter ysr_sortParam(object value)
		{
			return new SqlParameter("@ysr_sort", SqlDbType.Int) { SourceColumn = ysr_sort, Value = value };
		}
		
		public SqlParameter ysr_indexParam(object value)
		{
			return new SqlParameter("@ysr_index", SqlDbType.Int) { SourceColumn = ysr_index, Value = value };
		}
		
		public SqlParameter ysr_cdateParam(object value)
		{
			return new SqlParameter("@ysr_cdate", SqlDbType.DateTime) { SourceColumn = ysr_cdate, Value = value };
		}
        #endregion
        #region  ExtensionMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(mobile_Model.SOLLAZO_YueShouRu_Model model, SqlTransaction tran = null)
        {

            // Columns and parameters are appended together, so the nth column placeholder always
            // lines up with the nth parameter.
            List<SqlParameter> lstParam = new List<SqlParameter>();
            List<string> lstColumn = new List<string>();
			// Only fields the model marks as assigned become insert columns. An assigned field
			// whose DBNull flag is set is inserted as SQL NULL instead of its property value.
			if(model.IsAssignment_ysr_id)
			{
			    lstColumn.Add(ysr_id);
			    lstParam.Add(ysr_idParam(model.DBNull_ysr_id ? Convert.DBNull : model.ysr_id));
			}
			if(model.IsAssignment_ysr_value)
			{
			    lstColumn.Add(ysr_value);
			    lstParam.Add(ysr_valueParam(model.DBNull_ysr_value ? Convert.DBNull : model.ysr_value));
			}
			if(model.IsAssignment_ysr_sort)
			{
			    lstColumn.Add(ysr_sort);
			    lstParam.Add(ysr_sortParam(model.DBNull_ysr_sort ? Convert.DBNull : model.ysr_sort));
			}
			if(model.IsAssignment_ysr_cdate)
			{
			    lstColumn.Add(ysr_cdate);
			    lstParam.Add(ysr_cdateParam(model.DBNull_ysr_cdate ? Convert.DBNull : model.ysr_cdate));
			}

            // Example: with id and value assigned this builds "INSERT INTO
            // SOLLAZO_YueShouRu(ysr_id,ysr_value) VALUES (@ysr_id,@ysr_value)".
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
            // Drops the comma after the last placeholder before the closing bracket.
            strSql.Remove(strSql.Length - 1, 1);
            strSql.Append(")");
            int rows = 0;
            // With a transaction, the insert runs on that transaction so it commits or rolls back
            // with the caller's other work. Otherwise it runs on its own connection.
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            // True only when the insert reported at least one affected row.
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
        public bool Update(mobile_Model.SOLLAZO_YueShouRu_Model model, SqlTransaction tran = null)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            StringBuilder strSql = new StringBuilder();
            // Example: with value and sort assigned, this builds "Update SOLLAZO_YueShouRu Set
            // ysr_value = @ysr_value,ysr_sort = @ysr_sort Where ysr_id=@ysr_id".
            strSql.Append(string.Format("Update {0} Set ", TableName));
			
			// ysr_id never appears in the SET list; it only selects the row in the WHERE clause.
			if(model.IsAssignment_ysr_value)
			{
			    strSql.Append(string.Format("{0} = @{0},",ysr_value));
			    lstParam.Add(ysr_valueParam(model.DBNull_ysr_value ? Convert.DBNull : model.ysr_value));
			}
			
			if(model.IsAssignment_ysr_sort)
			{
			    strSql.Append(string.Format("{0} = @{0},",ysr_sort));
			    lstParam.Add(ysr_sortParam(model.DBNull_ysr_sort ? Convert.DBNull : model.ysr_sort));
			}
			
			if(model.IsAssignment_ysr_cdate)
			{
			    strSql.Append(string.Format("{0} = @{0},",ysr_cdate));
			    lstParam.Add(ysr_cdateParam(model.DBNull_ysr_cdate ? Convert.DBNull : model.ysr_cdate));
			}

            // Removes the comma left by the last SET clause.
            strSql = (strSql.Length > 0 ? strSql.Remove(strSql.Length - 1, 1) : strSql);
			
            strSql.Append(" Where "+ysr_id+"=@"+ysr_id+"  ");
            // The key is bound straight from model.ysr_id, without the IsAssignment or DBNull
            // checks used for the other fields.
            lstParam.Add( ysr_idParam(model.ysr_id));


            int rows = 0;
            if (tran != null)
            {
                rows = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            else
            {
                rows = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), lstParam.ToArray());
            }
            // False when no row has the given ysr_id.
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
            // The select list comes from GetAllColumn, so the returned DataRow carries all five
            // columns.
            strSql.Append(GetAllColumn());
            strSql.Append(string.Format(" From {0} ", TableName));
            strSql.Append(string.Format(" Where {0}=@{0} ", ysr_id));
            DataTable dtResult = null;
            if (tran == null)
                dtResult = SQLServerHelper.DataTable(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(),new SqlParameter[]{ysr_idParam(key)});
            else
                dtResult = SQLServerHelper.DataTable(tran,CommandType.Text, strSql.ToString(),new SqlParameter[]{ysr_idParam(key)});

            // Only the first matching row is returned; null means no row has that key.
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
        /// Plain comma-separated column list pasted into SELECT text; it must match the field
        /// constants above.
        /// </summary>
        public string GetAllColumn()
        {
            return "ysr_id, ysr_value, ysr_sort, ysr_index, ysr_cdate";
        }
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Hands the caller's SQL to the base-class cursor paging. It always opens
            // WebConnection.ConnectionString, so it never joins a transaction.
            return base.CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        public DataTable Pageing(string Column, string From, string Where, string Order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
        {
            // The count query runs first. When it finds zero rows, the paging query is skipped and
            // a new empty DataTable with no columns is returned.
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
            // The outer SELECT yields a row only when the inner query finds a match, and a
            // non-null scalar is read as "exists". An empty where string drops the WHERE keyword,
            // so the check becomes whether the table has any row.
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
            // When where is an empty string, no Where keyword is added and the statement deletes
            // every row in the table.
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
            // True when at least one row was deleted.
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
            // column and where are inserted into the SQL text as given; only the param values are
            // bound.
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
            // The table comes from the From argument rather than TableName, so callers can read
            // other tables or joins. WHERE and ORDER BY are added only for non-empty strings; for
            // example, Column "ysr_value", From "SOLLAZO_YueShouRu", Where "" and Order "ysr_sort"
            // give "Select ysr_value From SOLLAZO_YueShouRu   ORDER BY ysr_sort".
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
        /// 月收入下拉框源
        /// </summary>
        public DataTable GetOptions()
        {
            // Returns only id and value, ordered by ysr_sort. This query has no transaction
            // overload.
            string strSql = "select ysr_id,ysr_value from SOLLAZO_YueShouRu order by ysr_sort";
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql);
        }
        #endregion
        #endregion  ExtensionMethod
    }
}
