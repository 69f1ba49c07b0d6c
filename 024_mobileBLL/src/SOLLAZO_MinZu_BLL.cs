/*
 * Business-layer wrapper over the DAL for rows keyed by the Guid column mz_id, each carrying a
 * value, sort, index and creation date. Adds, updates, paging and option lists pass straight
 * through to the DAL instance in service. Reads go through DataRowToModel, which both GetModel
 * overloads and DataTableToList rely on. Deleting more than one key runs every per-key delete in a
 * single transaction on a connection opened here.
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
	/// 民族BLL.
	/// </summary>
	public class SOLLAZO_MinZu_BLL
	{
		private SOLLAZO_MinZu_DAL service = new SOLLAZO_MinZu_DAL();
		/// <summary>
		/// No checks of its own; the DAL fills count through the out parameter.
		/// </summary>
		public DataTable Pageing(string column, string from, string where, string order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
		{
			return service.Pageing(column, from, where, order, param, pageStart, pageEnd,out count);
		}
		#region  Method
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_MinZu_Model model)
		{
		    return service.Add(model);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_MinZu_Model model, SqlTransaction tran)
		{
			return service.Add(model, tran);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_MinZu_Model model)
		{
		    return service.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_MinZu_Model model, SqlTransaction tran)
		{
		    return service.Update(model, tran);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int Delete(params string[] keys)
		{
			// A single key skips the transaction and maps the DAL's bool to 1 or 0.
			if (keys.Length == 1)
				return service.Delete(string.Format("{0}=@{0}", "mz_id"), null, service.mz_idParam(new Guid(keys[0]))) ? 1 : 0;
			else if (keys.Length > 1)
			{
				// Counts successful deletes only: four keys with one false result return 3.
				int t = 0;
				using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString))
				{
					con.Open();
					SqlTransaction tran = con.BeginTransaction();
					foreach(var key in keys)
					{
						if (Delete(new Guid(key),tran)) t++;
					}
					// Reached only when every key has parsed; a FormatException from new Guid
					// earlier skips Commit, and the using block disposes the connection.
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
    			return service.Delete(string.Format("{0}=@{0}", "mz_id"),tran, service.mz_idParam(key));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key)
		{
    			return service.Delete(string.Format("{0}=@{0}", "mz_id"), null, service.mz_idParam(key));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool isExist(string columnName, object value)
		{
			// The column name becomes part of the SQL text, so it must match one or more word
			// characters; "mz_sort" gives "mz_sort = @mz_sort", while null or names with spaces
			// return false.
			if (columnName == null || !Regex.IsMatch(columnName, @"^\w+$"))
				return false;
			return service.isExist(string.Format("{0} = @{0}", columnName), new SqlParameter(columnName, value));
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SOLLAZO_MinZu_Model GetModel(System.Guid key)
		{
			return DataRowToModel(service.GetModelData(key));
		}
		/// <summary>
		/// 事物特殊查询
		/// </summary>
		public SOLLAZO_MinZu_Model GetModel(System.Guid key, SqlTransaction tran)
		{
			return DataRowToModel(service.GetModelData(key, tran));
		}
		/// <summary>
		/// 把DataRow转成对象
		/// </summary>
		public SOLLAZO_MinZu_Model DataRowToModel(DataRow row)
		{
			// Each column is copied only when not DBNull; otherwise the property is left
			// unassigned and its DBNull_ flag is set.
			if (row != null)
			{
				SOLLAZO_MinZu_Model model=new SOLLAZO_MinZu_Model();
				if (row["mz_id"]!=DBNull.Value)
				{
					model.mz_id= new Guid(row["mz_id"].ToString());
				}
				else{
					model.DBNull_mz_id= true;
				}
				if (row["mz_value"]!=DBNull.Value)
				{
					model.mz_value=(string)row["mz_value"];
				}
				else{
					model.DBNull_mz_value= true;
				}
				if (row["mz_sort"]!=DBNull.Value)
				{
					model.mz_sort=int.Parse(row["mz_sort"].ToString());
				}
				else{
					model.DBNull_mz_sort= true;
				}
				if (row["mz_index"]!=DBNull.Value)
				{
					model.mz_index=int.Parse(row["mz_index"].ToString());
				}
				else{
					model.DBNull_mz_index= true;
				}
				if (row["mz_cdate"]!=DBNull.Value)
				{
					// DateTime.Parse reads the text form under the current culture.
					model.mz_cdate=DateTime.Parse(row["mz_cdate"].ToString());
				}
				else{
					model.DBNull_mz_cdate= true;
				}
				return model;
			}
			return null;
		}
		public List<SOLLAZO_MinZu_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_MinZu_Model> modelList=new List<SOLLAZO_MinZu_Model>();
			// Empty tables give an empty list rather than null.
			if (dt.Rows.Count == 0)
				return modelList;
			foreach (DataRow row in dt.Rows)
			{
				modelList.Add(DataRowToModel(row));
			}
			return modelList;
		}
		#endregion
        #region 选项
        /// <summary>
        /// 选择行数据
        /// </summary>
        public DataTable GetOptions()
        {
            return service.GetOptions();
        }
        #endregion
	}
}
