/*
 * Reads and writes rows of the SOLLAZO_BeiCheQingKuang table for the model of the same name. It
 * builds SQL text from the column-name constants and from matching "@"-prefixed parameters made by
 * the typed parameter factories. Add and Update include only the fields the model marks as
 * assigned, and they send Convert.DBNull for fields the model marks as null; Update always keys on
 * bcqk_id. The query helpers put caller-supplied where, column and order strings straight into the
 * statement, so any values inside them must be passed as parameters with the same names. Every
 * method that takes a SqlTransaction runs on that transaction when one is given and on
 * WebConnection.ConnectionString when it is null; paging goes through the inherited
 * SqlPagingHandler methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using mobile_Model;
using mobile_DBUtility;
namespace mobile_DAL
{

	/// <summary>
	/// Data access for the SOLLAZO_BeiCheQingKuang table; paging comes from SqlPagingHandler, and
	/// every method that takes a SqlTransaction runs on it when given and on its own connection
	/// when null.
	/// </summary>
	public  class SOLLAZO_BeiCheQingKuang_DAL : SqlPagingHandler
	{
		/// <summary>
		/// Used as the table name by Add, Update, GetModelData, isExist, DeleteWhere and GetScalar;
		/// GetOptions names the table literally, and GetData and the paging methods take their FROM
		/// text from the caller.
		/// </summary>
		public static string TableName = "SOLLAZO_BeiCheQingKuang";

		#region 构造


		#endregion

		#region 参数

		/// <summary>
		/// Each column name also serves as its parameter name: the factories below and the SQL
		/// builders prefix it with "@", so the two must stay identical.
		/// </summary>
		public const string bcqk_id = "bcqk_id";
		public const string bcqk_value = "bcqk_value";
		public const string bcqk_sort = "bcqk_sort";
		public const string bcqk_index = "bcqk_index";
		public const string bcqk_cdate = "bcqk_cdate";

		#endregion
		
		#region 表参数
		
		/// <summary>
		/// 备查情况主键参数
		/// </summary>
		public SqlParameter bcqk_idParam(object value){
			// SourceColumn ties the parameter to its column for data-adapter use. The value is
			// passed through unchanged, so passing Convert.DBNull gives SQL NULL.
			return new SqlParameter("@bcqk_id", SqlDbType.UniqueIdentifier){
				    SourceColumn=bcqk_id, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 备查情况名称参数
		/// </summary>
		public SqlParameter bcqk_valueParam(object value){
			return new SqlParameter("@bcqk_value", SqlDbType.NVarChar){
				    SourceColumn=bcqk_value, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 排序参数
		/// </summary>
		public SqlParameter bcqk_sortParam(object value){
			return new SqlParameter("@bcqk_sort", SqlDbType.Int){
				    SourceColumn=bcqk_sort, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 作废标志参数
		/// </summary>
		public SqlParameter bcqk_indexParam(object value){
			return new SqlParameter("@bcqk_index", SqlDbType.Int){
				    SourceColumn=bcqk_index, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 创建时间参数
		/// </summary>
		public SqlParameter bcqk_cdateParam(object value){
			return new SqlParameter("@bcqk_cdate", SqlDbType.DateTime){
				    SourceColumn=bcqk_cdate, 
				    Value=value 
			};
		} 
		
		#endregion
		
		#region 增改操作

		/// <summary>
		/// 添加一条数据
		/// </summary>
		/// <returns></returns>
		public bool Add(SOLLAZO_BeiCheQingKuang_Model model,SqlTransaction tran = null)
		{
			// Parameters and column names are appended in step, so the VALUES list lines up with
			// the column list.
			List<SqlParameter> paramList = new List<SqlParameter>();

			List<string> columns = new List<string>();
			// Only fields the model flags as assigned are inserted; bcqk_index has no branch here,
			// so Add never supplies it.
			if(model.IsAssignment_bcqk_id){
			columns.Add(bcqk_id);
			// When the DBNull flag is set, the column is sent as NULL. The (object) casts give
			// both branches of the conditional one common type, because Guid, int and DateTime
			// have no conversion to DBNull.
			paramList.Add(bcqk_idParam(model.DBNull_bcqk_id == true ? (object)Convert.DBNull : (object)model.bcqk_id));
			}
			if(model.IsAssignment_bcqk_value){
			columns.Add(bcqk_value);
			paramList.Add(bcqk_valueParam(model.DBNull_bcqk_value == true ? (object)Convert.DBNull : model.bcqk_value));
			}
			if(model.IsAssignment_bcqk_sort){
			columns.Add(bcqk_sort);
			paramList.Add(bcqk_sortParam(model.DBNull_bcqk_sort == true ? (object)Convert.DBNull : (object)model.bcqk_sort));
			}
			if(model.IsAssignment_bcqk_cdate){
			columns.Add(bcqk_cdate);
			paramList.Add(bcqk_cdateParam(model.DBNull_bcqk_cdate == true ? (object)Convert.DBNull : (object)model.bcqk_cdate));
			}
	

			StringBuilder sb = new StringBuilder();
			sb.Append("INSERT INTO ");
			sb.Append(TableName);
			sb.Append("(");
			// Example: with value and sort assigned, the text so far reads INSERT INTO
			// SOLLAZO_BeiCheQingKuang(bcqk_value,bcqk_sort) VALUES (@bcqk_value,@bcqk_sort, and
			// the steps after the loop drop the last comma and close the list.
			sb.Append(String.Join(",", columns.ToArray()));
			sb.Append(") VALUES (");
			foreach (string column in columns)
			{
				sb.Append("@");
				sb.Append(column);
				sb.Append(",");
			}
			sb.Remove(sb.Length - 1, 1);
			sb.Append(")");

		
			int count = 0;
			if (tran != null)
			{
				count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sb.ToString(), paramList.ToArray());
			}
			else
			{
				count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sb.ToString(), paramList.ToArray());
			}

			if (count > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 修改一条记录
		/// </summary>
		/// <returns></returns>
		public bool Update(SOLLAZO_BeiCheQingKuang_Model model,SqlTransaction tran = null)
		{
			List<SqlParameter> paramList = new List<SqlParameter>();
			

			StringBuilder sb = new StringBuilder();
			// bcqk_id is never placed in the SET list; it only identifies the row to change.
			sb.Append(String.Format("Update {0} Set ",TableName));
			if(model.IsAssignment_bcqk_value){
			sb.Append(String.Format("{0} = @{0},",bcqk_value));
			paramList.Add(bcqk_valueParam(model.DBNull_bcqk_value == true ? (object)Convert.DBNull : model.bcqk_value));
			}
			if(model.IsAssignment_bcqk_sort){
			sb.Append(String.Format("{0} = @{0},",bcqk_sort));
			paramList.Add(bcqk_sortParam(model.DBNull_bcqk_sort == true ? (object)Convert.DBNull : (object)model.bcqk_sort));
			}
			if(model.IsAssignment_bcqk_cdate){
			sb.Append(String.Format("{0} = @{0},",bcqk_cdate));
			paramList.Add(bcqk_cdateParam(model.DBNull_bcqk_cdate == true ? (object)Convert.DBNull : (object)model.bcqk_cdate));
			}
			
			// Drops the trailing comma left by the last assigned field. For example, Set bcqk_sort
			// = @bcqk_sort, becomes Set bcqk_sort = @bcqk_sort before the WHERE clause is
			// appended.
			sb = (sb.Length>0 ? sb.Remove(sb.Length - 1, 1) : sb);
			sb.Append(" Where bcqk_id=@bcqk_id  ");
			// The key parameter is added whatever the model's assignment or DBNull flags for
			// bcqk_id say, so model.bcqk_id must hold the key of the target row.
			paramList.Add(bcqk_idParam(model.bcqk_id)); 

			int count = 0;
			if (tran != null)
			{
				count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sb.ToString(), paramList.ToArray());
			}
			else
			{
				count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sb.ToString(), paramList.ToArray());
			}

			// false means no row with that bcqk_id was matched.
			if (count > 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region 查询方法

		/// <summary>
		/// 获取单条内容，多用于表单检查
		/// </summary>
		public DataRow GetModelData(Guid key,SqlTransaction tran = null)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Select ");
			// The row's columns follow GetAllColumn, so callers read the result by these names.
			sb.Append(GetAllColumn());
			sb.Append(String.Format(" From {0} ", TableName));
			sb.Append(String.Format(" Where {0}=@{0} ", bcqk_id));
			
			DataTable dt = null;
			if (tran == null)
			{
				dt= SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sb.ToString(), bcqk_idParam(key));
			}
			else
			{
				dt = SQLServerHelper.DataTable(tran, CommandType.Text, sb.ToString(), bcqk_idParam(key));
			}
			
			// Returns the first matching row, or null when the key matches nothing.
			if (dt.Rows.Count > 0)
			{
				return dt.Rows[0];
			}
			return null;
		}
		/// <summary>
		/// 获取表的所有列
		/// </summary>
		/// <returns></returns>
		public string GetAllColumn()
		{
			// Lists all five columns, including bcqk_index, which Add and Update never write.
			return "bcqk_id, bcqk_value, bcqk_sort, bcqk_index, bcqk_cdate";
		}

		
		/// <summary>
		/// Cursor分页查询，返回结果集带PageCount PageIndex RecordCount
		/// </summary>
		public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out  int pageCount, out int recoredcount)
		{
		    // Always runs on its own connection, because there is no transaction argument.
		    return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
		}
		
		/// <summary>
		/// RowNuber分页模式
		/// </summary>
		public DataTable Pageing(string Column,string From, string Where, string Order,  SqlParameter[] param, int pageStart, int pageEnd, out int count)
		{
			// The row count is fetched first. When it is zero, the paging query is skipped and an
			// empty table with no columns is returned.
			count = RowNumberPageingCount(WebConnection.ConnectionString, Where, From, param);
			if (count == 0)
			{
				return new DataTable();
			}
			return RowNumberPaging(WebConnection.ConnectionString, Column, From, Where, Order, param, pageStart, pageEnd);
		}
		
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool isExist(string where,params SqlParameter[] param)
		{
		   // The where text goes in verbatim after the WHERE keyword and must not contain the
		   // keyword itself. For example, "bcqk_value=@v" gives Select 1 Where Exists (Select 1
		   // From SOLLAZO_BeiCheQingKuang WHERE bcqk_value=@v ), whose outer SELECT yields a row
		   // only when a match exists.
		   string sql = String.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )" 
					,TableName
					,(where!=String.Empty ? "WHERE" : String.Empty)
					,where);
			object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text,sql,param);
			// Any non-null scalar counts as a match.
			if (obj != null)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// 通用删除方法。
        /// </summary>
		public int DeleteWhere(string where,SqlTransaction tran,params SqlParameter[] param)
		{
		   // An empty where string leaves out the WHERE clause, so every row of the table is
		   // deleted.
		   string sql = String.Format("Delete From {0} {1} {2} ", TableName,(where!=String.Empty ? "Where" : String.Empty),where );

			if (tran != null)
			{
				return SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql, param);
			}
			else
			{
				return SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql, param);
			}
		}

		/// <summary>
        /// 通用删除方法。
        /// </summary>
		public bool Delete(string where,SqlTransaction tran,params SqlParameter[] param)
		{
            // Reduces the affected-row count from DeleteWhere to true when at least one row was
            // removed.
            if (DeleteWhere(where, tran, param) > 0)
            {
                return true;
            }
            return false;
		}


		/// <summary>
		/// 通过where条件获取一个值
		/// </summary>
		public object GetScalar(string column,string where,SqlTransaction tran,params SqlParameter[] param)
		{
			// column goes into the statement as written, so it may be an expression such as
			// count(*) as well as a plain column name.
			string sql = String.Format("Select {0} From {1} {2} {3} ",column, TableName,
						(where!=String.Empty ? "WHERE" : String.Empty),
						where);

			object obj = null;
			if (tran != null)
			{
				obj = SQLServerHelper.ExecuteScalar(tran,CommandType.Text,sql,param);
			}
			else
			{
				obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text,sql,param);
			}
			
			return obj;
		}

		/// <summary>
		/// 通用获取表数据集方法
		/// </summary>
		public DataTable GetData(string Column,string From, string Where, string Order, SqlTransaction tran,params SqlParameter[] param)
		{
			// From comes from the caller rather than from TableName, so the query can reach other
			// tables or joins. An empty Where or Order string drops its keyword.
			string sql = string.Format("Select {0} From {1} {2} {3} {4} {5}  ",
				                           Column,
				                           From,
				                           (Where != string.Empty) ? "WHERE " : string.Empty,
				                           Where,
				                           (Order != string.Empty) ? "ORDER BY " : string.Empty,
				                           Order);

			DataTable dt = null;
			if (tran != null)
			{
				dt = SQLServerHelper.DataTable(tran, CommandType.Text, sql, param);
			}
			else
			{
				dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql, param);
			}
			return dt;
		}

		/// <summary>
		/// 获取备查情况的选项列表
		/// </summary>
		/// <returns></returns>
		public DataTable GetOptions()	
		{
			// Rows come back in bcqk_sort order, which sets the order of the option list.
			string sql = "Select bcqk_id,bcqk_value from SOLLAZO_BeiCheQingKuang order by bcqk_sort";
			return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql);
		}
		#endregion
	}
}
