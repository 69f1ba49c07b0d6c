/*
 * Reads and writes rows of the SOLLAZO_VIP_Photo table through SQLServerHelper. Each call runs on
 * WebConnection.ConnectionString, or on the SqlTransaction the caller passes. Add and Update build
 * their SQL from the model's IsAssignment_ flags, so only fields the caller set are written, and
 * each column gets its parameter from the matching factory method. The query and delete helpers
 * paste caller-written WHERE, ORDER BY and column text into the statement and bind the caller's
 * parameters. The paging methods forward to members of the SqlPagingHandler base class.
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
	/// 数据访问类:SOLLAZO_VIP_Photo_DAL
	/// </summary>
	public class SOLLAZO_VIP_Photo_DAL:SqlPagingHandler
	{
		#region 属性变量
		/// <summary>
        /// 所有列
        /// </summary>
        public const string vp_id = "vp_id", vp_vid = "vp_vid", vp_title = "vp_title", vp_imgPath = "vp_imgPath", vp_index = "vp_index", vp_cdate = "vp_cdate", vp_ecmp = "vp_ecmp";


        /// <summary>
        /// This field is static and writable, and every generated statement except GetUserPhotos
        /// reads it at call time. Assigning it therefore redirects all instances of this class.
        /// </summary>
        public static string TableName = "SOLLAZO_VIP_Photo";
		#endregion
		#region 方法变量
		/// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_idParam(object value)
        {
            // Each factory names its parameter '@' plus the column constant, which is exactly the
            // placeholder text that Add and Update generate. SourceColumn ties the parameter to
            // its column for DataAdapter mapping. The value is passed through untyped, so callers
            // supply DBNull or a value that fits the declared SqlDbType.
            return new SqlParameter("@vp_id",SqlDbType.UniqueIdentifier){ SourceColumn = vp_id, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_vidParam(object value)
        {
            return new SqlParameter("@vp_vid",SqlDbType.UniqueIdentifier){ SourceColumn = vp_vid, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_titleParam(object value)
        {
            return new SqlParameter("@vp_title",SqlDbType.NVarChar){ SourceColumn = vp_title, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_imgPathParam(object value)
        {
            return new SqlParameter("@vp_imgPath",SqlDbType.NVarChar){ SourceColumn = vp_imgPath, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_indexParam(object value)
        {
            return new SqlParameter("@vp_index",SqlDbType.Int){ SourceColumn = vp_index, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_cdateParam(object value)
        {
            return new SqlParameter("@vp_cdate",SqlDbType.DateTime){ SourceColumn = vp_cdate, Value = value };
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        public SqlParameter vp_ecmpParam(object value)
        {
            return new SqlParameter("@vp_ecmp",SqlDbType.UniqueIdentifier){ SourceColumn = vp_ecmp, Value = value };
        }

		#endregion

		#region 添加修改删除方法

        /// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="model">Model</param>
		/// <returns></returns>
        public bool Add(mobile_Model.SOLLAZO_VIP_Photo_Model model, SqlTransaction tran = null)
        {
			// columnList drives both the column list and the VALUES placeholders. Parameters bind
			// by name, so every column needs an '@'-named entry in sqlParams; the paired Add calls
			// below supply it.
			List<SqlParameter> sqlParams=new List<SqlParameter>();
			List<string> columnList=new List<string>();
			
            // A column is inserted only when its IsAssignment flag is set. The DBNull_ flag then
            // sends SQL NULL in place of the model value, so a field that is set to null differs
            // from an omitted one. vp_index has no branch here and is never named in the insert.
            if(model.IsAssignment_vp_id)
			{
				columnList.Add(vp_id);
				sqlParams.Add(vp_idParam(model.DBNull_vp_id?Convert.DBNull:(object)model.vp_id));
            }
            if(model.IsAssignment_vp_vid)
			{
				columnList.Add(vp_vid);
				sqlParams.Add(vp_vidParam(model.DBNull_vp_vid?Convert.DBNull:(object)model.vp_vid));
            }
            if(model.IsAssignment_vp_title)
			{
				columnList.Add(vp_title);
				sqlParams.Add(vp_titleParam(model.DBNull_vp_title?Convert.DBNull:(object)model.vp_title));
            }
            if(model.IsAssignment_vp_imgPath)
			{
				columnList.Add(vp_imgPath);
				sqlParams.Add(vp_imgPathParam(model.DBNull_vp_imgPath?Convert.DBNull:(object)model.vp_imgPath));
            }
            if(model.IsAssignment_vp_cdate)
			{
				columnList.Add(vp_cdate);
				sqlParams.Add(vp_cdateParam(model.DBNull_vp_cdate?Convert.DBNull:(object)model.vp_cdate));
            }
            if(model.IsAssignment_vp_ecmp)
			{
				columnList.Add(vp_ecmp);
				sqlParams.Add(vp_ecmpParam(model.DBNull_vp_ecmp?Convert.DBNull:(object)model.vp_ecmp));
            }

			StringBuilder strBuild=new StringBuilder();
			strBuild.Append("INSERT INTO ");
            strBuild.Append(TableName);
			strBuild.Append('(');
            strBuild.Append(String.Join(",", columnList.ToArray()));
            strBuild.Append(") VALUES (");

            // Example: with vp_id and vp_title assigned, the builder holds 'INSERT INTO
            // SOLLAZO_VIP_Photo(vp_id,vp_title) VALUES (@vp_id,@vp_title,' before the trailing
            // comma is trimmed.
            foreach (var column in columnList)
            {
                strBuild.Append('@');
                strBuild.Append(column);
                strBuild.Append(",");
            }
            // Removes the last comma. At least one column must be assigned; with none, this
            // removes the '(' after VALUES instead.
            strBuild.Remove(strBuild.Length - 1, 1);
            strBuild.Append(')');

			var result = 0;
			// With a transaction, the insert joins it and the caller commits or rolls back.
			// Without one, it runs on its own connection.
			if(tran != null)
			{
				result=SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text,strBuild.ToString(),sqlParams.ToArray());
			}
			else
			{
				result=SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strBuild.ToString(),sqlParams.ToArray());
			}
			
            // The affected-row count is the only success signal: true when a row went in.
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
        public bool Update(mobile_Model.SOLLAZO_VIP_Photo_Model model, SqlTransaction tran = null)
        {
			List<SqlParameter> sqlParams=new List<SqlParameter>();

			StringBuilder strBuild=new StringBuilder();
			strBuild.Append(string.Format("Update {0} Set ",TableName));

			
            // vp_id is the key and is never in the SET list. Only assigned fields are updated, and
            // their DBNull_ flags turn them into NULL.
            if(model.IsAssignment_vp_vid)
			{
				strBuild.Append(string.Format("{0} = @{0},",vp_vid));
				sqlParams.Add(vp_vidParam(model.DBNull_vp_vid?Convert.DBNull:(object)model.vp_vid));
			}
            if(model.IsAssignment_vp_title)
			{
				strBuild.Append(string.Format("{0} = @{0},",vp_title));
				sqlParams.Add(vp_titleParam(model.DBNull_vp_title?Convert.DBNull:(object)model.vp_title));
			}
            if(model.IsAssignment_vp_imgPath)
			{
				strBuild.Append(string.Format("{0} = @{0},",vp_imgPath));
				sqlParams.Add(vp_imgPathParam(model.DBNull_vp_imgPath?Convert.DBNull:(object)model.vp_imgPath));
			}
            if(model.IsAssignment_vp_cdate)
			{
				strBuild.Append(string.Format("{0} = @{0},",vp_cdate));
				sqlParams.Add(vp_cdateParam(model.DBNull_vp_cdate?Convert.DBNull:(object)model.vp_cdate));
			}
            if(model.IsAssignment_vp_ecmp)
			{
				strBuild.Append(string.Format("{0} = @{0},",vp_ecmp));
				sqlParams.Add(vp_ecmpParam(model.DBNull_vp_ecmp?Convert.DBNull:(object)model.vp_ecmp));
			}


            // 去掉最后一个逗号
            strBuild = strBuild.Length > 0 ? strBuild.Remove(strBuild.Length - 1, 1) : strBuild;

			// Length is never zero after 'Update ... Set ', so the trim above always removes one
			// character. At least one field must be assigned, or the SET list is empty. The key is
			// bound from model.vp_id directly, without its assignment or DBNull flags.
			strBuild.Append(" Where vp_id=@vp_id  ");
            sqlParams.Add(vp_idParam(model.vp_id));

			var result = 0;
			if(tran != null)
			{
                result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strBuild.ToString(), sqlParams.ToArray());
			}
			else
			{
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text,strBuild.ToString(),sqlParams.ToArray());
			}

			// False when no row has that vp_id, since the count is then zero.
			if (result > 0)
			{
				return true;
			}
			return false;
        }
		#endregion

		#region 查询方法

        /// <summary>
        /// Selects the GetAllColumn list filtered on vp_id. Returns the first row found, or null
        /// when none matches.
        /// </summary>
        public DataRow GetModelData(Guid key,SqlTransaction tran = null)
        {
			StringBuilder strBuild=new StringBuilder();
			strBuild.Append("Select ");
			strBuild.Append(GetAllColumn());
			strBuild.Append(string.Format(" From {0} ",TableName));
			strBuild.Append(string.Format(" Where {0}=@{0} ", vp_id));
			DataTable dt=null;
			if(tran==null)
			{
				dt=SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text,strBuild.ToString(),vp_idParam(key));
			}
			else
			{
				dt = SQLServerHelper.DataTable(tran, CommandType.Text, strBuild.ToString(), vp_idParam(key));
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
            // This list is kept in step with the constants above by hand; a new column must go in
            // both places.
            return "vp_id, vp_vid, vp_title, vp_imgPath, vp_index, vp_cdate, vp_ecmp";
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
            // Delegates to the base class with the web connection string; no transaction can be
            // passed.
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
            // Counts the matching rows first. A zero count returns an empty DataTable with no
            // columns and skips the page query. Otherwise all arguments, including pageStart and
            // pageEnd, go to the base class unchanged.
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
            // where is a bare condition without the keyword, and an empty string omits WHERE.
            // Example: 'vp_vid=@vp_vid' becomes 'Select 1 Where Exists (Select 1 From
            // SOLLAZO_VIP_Photo WHERE vp_vid=@vp_vid )'. The outer query yields a row only when a
            // match exists, so the result depends on the helper returning null for no row.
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
            // An empty where leaves the statement with no condition, which deletes every row of
            // the table. Returns the affected-row count.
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
            // column is pasted in as text, so it may be any select expression, such as COUNT(*).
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
            // Unlike the other methods, From comes from the caller, so joins or other tables can
            // be read. WHERE and ORDER BY are added only for non-empty strings.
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


        public DataTable GetUserPhotos(string vid)
        {
            string sql = "select vp_id,vp_imgPath from SOLLAZO_VIP_Photo Where vp_vid=@vp_vid";

            // Uses a fixed table name rather than TableName, and binds vid as NVarChar text rather
            // than through vp_vidParam. A null vid is sent as an empty string, not as NULL.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql, new SqlParameter("@vp_vid", SqlDbType.NVarChar) { Value = (object)vid ?? string.Empty });
        }
    }

}
