/*
 * Reads and writes the SOLLAZO_MinZu table, whose rows hold an identifier, a value, a sort number,
 * an index and a date. Column constants and parameter factories supply names and typed parameters
 * to the insert, update, key lookup, delete, scalar and list queries. Those queries send the built
 * SQL text to SQLServerHelper, running on a given transaction or on
 * WebConnection.ConnectionString. Inserts and updates include only fields the model flags as
 * assigned, and never mz_index. GetOptions returns id and value pairs ordered by mz_sort.
 */
namespace mobile_DAL
{
	/// <summary>
	///族数据层



	/// </summary>
	public class SOLLAZO_MinZu_DAL:mobile_DBUtility.SqlPagingHandler
	{
		/// <summary>
		///数据表名称

		/// </summary>
		

		public static string TableName="SOLLAZO_MinZu";

        #region 列名称
        /// <summary>
		///族ID

		/// </summary>
		public const string mz_id ="mz_id";
		
        /// <summary>
		///名称

		/// </summary>
		public const string mz_value ="mz_value";
		
        /// <summary>
		///排序

		/// </summary>
		public const string mz_sort ="mz_sort";
		
		/// <summary>
		/// Returned by GetAllColumn but never written by Add or Update.
		/// </summary>
		public const string mz_index ="mz_index";
		
        /// <summary>
		///日期

		/// </summary>
		public const string mz_cdate ="mz_cdate";
		

		#endregion

		#region 列参数获取
		/// <summary>
		///族ID

		/// </summary>
		public System.Data.SqlClient.SqlParameter mz_idParam(object value)
		{
			// Parameter names are '@' plus the column constant, the same form that Add and Update
			// write into their SQL.
			return new System.Data.SqlClient.SqlParameter( "@mz_id",System.Data.SqlDbType.UniqueIdentifier){SourceColumn=mz_id,Value=value};
		}
		
		/// <summary>
		///名称

		/// </summary>
		public System.Data.SqlClient.SqlParameter mz_valueParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@mz_value",System.Data.SqlDbType.NVarChar){SourceColumn=mz_value,Value=value};
		}
		
		/// <summary>
		///排序

		/// </summary>
		public System.Data.SqlClient.SqlParameter mz_sortParam(object value)
		{
			// mz_sort is sent as Int; GetOptions orders its rows by this column.
			return new System.Data.SqlClient.SqlParameter( "@mz_sort",System.Data.SqlDbType.Int){SourceColumn=mz_sort,Value=value};
		}
		
