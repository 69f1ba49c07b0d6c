/*
 * Reads and writes rows of the SOLLAZO_HuenYinZhuangKuang table for the model of the same name. It
 * builds SQL text whose "@" placeholders come from the same column-name constants that the
 * parameter factories use. Add inserts only the fields the model flags as assigned, and Update
 * sets only those fields; in both, a field flagged as null is sent as Convert.DBNull. The generic
 * query, delete and existence helpers put caller-written where, column and order text directly
 * into the SQL, so values must travel as matching parameters. A given SqlTransaction is used when
 * present, otherwise WebConnection.ConnectionString, and paging is delegated to the inherited
 * SqlPagingHandler.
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
	/// Data access for the SOLLAZO_HuenYinZhuangKuang table; methods with a SqlTransaction use it
	/// when given and open their own connection when it is null.
	/// </summary>
	public  class SOLLAZO_HuenYinZhuangKuang_DAL : SqlPagingHandler
	{
		
		/// <summary>
		/// Table name for the statements built here; GetOptions writes the name literally, and
		/// GetData and the paging methods use the caller's FROM text instead.
		/// </summary>
		public static string TableName = "SOLLAZO_HuenYinZhuangKuang";

		#region 构造


		#endregion

		#region 参数

		/// <summary>
		/// These names appear both as SQL column names and, prefixed with "@", as parameter names,
		/// so renaming one side alone breaks the generated statements.
		/// </summary>
		public const string hyzk_id="hyzk_id";
		public const string hyzk_value="hyzk_value";
		public const string hyzk_sort="hyzk_sort";
		public const string hyzk_index="hyzk_index";
		public const string hyzk_cdate="hyzk_cdate";

		#endregion
		
		#region 表参数
		
		/// <summary>
		/// 婚姻状况主键参数
		/// </summary>
		public SqlParameter hyzk_idParam(object value){
			// The value is stored as given, which lets callers pass Convert.DBNull for NULL;
			// SourceColumn maps the parameter back to hyzk_id for data adapters.
			return new SqlParameter("@hyzk_id", SqlDbType.UniqueIdentifier){
				    SourceColumn=hyzk_id, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 婚姻状况名称参数
		/// </summary>
		public SqlParameter hyzk_valueParam(object value){
			return new SqlParameter("@hyzk_value", SqlDbType.NVarChar){
				    SourceColumn=hyzk_value, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 排序参数
		/// </summary>
		public SqlParameter hyzk_sortParam(object value){
			return new SqlParameter("@hyzk_sort", SqlDbType.Int){
				    SourceColumn=hyzk_sort, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 作废标志参数
		/// </summary>
		public SqlParameter hyzk_indexParam(object value){
			return new SqlParameter("@hyzk_index", SqlDbType.Int){
				    SourceColumn=hyzk_index, 
				    Value=value 
			};
		} 
		/// <summary>
		/// 创建时间参数
		/// </summary>
		public SqlParameter hyzk_cdateParam(object value){
			return new SqlParameter("@hyzk_cdate", SqlDbType.DateTime){
				    SourceColumn=hyzk_cdate, 
				    Value=value 
			};
		} 
		
		#endregion
		
		#region 增改操作

		/// <summary>
		/// 添加一条数据
		/// </summary>
		/// <returns></returns>
		public bool Add(SOLLAZO_HuenYinZhuangKuang_Model model,SqlTransaction tran = null)
		{
			List<SqlParameter> paramList = new List<SqlParameter>();

			// columns and paramList grow together, so the placeholder list built later matches the
			// parameter set one to one.
			List<string> columns = new List<string>();
			// Unassigned fields are left out of the insert entirely; hyzk_index is never checked
			// here, so Add never writes it.
			if(model.IsAssignment_hyzk_id){
			columns.Add(hyzk_id);
			// The (object) casts make both arms of the conditional the same type, which the Guid,
			// int and DateTime values need in order to sit beside Convert.DBNull.
			paramList.Add(hyzk_idParam(model.DBNull_hyzk_id == true ? (object)Convert.DBNull : (object)model.hyzk_id));
			} 
			if(model.IsAssignment_hyzk_value){
			columns.Add(hyzk_value);
			paramList.Add(hyzk_valueParam(model.DBNull_hyzk_value == true ? (object)Convert.DBNull : model.hyzk_value));
			} 
			if(model.IsAssignment_hyzk_sort){
			columns.Add(hyzk_sort);
			paramList.Add(hyzk_sortParam(model.DBNull_hyzk_sort == true ? (object)Convert.DBNull : (object)model.hyzk_sort));
			} 
			if(model.IsAssignment_hyzk_cdate){
			columns.Add(hyzk_cdate);
			paramList.Add(hyzk_cdateParam(model.DBNull_hyzk_cdate == true ? (object)Convert.DBNull : (object)model.hyzk_cdate));
			} 
	

			StringBuilder sb = new StringBuilder();
			sb.Append("INSERT INTO ");
			sb.Append(TableName);
			sb.Append("(");
			// Example: with only hyzk_value assigned, this builds INSERT INTO
			// SOLLAZO_HuenYinZhuangKuang(hyzk_value) VALUES (@hyzk_value, and the Remove call
			// below strips the final comma before ")" is added.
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
		public bool Update(SOLLAZO_HuenYinZhuangKuang_Model model,SqlTransaction tran = null)
		{
			List<SqlParameter> paramList = new List<SqlParameter>();
			
			StringBuilder sb = new StringBuilder();
			// Only value, sort and cdate can be changed; hyzk_id is used solely in the WHERE
			// clause.
			sb.Append(String.Format("Update {0} Set ",TableName));
			if(model.IsAssignment_hyzk_value){
			sb.Append(String.Format("{0} = @{0},",hyzk_value));
			paramList.Add(hyzk_valueParam(model.DBNull_hyzk_value == true ? (object)Convert.DBNull : model.hyzk_value));
			} 
			if(model.IsAssignment_hyzk_sort){
			sb.Append(String.Format("{0} = @{0},",hyzk_sort));
			paramList.Add(hyzk_sortParam(model.DBNull_hyzk_sort == true ? (object)Convert.DBNull : (object)model.hyzk_sort));
			} 
			if(model.IsAssignment_hyzk_cdate){
			sb.Append(String.Format("{0} = @{0},",hyzk_cdate));
			paramList.Add(hyzk_cdateParam(model.DBNull_hyzk_cdate == true ? (object)Convert.DBNull : (object)model.hyzk_cdate));
			} 
			
			// Removes the comma after the last SET item. For example, Set hyzk_sort = @hyzk_sort,
			// becomes Set hyzk_sort = @hyzk_sort.
			sb = (sb.Length>0 ? sb.Remove(sb.Length - 1, 1) : sb);
			sb.Append(" Where hyzk_id=@hyzk_id  ");
			// The key is always taken from model.hyzk_id, whatever its assignment flag says.
			paramList.Add(hyzk_idParam(model.hyzk_id)); 

			int count = 0;
			if (tran != null)
			{
				count = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sb.ToString(), paramList.ToArray());
			}
			else
			{
				count = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sb.ToString(), paramList.ToArray());
			}

			// false means no row had that hyzk_id.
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
			sb.Append(GetAllColumn());
			sb.Append(String.Format(" From {0} ", TableName));
			// Matches on the primary key, so at most the first row is used.
			sb.Append(String.Format(" Where {0}=@{0} ", hyzk_id));
			
			DataTable dt = null;
			if (tran == null)
			{
				dt= SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sb.ToString(), hyzk_idParam(key));
			}
			else
			{
				dt = SQLServerHelper.DataTable(tran, CommandType.Text, sb.ToString(), hyzk_idParam(key));
			}
			
			// When nothing matches, null is returned instead of an empty row.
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
			// The full column list, hyzk_index included, used by GetModelData's SELECT.
			return "hyzk_id, hyzk_value, hyzk_sort, hyzk_index, hyzk_cdate";
		}

		
		/// <summary>
		/// Cursor分页查询，返回结果集带PageCount PageIndex RecordCount
		/// </summary>
		public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out  int pageCount, out int recoredcount)
		{
		    // No transaction can be passed here; the query always uses
		    // WebConnection.ConnectionString.
		    return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
		}
		
		/// <summary>
		/// RowNuber分页模式
		/// </summary>
		public DataTable Pageing(string Column,string From, string Where, string Order,  SqlParameter[] param, int pageStart, int pageEnd, out int count)
		{
			// Counting comes first so that an empty result returns a blank DataTable without
			// running the paged query.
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
		   // Callers pass the condition without the WHERE keyword, for example "hyzk_value=@v".
		   // The outer SELECT returns 1 only when the inner query finds a row.
		   string sql = String.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )" 
					,TableName
					,(where!=String.Empty ? "WHERE" : String.Empty)
					,where);
			object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text,sql,param);
			// A non-null result means a matching row exists.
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
		   // With an empty where, the statement has no WHERE clause and removes every row in the
		   // table.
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
            // Wraps DeleteWhere and turns its row count into a bool.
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
			// column and where are inserted as given; parameters they reference must be supplied
			// in param.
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
			// The caller supplies the FROM text, so joins are possible. When Where or Order is
			// empty, its keyword is omitted.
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
		/// 获取婚姻状况的选项列表
		/// </summary>
		/// <returns></returns>
		public DataTable GetOptions()	
		{
			// There is no ORDER BY, so the order of the options is not set by this query.
			string sql = "select hyzk_id,hyzk_value from SOLLAZO_HuenYinZhuangKuang";
			return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql);
		}
		#endregion
	}
}
