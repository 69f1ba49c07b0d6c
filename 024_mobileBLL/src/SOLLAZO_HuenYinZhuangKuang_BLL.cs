/*
 * Business-layer wrapper over the DAL for rows keyed by the Guid column hyzk_id, each with a
 * value, sort, index and creation date. Its methods mostly hand their arguments to the DAL
 * instance held in service and return its result unchanged. Rows read back go through
 * DataRowToModel, which is shared by both GetModel overloads and DataTableToList. The multi-key
 * Delete opens its own connection so that its per-key deletes commit together.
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
	/// 恋爱/婚姻情况BLL.
	/// </summary>
	public class SOLLAZO_HuenYinZhuangKuang_BLL
	{
		private SOLLAZO_HuenYinZhuangKuang_DAL service = new SOLLAZO_HuenYinZhuangKuang_DAL();
		public DataTable Pageing(string column, string from, string where, string order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
		{
			return service.Pageing(column, from, where, order, param, pageStart, pageEnd,out count);
		}
		#region  Method
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_HuenYinZhuangKuang_Model model)
		{
		    return service.Add(model);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_HuenYinZhuangKuang_Model model, SqlTransaction tran)
		{
			return service.Add(model, tran);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_HuenYinZhuangKuang_Model model)
		{
		    return service.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_HuenYinZhuangKuang_Model model, SqlTransaction tran)
		{
		    return service.Update(model, tran);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int Delete(params string[] keys)
		{
			if (keys.Length == 1)
				return service.Delete(string.Format("{0}=@{0}", "hyzk_id"), null, service.hyzk_idParam(new Guid(keys[0]))) ? 1 : 0;
			else if (keys.Length > 1)
			{
				// Counts only deletes that report success, so passing three keys where one returns
				// false yields 2.
				int t = 0;
				using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString))
				{
					con.Open();
					SqlTransaction tran = con.BeginTransaction();
					foreach(var key in keys)
					{
						if (Delete(new Guid(key),tran)) t++;
					}
					// Commit runs only after every key has been parsed and deleted; if new Guid
					// throws partway, the transaction is never committed and the using block
					// disposes the connection.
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
    			return service.Delete(string.Format("{0}=@{0}", "hyzk_id"),tran, service.hyzk_idParam(key));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key)
		{
    			return service.Delete(string.Format("{0}=@{0}", "hyzk_id"), null, service.hyzk_idParam(key));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool isExist(string columnName, object value)
		{
			// Because the name is spliced into the condition text, only word characters are
			// allowed: "hyzk_value" passes and becomes "hyzk_value = @hyzk_value", while null, an
			// empty string or "a b" return false with no query.
			if (columnName == null || !Regex.IsMatch(columnName, @"^\w+$"))
				return false;
			return service.isExist(string.Format("{0} = @{0}", columnName), new SqlParameter(columnName, value));
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SOLLAZO_HuenYinZhuangKuang_Model GetModel(System.Guid key)
		{
			// A null row from GetModelData yields a null model rather than an exception.
			return DataRowToModel(service.GetModelData(key));
		}
		/// <summary>
		/// 事物特殊查询
		/// </summary>
		public SOLLAZO_HuenYinZhuangKuang_Model GetModel(System.Guid key, SqlTransaction tran)
		{
			return DataRowToModel(service.GetModelData(key, tran));
		}
		/// <summary>
		/// 把DataRow转成对象
		/// </summary>
		public SOLLAZO_HuenYinZhuangKuang_Model DataRowToModel(DataRow row)
		{
			// Each of the five columns must exist in the row; a DBNull column leaves its property
			// unassigned and sets the matching DBNull_ flag instead.
			if (row != null)
			{
				SOLLAZO_HuenYinZhuangKuang_Model model=new SOLLAZO_HuenYinZhuangKuang_Model();
				if (row["hyzk_id"]!=DBNull.Value)
				{
					model.hyzk_id= new Guid(row["hyzk_id"].ToString());
				}
				else{
					model.DBNull_hyzk_id= true;
				}
				if (row["hyzk_value"]!=DBNull.Value)
				{
					// Direct cast, so a column of any non-string type throws InvalidCastException.
					model.hyzk_value=(string)row["hyzk_value"];
				}
				else{
					model.DBNull_hyzk_value= true;
				}
				if (row["hyzk_sort"]!=DBNull.Value)
				{
					model.hyzk_sort=int.Parse(row["hyzk_sort"].ToString());
				}
				else{
					model.DBNull_hyzk_sort= true;
				}
				if (row["hyzk_index"]!=DBNull.Value)
				{
					model.hyzk_index=int.Parse(row["hyzk_index"].ToString());
				}
				else{
					model.DBNull_hyzk_index= true;
				}
				if (row["hyzk_cdate"]!=DBNull.Value)
				{
					model.hyzk_cdate=DateTime.Parse(row["hyzk_cdate"].ToString());
				}
				else{
					model.DBNull_hyzk_cdate= true;
				}
				return model;
			}
			return null;
		}
		public List<SOLLAZO_HuenYinZhuangKuang_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_HuenYinZhuangKuang_Model> modelList=new List<SOLLAZO_HuenYinZhuangKuang_Model>();
			// An empty table returns an empty list, never null; the DataTable itself must not be
			// null.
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
