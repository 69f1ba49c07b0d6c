/*
 * Business-layer wrapper over the DAL for message rows keyed by the Guid column m_id. Each row
 * holds text, two further Guid columns m_from and m_to, a creation date and an index. Most methods
 * forward to the DAL instance in service. DataRowToModel converts rows for both GetModel overloads
 * and DataTableToList. The multi-key Delete groups its per-key deletes under one transaction on a
 * fresh connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using mobile_Model;
using mobile_DAL;
using mobile_DBUtility;
using System.Data.Common;
namespace mobile_BLL
{
	/// <summary>
	/// 消息BLL.
	/// </summary>
	public class SOLLAZO_Message_BLL
	{
		/// <summary>
		/// Created per BLL instance; all methods reach the database only through it.
		/// </summary>
		private SOLLAZO_Message_DAL service = new SOLLAZO_Message_DAL();
		public DataTable Pageing(string column, string from, string where, string order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
		{
			return service.Pageing(column, from, where, order, param, pageStart, pageEnd,out count);
		}
		#region  Method
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_Message_Model model)
		{
		    return service.Add(model);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_Message_Model model, SqlTransaction tran)
		{
			return service.Add(model, tran);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_Message_Model model)
		{
		    return service.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_Message_Model model, SqlTransaction tran)
		{
		    return service.Update(model, tran);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int Delete(params string[] keys)
		{
			// One key means a direct delete with no transaction, giving 1 or 0 from the DAL's
			// bool; zero keys fall through to return 0.
			if (keys.Length == 1)
				return service.Delete(string.Format("{0}=@{0}", "m_id"), null, service.m_idParam(new Guid(keys[0]))) ? 1 : 0;
			else if (keys.Length > 1)
			{
				int t = 0;
				using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString))
				{
					con.Open();
					// The per-key Delete overload reuses this transaction, so all deletes commit
					// together at the end; a key that is not Guid text throws FormatException
					// before Commit.
					SqlTransaction tran = con.BeginTransaction();
					foreach(var key in keys)
					{
						if (Delete(new Guid(key),tran)) t++;
					}
					tran.Commit();
					return t;
				}
			}
			return 0;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key, SqlTransaction tran)
		{
    			return service.Delete(string.Format("{0}=@{0}", "m_id"),tran, service.m_idParam(key));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key)
		{
    			return service.Delete(string.Format("{0}=@{0}", "m_id"), null, service.m_idParam(key));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool isExist(string columnName, object value)
		{
			// Guards the column name, which is formatted into the SQL condition: only one or more
			// word characters pass, so "m_to" is accepted while null or "m to" return false.
			if (columnName == null || !Regex.IsMatch(columnName, @"^\w+$"))
				return false;
			return service.isExist(string.Format("{0} = @{0}", columnName), new SqlParameter(columnName, value));
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SOLLAZO_Message_Model GetModel(System.Guid key)
		{
			return DataRowToModel(service.GetModelData(key));
		}
		/// <summary>
		/// 事物特殊查询
		/// </summary>
		public SOLLAZO_Message_Model GetModel(System.Guid key, SqlTransaction tran)
		{
			return DataRowToModel(service.GetModelData(key, tran));
		}
		/// <summary>
		/// 把DataRow转成对象
		/// </summary>
		public SOLLAZO_Message_Model DataRowToModel(DataRow row)
		{
			// Returns null for a null row; otherwise every listed column must be present, and each
			// DBNull column sets its DBNull_ flag instead of a value.
			if (row != null)
			{
				SOLLAZO_Message_Model model=new SOLLAZO_Message_Model();
				if (row["m_id"]!=DBNull.Value)
				{
					model.m_id= new Guid(row["m_id"].ToString());
				}
				else{
					model.DBNull_m_id= true;
				}
				if (row["m_msg"]!=DBNull.Value)
				{
					model.m_msg=(string)row["m_msg"];
				}
				else{
					model.DBNull_m_msg= true;
				}
				if (row["m_from"]!=DBNull.Value)
				{
					// m_from and m_to, like m_id, are parsed from their text form into Guid;
					// non-Guid text throws FormatException.
					model.m_from= new Guid(row["m_from"].ToString());
				}
				else{
					model.DBNull_m_from= true;
				}
				if (row["m_to"]!=DBNull.Value)
				{
					model.m_to= new Guid(row["m_to"].ToString());
				}
				else{
					model.DBNull_m_to= true;
				}
				if (row["m_cdate"]!=DBNull.Value)
				{
					model.m_cdate=DateTime.Parse(row["m_cdate"].ToString());
				}
				else{
					model.DBNull_m_cdate= true;
				}
				if (row["m_index"]!=DBNull.Value)
				{
					model.m_index=int.Parse(row["m_index"].ToString());
				}
				else{
					model.DBNull_m_index= true;
				}
				return model;
			}
			return null;
		}
		public List<SOLLAZO_Message_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_Message_Model> modelList=new List<SOLLAZO_Message_Model>();
			if (dt.Rows.Count == 0)
				return modelList;
			foreach (DataRow row in dt.Rows)
			{
				modelList.Add(DataRowToModel(row));
			}
			return modelList;
		}
		/// <summary>
		/// Passes null as the DAL's first argument and forwards the condition, order and parameters
		/// unchanged.
		/// </summary>
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
			return service.GetWhereData(null, where, order, commandParameters);
		}
		#endregion
	}
}
