/*
 * Maps the SOLLAZO_Message table to SQL Server commands. Column-name constants and typed parameter
 * factories feed the insert, update, key lookup and query methods, which build SQL text and pass
 * it with its parameters to SQLServerHelper. Inserts and updates include only the fields a model
 * flags as assigned, and send DBNull for fields flagged as null. Most methods take an optional
 * SqlTransaction and run on it when one is given, otherwise on WebConnection.ConnectionString.
 * isExist and the paging methods only ever use the connection string, and paging is handed to the
 * SqlPagingHandler base class.
 */
namespace mobile_DAL
{
	/// <summary>
	///Message数据层



	/// </summary>
	public class SOLLAZO_Message_DAL:mobile_DBUtility.SqlPagingHandler
	{
		/// <summary>
		///数据表名称

		/// </summary>
		

		public static string TableName="SOLLAZO_Message";

        #region 列名称
        /// <summary>
		///消息ID

		/// </summary>
		public const string m_id ="m_id";
		
        /// <summary>
		///消息内容

		/// </summary>
		public const string m_msg ="m_msg";
		
        /// <summary>
		///发送者

		/// </summary>
		public const string m_from ="m_from";
		
        /// <summary>
		///接收者

		/// </summary>
		public const string m_to ="m_to";
		
        /// <summary>
		///消息日期

		/// </summary>
		public const string m_cdate ="m_cdate";
		
		/// <summary>
		/// Read back through GetAllColumn but never written, since neither Add nor Update includes
		/// an m_index column.
		/// </summary>
		public const string m_index ="m_index";
		

		#endregion

		#region 列参数获取
		/// <summary>
		///消息ID

		/// </summary>
		public System.Data.SqlClient.SqlParameter m_idParam(object value)
		{
			// Each factory names its parameter '@' plus the column constant, which matches the
			// placeholders that Add, Update and GetModelData build from the same constants.
			return new System.Data.SqlClient.SqlParameter( "@m_id",System.Data.SqlDbType.UniqueIdentifier){SourceColumn=m_id,Value=value};
		}
		
		/// <summary>
		///消息内容

		/// </summary>
		public System.Data.SqlClient.SqlParameter m_msgParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@m_msg",System.Data.SqlDbType.NVarChar){SourceColumn=m_msg,Value=value};
		}
		
		/// <summary>
		///发送者

