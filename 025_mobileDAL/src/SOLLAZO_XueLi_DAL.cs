/*
 * Reads and writes rows of the SOLLAZO_XueLi table by building SQL text and binding values as
 * SqlParameters from per-column factories. Every call runs either on
 * WebConnection.ConnectionString or on a SqlTransaction supplied by the caller. Add and Update
 * follow the model's IsAssignment_ flags, so fields the caller never set stay out of the
 * statement. GetOptions returns the xl_id and xl_value pairs ordered by xl_index, and the paging
 * methods forward to the SqlPagingHandler base class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using mobile_DBUtility;//Please add references
namespace mobile_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_XueLi_DAL
	/// </summary>
	public class SOLLAZO_XueLi_DAL:SqlPagingHandler
	{
		#region 属性变量
		/// <summary>
        /// 所有列
        /// </summary>
        public const string xl_id = "xl_id", xl_value = "xl_value", xl_sort = "xl_sort", xl_index = "xl_index", xl_cdate = "xl_cdate";


        /// <summary>
        /// Static and writable: all generated statements read it at call time, while GetOptions
        /// names the table itself.
        /// </summary>
        public static string TableName = "SOLLAZO_XueLi";
		#endregion
		#region 方法变量
		/// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter xl_idParam(object value)
        {
            // The parameter name is '@' plus the column constant, matching the placeholders that
            // Add and Update produce. SourceColumn records the column for DataAdapter use.
            return new SqlParameter("@xl_id",SqlDbType.UniqueIdentifier){ SourceColumn = xl_id, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter xl_valueParam(object value)
        {
            return new SqlParameter("@xl_value",SqlDbType.NVarChar){ SourceColumn = xl_value, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter xl_sortParam(object value)
        {
            return new SqlParameter("@xl_sort",SqlDbType.Int){ SourceColumn = xl_sort, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter xl_indexParam(object value)
        {
            return new SqlParameter("@xl_index",SqlDbType.Int){ SourceColumn = xl_index, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter xl_cdateParam(object value)
        {
            return new SqlParameter("@xl_cdate",SqlDbType.DateTime){ SourceColumn = xl_cdate, Value = value };
        }

		#endregion

		#region 添加修改删除方法

        /// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="model">Model</param>
		/// <returns></returns>
        public bool Add(mobile_Model.SOLLAZO_XueLi_Model model, SqlTransaction tran = null)
        {
			// Parameters bind by name. Each entry in columnList becomes a placeholder '@'+column,
			// so its parameter must be added in the same branch.
			List<SqlParameter> sqlParams=new List<SqlParameter>();
			List<string> columnList=new List<string>();
			
            // Only assigned fields are inserted, and a set DBNull_ flag sends NULL instead of the
            // model value. xl_index has no branch, so an insert never supplies it.
            if(model.IsAssignment_xl_id)
			{
				columnList.Add(xl_id);
				sqlParams.Add(xl_idParam(model.DBNull_xl_id?Convert.DBNull:(object)model.xl_id));
            }
            if(model.IsAssignment_xl_value)
			{
				columnList.Add(xl_value);
				sqlParams.Add(xl_valueParam(model.DBNull_xl_value?Convert.DBNull:(object)model.xl_value));
            }
            if(model.IsAssignment_xl_sort)
			{
				columnList.Add(xl_sort);
				sqlParams.Add(xl_sortParam(model.DBNull_xl_sort?Convert.DBNull:(object)model.xl_sort));
            }
            if(model.IsAssignment_xl_cdate)
			{
				columnList.Add(xl_cdate);
				sqlParams.Add(xl_cdateParam(model.DBNull_xl_cdate?Convert.DBNull:(object)model.xl_cdate));
            }

			StringBuilder strBuild=new StringBuilder();
			strBuild.Append("INSERT INTO ");
            strBuild.Append(TableName);
			strBuild.Append('(');
            strBuild.Append(String.Join(",", columnList.ToArray()));
            strBuild.Append(") VALUES (");

            // Example: with xl_id and xl_value assigned, this produces 'VALUES (@xl_id,@xl_value,'
            // before the comma is trimmed.
            foreach (var column in columnList)
            {
                strBuild.Append('@');
                strBuild.Append(column);
                strBuild.Append(",");
            }
            // Trims the trailing comma. At least one field must be assigned, or this removes the
            // '(' of VALUES instead.
            strBuild.Remove(strBuild.Length - 1, 1);
            strBuild.Append(')');

			var result = 0;
			// A supplied transaction makes the insert part of the caller's unit of work. Otherwise
			// it runs on its own connection.
			if(tran != null)
			{
				result=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text,strBuild.ToString(),sqlParams.ToArray());
			}
			else
			{
				result=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strBuild.ToString(),sqlParams.ToArray());
			}
			
            // True when one or more rows were inserted.
            if (result > 0)
			{
				return true;
			}
			return false;
        }

        /// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="model">Model</param>
		/// <returns></returns>
        public bool Update(mobile_Model.SOLLAZO_XueLi_Model model, SqlTransaction tran = null)
        {
			List<SqlParameter> sqlParams=new List<SqlParameter>();

			StringBuilder strBuild=new StringBuilder();
			strBuild.Append(string.Format("Update {0} Set ",TableName));

			
            // xl_id is the key and is left out of SET. Each assigned field adds 'col = @col,', and
            // a set DBNull_ flag writes NULL.
            if(model.IsAssignment_xl_value)
			{
				strBuild.Append(string.Format("{0} = @{0},",xl_value));
				sqlParams.Add(xl_valueParam(model.DBNull_xl_value?Convert.DBNull:(object)model.xl_value));
			}
            if(model.IsAssignment_xl_sort)
			{
				strBuild.Append(string.Format("{0} = @{0},",xl_sort));
				sqlParams.Add(xl_sortParam(model.DBNull_xl_sort?Convert.DBNull:(object)model.xl_sort));
			}
            if(model.IsAssignment_xl_cdate)
			{
				strBuild.Append(string.Format("{0} = @{0},",xl_cdate));
				sqlParams.Add(xl_cdateParam(model.DBNull_xl_cdate?Convert.DBNull:(object)model.xl_cdate));
			}


            // 去掉最后一个逗号
            strBuild = strBuild.Length > 0 ? strBuild.Remove(strBuild.Length - 1, 1) : strBuild;

			// The comma trim above always removes a character, since the builder already holds
			// 'Update ... Set '. So at least one field must be assigned. The key is taken from
			// model.xl_id as is, without its flags.
			strBuild.Append(" Where xl_id=@xl_id  ");
            sqlParams.Add(xl_idParam(model.xl_id));

			var result = 0;
			if(tran != null)
			{
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strBuild.ToString(), sqlParams.ToArray());
			}
			else
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strBuild.ToString(),sqlParams.ToArray());
			}

			// False when no row carries that xl_id.
			if (result > 0)
			{
				return true;
			}
			return false;
        }
		#endregion

		#region 查询方法

        /// <summary>
        /// Selects every listed column for one xl_id. Returns the first row, or null when nothing
        /// matches.
        /// </summary>
        public DataRow GetModelData(Guid key,SqlTransaction tran = null)
        {
			StringBuilder strBuild=new StringBuilder();
			strBuild.Append("Select ");
			strBuild.Append(GetAllColumn());
			strBuild.Append(string.Format(" From {0} ",TableName));
			strBuild.Append(string.Format(" Where {0}=@{0} ", xl_id));
			DataTable dt=null;
			if(tran==null)
			{
				dt=SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text,strBuild.ToString(),xl_idParam(key));
			}
			else
			{
				dt = SQLServerHelper.DataTable(tran, CommandType.Text, strBuild.ToString(), xl_idParam(key));
			}

			if (dt.Rows.Count > 0)
			{
				return dt.Rows[0];
			}
			return null;
        }

        /// <summary>
        /// 获取所有列
        /// </summary>
        /// <returns></returns>
        public string GetAllColumn()
        {
            // Must be updated by hand alongside the column constants.
            return "xl_id, xl_value, xl_sort, xl_index, xl_cdate";
        }

        /// <summary>
        /// 分页获取
        /// </summary>
        /// <param name="execSql"></param>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="pageCount"></param>
        /// <param name="recoredcount"></param>
        /// <returns></returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Uses the web connection string; there is no transaction overload.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }

        /// <summary>
        /// 通用分页存储过程
        /// </summary>
        /// <param name="where">分页从句</param>
        /// <param name="pageStart">当前分页起始数</param>
        /// <param name="pageEnd">当前分页终止数</param>
        /// <param name="count">返回的分页总数</param>
        /// <returns></returns>
        public DataTable Pageing(string Column,string From,string Where, string Order, SqlParameter[] param,int pageStart, int pageEnd, out int count)
        {
            // Runs the count query before the page query. A zero count returns an empty,
            // columnless DataTable without fetching the page. Otherwise every argument passes to
            // the base class unchanged.
            count = RowNumberPageingCount(WebConnection.ConnectionString, Where,From, param);
            if (count == 0)
            {
                return new DataTable();
            }
            return RowNumberPaging(WebConnection.ConnectionString, Column, From, Where, Order, param, pageStart, pageEnd);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // where carries no keyword, and an empty string omits WHERE. A match yields the single
            // value 1 and no match yields no row, so existence depends on the helper returning
            // null in that case.
            string execSql = string.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )", TableName, where != string.Empty ? "WHERE" : string.Empty, where);

            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, execSql, param) != null)
            {
                return true;
            }
            return false;
        }

        #endregion
		
		#region 自定义方法
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int DeleteWhere(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // Example: 'xl_sort>@s' becomes 'Delete From SOLLAZO_XueLi Where xl_sort>@s'. An empty
            // where deletes every row. Returns the number of rows removed.
            string execSql = string.Format("Delete From {0} {1} {2} ", TableName, where != string.Empty ? "Where" : string.Empty, where);

            int result = 0;
            
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, execSql, param);
            }
            else
            {
                result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, execSql, param);
            }

            return result;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="where"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Delete(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // True when DeleteWhere removed one or more rows.
            if (DeleteWhere(where, tran, param) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 标量查询
        /// </summary>
        /// <param name="column"></param>
        /// <param name="where"></param>
        /// <param name="tran"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public object GetScalar(string column, string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // column is spliced in as raw text, so expressions such as MAX(xl_sort) work. The
            // result is whatever the helper returns.
            string execSql = string.Format("Select {0} From {1} {2} {3} ", column, TableName, where != string.Empty ? "WHERE" : string.Empty, where);
            object result = null;

            if (tran != null)
            {
                result = SQLServerHelper.ExecuteScalar(tran, CommandType.Text, execSql, param);
            }
            else
            {
                result = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, execSql, param);
            }

            return result;
        }

        /// <summary>
        /// 获取部分列
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="From"></param>
        /// <param name="Where"></param>
        /// <param name="Order"></param>
        /// <param name="tran"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetData(string Column, string From, string Where, string Order, SqlTransaction tran, params SqlParameter[] param)
        {
            // From is the caller's text, not TableName. WHERE and ORDER BY are added only when
            // their strings are non-empty.
            string execSql = string.Format("Select {0} From {1} {2} {3} {4} {5}  ", Column, From, Where != string.Empty ? "WHERE " : string.Empty, Where, Order != string.Empty ? "ORDER BY " : string.Empty, Order);

            DataTable dt = null;
            if (tran != null)
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text,execSql,param);
            }
            else
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text,execSql,param);
            }

            return dt;
        }
        #endregion


        public DataTable GetOptions()
        {
            // Orders by xl_index, a column that Add and Update in this class never write.
            string sql = "select xl_id,xl_value from SOLLAZO_XueLi Order By xl_index";

            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql);
        }    
    }

}