		public System.Data.SqlClient.SqlParameter mz_indexParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@mz_index",System.Data.SqlDbType.Int){SourceColumn=mz_index,Value=value};
		}
		
		/// <summary>
		///日期

		/// </summary>
		public System.Data.SqlClient.SqlParameter mz_cdateParam(object value)
		{
			return new System.Data.SqlClient.SqlParameter( "@mz_cdate",System.Data.SqlDbType.DateTime){SourceColumn=mz_cdate,Value=value};
		}
		
		#endregion

        /// <summary>
		///增加方法
		/// </summary>
		public bool Add(mobile_Model .SOLLAZO_MinZu_Model model,System.Data.SqlClient.SqlTransaction tran = null)
		{
			// The column list and the parameter list are appended together, keeping each name
			// aligned with its parameter.
			System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> paramList= new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>(); 
			System.Collections.Generic.List<string> columnList= new System.Collections.Generic.List<string>(); 
		
			#region 组织列
			
			// Each assigned field adds one column, and a set DBNull_ flag sends SQL NULL. Example:
			// with mz_value and mz_sort assigned, the statement is INSERT INTO
			// SOLLAZO_MinZu(mz_value,mz_sort) VALUES (@mz_value,@mz_sort), with mz_id omitted.
			if(model.IsAssignment_mz_id)
			{
				columnList.Add(mz_id);
				paramList.Add( mz_idParam(model.DBNull_mz_id==true?System.Convert.DBNull:model.mz_id));
			}
			
			if(model.IsAssignment_mz_value)
			{
				columnList.Add(mz_value);
				paramList.Add( mz_valueParam(model.DBNull_mz_value==true?System.Convert.DBNull:model.mz_value));
			}
			
			if(model.IsAssignment_mz_sort)
			{
				columnList.Add(mz_sort);
				paramList.Add( mz_sortParam(model.DBNull_mz_sort==true?System.Convert.DBNull:model.mz_sort));
			}
			
			if(model.IsAssignment_mz_cdate)
			{
				columnList.Add(mz_cdate);
				paramList.Add( mz_cdateParam(model.DBNull_mz_cdate==true?System.Convert.DBNull:model.mz_cdate));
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
				sql.Append('@');
				sql.Append(column);
				sql.Append(",");
			}
			// Removes the comma that follows the final placeholder.
			sql.Remove(sql.Length-1,1);
			sql.Append(')');
			int count=0;
			// A supplied transaction carries the insert; without one, the helper uses the
			// configured connection string.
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
		public bool Update(mobile_Model .SOLLAZO_MinZu_Model model,System.Data.SqlClient.SqlTransaction tran = null)
		{
			System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> paramList= new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>(); 

			System.Text.StringBuilder sql=new System.Text.StringBuilder();
			// mz_id is left out of the SET list because it selects the row in the WHERE clause.
			sql.Append(string.Format("Update {0} Set ",TableName));
			
			#region 组织列
			if(model.IsAssignment_mz_value)
			{
				sql.Append(string.Format("{0} = @{0},",mz_value));
				paramList.Add( mz_valueParam(model.DBNull_mz_value==true?System.Convert.DBNull:model.mz_value));
			}
			
			if(model.IsAssignment_mz_sort)
			{
				sql.Append(string.Format("{0} = @{0},",mz_sort));
				paramList.Add( mz_sortParam(model.DBNull_mz_sort==true?System.Convert.DBNull:model.mz_sort));
			}
			
			if(model.IsAssignment_mz_cdate)
			{
				sql.Append(string.Format("{0} = @{0},",mz_cdate));
				paramList.Add( mz_cdateParam(model.DBNull_mz_cdate==true?System.Convert.DBNull:model.mz_cdate));
			}
			#endregion 组织列
			
			// Trims the trailing comma of the last SET entry.
			sql=sql.Length>0?sql.Remove(sql.Length-1,1):sql;
			
				sql.Append(" Where mz_id=@mz_id  ");
			
				// The key parameter comes from model.mz_id regardless of its assignment flag.
				paramList.Add(mz_idParam(model.mz_id));
			
			
						
			int count=0;
			if(tran!=null)
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text,sql.ToString(),paramList.ToArray());
			}else
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,sql.ToString(),paramList.ToArray());
			}
			// True only when a row with that key was changed.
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
			sql.Append(GetAllColumn());
			sql.Append(string.Format(" From {0} ",TableName));
			sql.Append(string.Format(" Where {0}=@{0} ",mz_id));
			System.Data.DataTable dt=null;
			if(tran==null)
			{
				dt=mobile_DBUtility.SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,sql.ToString(),new System.Data.SqlClient.SqlParameter[1]{ mz_idParam(key)});
			}else
			{
				dt=mobile_DBUtility.SQLServerHelper.DataTable(tran, System.Data.CommandType.Text,sql.ToString(),new System.Data.SqlClient.SqlParameter[1]{ mz_idParam(key)});
			}
			// The first matching row, or null when the key is not found.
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
			return "mz_id, mz_value, mz_sort, mz_index, mz_cdate";
		}
		
		
		
		
		#region 分页相关
		/// <summary>
		///游标分页查询
		/// </summary>
		public System.Data.DataTable CursorPageingQuery(string execSql,int pageindex, int pagesize, out int pageCount,out int recoredcount)
		{
			// No transaction is involved, and the output counts come from the base pager.
			return base.CursorPageInfo(mobile_DBUtility.WebConnection.ConnectionString, execSql,pageindex,pagesize,out pageCount,out recoredcount);
		}
		/// <summary>
		///行数分页查询及总页数统计

		/// </summary>
		public System.Data.DataTable Pageing( string Column, string From, string Where, string Order, System.Data.SqlClient.SqlParameter[] param, int pageStart,int pageEnd,out int count)
		{
			// Counting comes before paging: a zero total returns an empty DataTable without
			// running RowNumberPaging.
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
			// Select 1 Where Exists yields a row only when a match exists, so a non-null scalar
			// means true; an empty where tests whether the table has any row at all.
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
			// With an empty where the statement has no WHERE clause and removes every row.
			string strSql = string.Format("Delete From {0} {1} {2} ",TableName, where!=string.Empty?"Where":string.Empty,where);
			int count=0;
			
			if(tran!=null)
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text,strSql,param);
			}else
			{
				count=mobile_DBUtility.SQLServerHelper.ExecuteNonQuery(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text,strSql,param);
			}
			return count;
		}
		/// <summary>
		///删除实体
		/// </summary>
		public bool Delete(string where,System.Data.SqlClient.SqlTransaction tran,params System.Data.SqlClient.SqlParameter[] param)
		{
			// Reports true when DeleteWhere removed at least one row.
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
			// Returns the raw scalar object from the helper, which callers must convert.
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
			// The FROM source is the caller's From argument rather than TableName, and empty Where
			// or Order strings omit their keywords.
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
		public System.Data.DataTable GetOptions()
		{
			// Selects only the id and value columns, sorted by mz_sort, and always runs without a
			// transaction or parameters.
			string sql="select mz_id,mz_value from SOLLAZO_MinZu Order By mz_sort";
            return mobile_DBUtility.SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, sql);
		}
		#endregion

	}
}