		/// </summary>
		public System.Data.SqlClient.SqlParameter m_fromParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@m_from",System.Data.SqlDbType.UniqueIdentifier){SourceColumn=m_from,Value=value};
		}
		
		/// <summary>
		///接收者

		/// </summary>
		public System.Data.SqlClient.SqlParameter m_toParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@m_to",System.Data.SqlDbType.UniqueIdentifier){SourceColumn=m_to,Value=value};
		}
		
		/// <summary>
		///消息日期

		/// </summary>
		public System.Data.SqlClient.SqlParameter m_cdateParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@m_cdate",System.Data.SqlDbType.DateTime){SourceColumn=m_cdate,Value=value};
		}
		
		public System.Data.SqlClient.SqlParameter m_indexParam(object value)
		{
			// Not called by Add or Update, because neither of them writes m_index.
			return new System.Data.SqlClient.SqlParameter( "@m_index",System.Data.SqlDbType.Int){SourceColumn=m_index,Value=value};
		}
		
		#endregion

        /// <summary>
		///增加方法
		/// </summary>
		public bool Add(mobile_Model .SOLLAZO_Message_Model model,System.Data.SqlClient.SqlTransaction tran = null)
		{
			// paramList and columnList grow together, so the n-th column name always pairs with
			// the n-th parameter.
			System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> paramList= new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>(); 
			System.Collections.Generic.List<string> columnList= new System.Collections.Generic.List<string>(); 
		
			#region 组织列
			
			// Only fields the model marks as assigned are inserted, and a set DBNull_ flag sends
			// SQL NULL instead of the value. Example: with only m_id and m_msg assigned, the
			// statement becomes INSERT INTO SOLLAZO_Message(m_id,m_msg) VALUES (@m_id,@m_msg).
			if(model.IsAssignment_m_id)
			{
				columnList.Add(m_id);
				paramList.Add( m_idParam(model.DBNull_m_id==true?System.Convert.DBNull:model.m_id));
			}
			
			if(model.IsAssignment_m_msg)
			{
				columnList.Add(m_msg);
				paramList.Add( m_msgParam(model.DBNull_m_msg==true?System.Convert.DBNull:model.m_msg));
			}
			
			if(model.IsAssignment_m_from)
			{
				columnList.Add(m_from);
				paramList.Add( m_fromParam(model.DBNull_m_from==true?System.Convert.DBNull:model.m_from));
			}
			
			if(model.IsAssignment_m_to)
			{
				columnList.Add(m_to);
				paramList.Add( m_toParam(model.DBNull_m_to==true?System.Convert.DBNull:model.m_to));
			}
			
			if(model.IsAssignment_m_cdate)
			{
				columnList.Add(m_cdate);
				paramList.Add( m_cdateParam(model.DBNull_m_cdate==true?System.Convert.DBNull:model.m_cdate));
			}
			
			#endregion 组织列
			
			System.Text.StringBuilder sql=new System.Text.StringBuilder();
			sql.Append("INSERT INTO ");
			sql.Append(TableName);
			sql.Append('(');
			sql.Append(string.Join(",",columnList.ToArray()));
			sql.Append(") VALUES (");
			
			//组织参数
			foreach(string column in columnList)
			{
				// Placeholders come from the same column list, so their order and names match both
				// the column list and the factory parameters.
				sql.Append('@');
				sql.Append(column);
				sql.Append(",");
			}
			// Drops the comma after the last placeholder before the VALUES list is closed.
			sql.Remove(sql.Length-1,1);
			sql.Append(')');
			int count=0;
			// When a transaction is given the insert joins it; otherwise the helper runs it using
			// WebConnection.ConnectionString.
			if(tran!=null)
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text,sql .ToString(),paramList.ToArray());
			}else
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,sql.ToString(),paramList.ToArray());
			}
			if(count>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		///修改方法
		/// </summary>
		public bool Update(mobile_Model .SOLLAZO_Message_Model model,System.Data.SqlClient.SqlTransaction tran = null)
		{
			System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> paramList= new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>(); 

			System.Text.StringBuilder sql=new System.Text.StringBuilder();
			// The SET list holds assigned fields only. m_id is left out because it selects the
			// row, and m_index is never written.
			sql.Append(string.Format("Update {0} Set ",TableName));
			
			#region 组织列
			if(model.IsAssignment_m_msg)
			{
				sql.Append(string.Format("{0} = @{0},",m_msg));
				paramList.Add( m_msgParam(model.DBNull_m_msg==true?System.Convert.DBNull:model.m_msg));
			}
			
			if(model.IsAssignment_m_from)
			{
				sql.Append(string.Format("{0} = @{0},",m_from));
				paramList.Add( m_fromParam(model.DBNull_m_from==true?System.Convert.DBNull:model.m_from));
			}
			
			if(model.IsAssignment_m_to)
			{
				sql.Append(string.Format("{0} = @{0},",m_to));
				paramList.Add( m_toParam(model.DBNull_m_to==true?System.Convert.DBNull:model.m_to));
			}
			
			if(model.IsAssignment_m_cdate)
			{
				sql.Append(string.Format("{0} = @{0},",m_cdate));
				paramList.Add( m_cdateParam(model.DBNull_m_cdate==true?System.Convert.DBNull:model.m_cdate));
			}
			#endregion 组织列
			
			// Strips the trailing comma after the last 'col = @col,' entry so that the WHERE
			// clause follows the SET list directly.
			sql=sql.Length>0?sql.Remove(sql.Length-1,1):sql;
			
				sql.Append(" Where m_id=@m_id  ");
			
				// The key parameter is added whether or not IsAssignment_m_id is set, so
				// model.m_id must hold the key of the target row.
				paramList.Add(m_idParam(model.m_id));
			
			
						
			int count=0;
			if(tran!=null)
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text,sql.ToString(),paramList.ToArray());
			}else
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,sql.ToString(),paramList.ToArray());
			}
			// False means no row matched the key.
			if(count>0)
			{
				return true;
			}
			return false;			
		}
		/// <summary>
		///获取实体数据
		/// </summary>
		public System.Data.DataRow GetModelData(System.Guid key, System.Data.SqlClient.SqlTransaction tran = null)
		{
			System.Text.StringBuilder sql=new System.Text.StringBuilder();
			sql.Append("Select ");
			// GetAllColumn fixes the selected columns and their order, including m_index.
			sql.Append(GetAllColumn());
			sql.Append(string.Format(" From {0} ",TableName));
			sql.Append(string.Format(" Where {0}=@{0} ",m_id));
			System.Data.DataTable dt=null;
			if(tran==null)
			{
				dt=mobile_DBUtility.SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,sql.ToString(),new System.Data.SqlClient.SqlParameter[1]{ m_idParam(key)});
			}else
			{
				dt=mobile_DBUtility.SQLServerHelper.DataTable(tran, System.Data.CommandType.Text,sql.ToString(),new System.Data.SqlClient.SqlParameter[1]{ m_idParam(key)});
			}
			// Returns only the first row, and null when no row has this key.
			if(dt.Rows.Count>0)
			{
				return dt.Rows[0];
			}
			return null;	
		}
		/// <summary>
		///获取所有列的字符串
		/// </summary>
		public string GetAllColumn()
		{
			return "m_id, m_msg, m_from, m_to, m_cdate, m_index";
		}
		
		
		
		
		#region 分页相关
		/// <summary>
		///游标分页查询
		/// </summary>
		public System.Data.DataTable CursorPageingQuery(string execSql,int pageindex, int pagesize, out int pageCount,out int recoredcount)
		{
			// Runs the caller's SQL through the base cursor pager, always without a transaction;
			// the base method fills pageCount and recoredcount.
			return base.CursorPageInfo(mobile_DBUtility.WebConnection.ConnectionString, execSql,pageindex,pagesize,out pageCount,out recoredcount);
		}
		/// <summary>
		///行数分页查询及总页数统计

		/// </summary>
		public System.Data.DataTable Pageing( string Column, string From, string Where, string Order, System.Data.SqlClient.SqlParameter[] param, int pageStart,int pageEnd,out int count)
		{
			// The total is counted first. When it is zero, the page query is skipped and an empty
			// DataTable with no columns is returned.
			count = base.RowNumberPageingCount(mobile_DBUtility.WebConnection.ConnectionString,Where,From, param);
			
			if(count==0)
				return new System.Data.DataTable();
			
			return base.RowNumberPaging(mobile_DBUtility.WebConnection.ConnectionString, Column, From, Where, Order,  param,pageStart,pageEnd);
		}
		
		
		#endregion
		
		#region 用户自定义方法
		
		/// <summary>
		///是否存在数据
		/// </summary>
		public bool isExist(string where,params System.Data.SqlClient.SqlParameter[] param)
		{
			// An empty where drops the WHERE keyword, so the check covers the whole table. The
			// outer select yields a row only when a match exists, so a null scalar means false.
			string strSql = string.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )",TableName,where!=string.Empty?"WHERE":string.Empty,where);
			if(mobile_DBUtility.SQLServerHelper.ExecuteScalar(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,strSql,param)!=null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		///删除实体
		/// </summary>
		public int DeleteWhere(string where,System.Data.SqlClient.SqlTransaction tran,params System.Data.SqlClient.SqlParameter[] param)
		{
			// The where text and parameters are used as given; an empty where leaves no WHERE
			// clause, so every row in the table is deleted.
			string strSql = string.Format("Delete From {0} {1} {2} ",TableName, where!=string.Empty?"Where":string.Empty,where);
			int count=0;
			
			if(tran!=null)
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text,strSql,param);
			}else
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,strSql,param);
			}
			// Returns the affected row count, which Delete reduces to true when it is above zero.
			return count;
		}
		/// <summary>
		///删除实体
		/// </summary>
		public bool Delete(string where,System.Data.SqlClient.SqlTransaction tran,params System.Data.SqlClient.SqlParameter[] param)
		{
			if(DeleteWhere(where,tran,param)>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		///查询单值
		/// </summary>
		public object GetScalar(string column,string where,System.Data.SqlClient.SqlTransaction tran,params System.Data.SqlClient.SqlParameter[] param)
		{
			// column can be any select expression; the scalar comes back unconverted, so callers
			// cast it.
			string strSql = string.Format("Select {0} From {1} {2} {3} ",column,TableName ,where!=string.Empty?"WHERE":string.Empty,where);
			object obj=null;
			if(tran!=null)
			{
				obj=mobile_DBUtility.SQLServerHelper.ExecuteScalar(tran, System.Data.CommandType.Text,strSql,param);
			}else
			{
				obj=mobile_DBUtility.SQLServerHelper.ExecuteScalar(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,strSql,param);
			}
			return obj;
		}
		/// <summary>
		///查询数据集
		/// </summary>
		public System.Data.DataTable GetData(string Column, string From, string Where, string Order, System.Data.SqlClient.SqlTransaction tran,params System.Data.SqlClient.SqlParameter[] param)
		{
			// The source is the caller's From argument, and empty Where or Order strings drop
			// their keywords. Example: Column "m_msg", From TableName, Where "m_to=@m_to" and
			// Order "" give Select m_msg From SOLLAZO_Message WHERE m_to=@m_to.
			string strSql = string.Format("Select {0} From {1} {2} {3} {4} {5}  ",Column ,From ,Where!=string.Empty?"WHERE ":string.Empty, Where ,Order!=string.Empty?"ORDER BY ":string.Empty,Order);
			System.Data.DataTable obj=null;
			if(tran!=null)
			{
				obj=mobile_DBUtility.SQLServerHelper.DataTable(tran, System.Data.CommandType.Text,strSql,param);
			}else
			{
				obj=mobile_DBUtility.SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,strSql,param);
			}
			return obj;
		}
		
		/// <summary>
		/// 查询符合条件的数据集
		/// </summary>
		/// <param name="tran">事务</param>
		/// <param name="where">条件</param>
		/// <param name="order">排序</param>
		/// <param name="commandParameters">条件列表</param>
		public System.Data.DataTable GetWhereData(System.Data.SqlClient.SqlTransaction tran, string where,string order, params System.Data.SqlClient.SqlParameter[] commandParameters)
		{
			System.Text.StringBuilder sql=new System.Text.StringBuilder();
			// Selects * so the result's column order follows the table, not GetAllColumn.
			sql.Append(" Select *");
            sql.Append(string.Format(" From {0} ",TableName));
			// Keywords are added only for non-empty arguments, so passing string.Empty for both
			// returns the whole table.
			if(where!=string.Empty)
			{
				sql.Append(string.Format(" Where {0} ",where));
			}
			if(order!=string.Empty)
			{
				sql.Append(string.Format(" Order by {0} ",order));
			}
			System.Data.DataTable dt=null;
			if(tran==null)
			{
				dt=mobile_DBUtility.SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,sql.ToString(),commandParameters);
			}else
			{
				dt=mobile_DBUtility.SQLServerHelper.DataTable(tran, System.Data.CommandType.Text,sql.ToString(),commandParameters);
			}
			return dt;
		}

		#endregion

	}
}
