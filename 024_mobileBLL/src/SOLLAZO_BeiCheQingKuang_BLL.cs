/*
 * Business-layer wrapper over the DAL for a table whose rows are keyed by the Guid column bcqk_id
 * and carry a value, sort, index and creation date. Most calls forward straight to the private DAL
 * instance. The class's own logic lies in three places. The batch Delete runs several key deletes
 * inside one transaction on its own connection. isExist screens the column name before it reaches
 * SQL text. DataRowToModel, used by both GetModel overloads and DataTableToList, turns rows into
 * models and flags null columns.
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
	/// 媳妇家境况BLL.
	/// </summary>
	public class SOLLAZO_BeiCheQingKuang_BLL
	{
		/// <summary>
		/// Each BLL instance builds its own DAL object, and every method below reaches the database
		/// only through it.
		/// </summary>
		private SOLLAZO_BeiCheQingKuang_DAL service = new SOLLAZO_BeiCheQingKuang_DAL();
		public DataTable Pageing(string column, string from, string where, string order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
		{
			return service.Pageing(column, from, where, order, param, pageStart, pageEnd,out count);
		}
		#region  Method
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_BeiCheQingKuang_Model model)
		{
		    return service.Add(model);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_BeiCheQingKuang_Model model, SqlTransaction tran)
		{
			return service.Add(model, tran);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_BeiCheQingKuang_Model model)
		{
		    return service.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SOLLAZO_BeiCheQingKuang_Model model, SqlTransaction tran)
		{
		    return service.Update(model, tran);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public int Delete(params string[] keys)
		{
			// A single key is deleted without a transaction, and the DAL's bool is mapped to 1 or
			// 0; new Guid throws FormatException if the string is not Guid text, before any delete
			// runs.
			if (keys.Length == 1)
				return service.Delete(string.Format("{0}=@{0}", "bcqk_id"), null, service.bcqk_idParam(new Guid(keys[0]))) ? 1 : 0;
			else if (keys.Length > 1)
			{
				int t = 0;
				using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString))
				{
					con.Open();
					// All per-key deletes share this transaction, so every key must parse before
					// Commit is reached; an exception in the loop leaves the work uncommitted when
					// the using block disposes the connection.
					SqlTransaction tran = con.BeginTransaction();
					foreach(var key in keys)
					{
						if (Delete(new Guid(key),tran)) t++;
					}
					tran.Commit();
					return t;
				}
			}
			// Reached only for an empty key array, which deletes nothing.
			return 0;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key, SqlTransaction tran)
		{
    			return service.Delete(string.Format("{0}=@{0}", "bcqk_id"),tran, service.bcqk_idParam(key));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid key)
		{
    			return service.Delete(string.Format("{0}=@{0}", "bcqk_id"), null, service.bcqk_idParam(key));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool isExist(string columnName, object value)
		{
			// The column name is formatted straight into the condition text, so only names of word
			// characters pass; null, empty, or names with spaces or punctuation return false
			// without querying.
			if (columnName == null || !Regex.IsMatch(columnName, @"^\w+$"))
				return false;
			return service.isExist(string.Format("{0} = @{0}", columnName), new SqlParameter(columnName, value));
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SOLLAZO_BeiCheQingKuang_Model GetModel(System.Guid key)
		{
			return DataRowToModel(service.GetModelData(key));
		}
		/// <summary>
		/// 事物特殊查询
		/// </summary>
		public SOLLAZO_BeiCheQingKuang_Model GetModel(System.Guid key, SqlTransaction tran)
		{
			return DataRowToModel(service.GetModelData(key, tran));
		}
		/// <summary>
		/// 把DataRow转成对象
		/// </summary>
		public SOLLAZO_BeiCheQingKuang_Model DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				SOLLAZO_BeiCheQingKuang_Model model=new SOLLAZO_BeiCheQingKuang_Model();
				if (row["bcqk_id"]!=DBNull.Value)
				{
					model.bcqk_id= new Guid(row["bcqk_id"].ToString());
				}
				else{
					model.DBNull_bcqk_id= true;
				}
				if (row["bcqk_value"]!=DBNull.Value)
				{
					model.bcqk_value=(string)row["bcqk_value"];
				}
				else{
					model.DBNull_bcqk_value= true;
				}
				if (row["bcqk_sort"]!=DBNull.Value)
				{
					model.bcqk_sort=int.Parse(row["bcqk_sort"].ToString());
				}
				else{
					model.DBNull_bcqk_sort= true;
				}
				if (row["bcqk_index"]!=DBNull.Value)
				{
					model.bcqk_index=int.Parse(row["bcqk_index"].ToString());
				}
				else{
					model.DBNull_bcqk_index= true;
				}
				if (row["bcqk_cdate"]!=DBNull.Value)
				{
					// DateTime.Parse reads the text form under the current culture, so the result
					// depends on the thread's culture settings.
					model.bcqk_cdate=DateTime.Parse(row["bcqk_cdate"].ToString());
				}
				else{
					model.DBNull_bcqk_cdate= true;
				}
				return model;
			}
			return null;
		}
		public List<SOLLAZO_BeiCheQingKuang_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_BeiCheQingKuang_Model> modelList=new List<SOLLAZO_BeiCheQingKuang_Model>();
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
