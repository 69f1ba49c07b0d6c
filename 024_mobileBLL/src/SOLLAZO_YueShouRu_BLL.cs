/*
 * Wraps one SOLLAZO_YueShouRu_DAL instance for paging, adding, updating, deleting, existence
 * checks and single-row loads keyed by the ysr_id Guid, and all database access goes through that
 * field. The service supplies DataRow and DataTable results. DataRowToModel maps them to
 * SOLLAZO_YueShouRu_Model with its ysr_value, ysr_sort, ysr_index and ysr_cdate columns, and
 * DataTableToList repeats that mapping per row. Transaction overloads let callers combine writes.
 * The multi-key Delete owns a connection and transaction for its batch, and GetOptions hands back
 * the service's table unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using mobile_Model;

namespace mobile_BLL
{
	/// <summary>
	/// 业务逻辑类N25175_YueShouRu_BLL 的摘要说明
	/// </summary>
	public class SOLLAZO_YueShouRu_BLL
	{
		/// <summary>
		/// One DAL per BLL instance, used by every method; the class holds nothing else.
		/// </summary>
		private mobile_DAL.SOLLAZO_YueShouRu_DAL service = new mobile_DAL.SOLLAZO_YueShouRu_DAL();
		
		
        /// <summary>
        /// 获取分页数据
        /// </summary>
        public DataTable Pageing(string column, string from, string where, string order, System.Data.SqlClient.SqlParameter[] param, int pageStart, int pageEnd, out int count)
        {
             // Forwards everything as given; count is filled in by the service.
             return service.Pageing(column, from, where, order, param, pageStart, pageEnd, out count);
        }
        
        
        /// <summary>
        /// 添加一条新数据
        /// </summary>
        public bool Add(mobile_Model.SOLLAZO_YueShouRu_Model model)
		{
			return service.Add(model);
		}
		
		
		/// <summary>
		/// 添加一条新数据
		/// </summary>
		public bool Add(mobile_Model.SOLLAZO_YueShouRu_Model model, System.Data.SqlClient.SqlTransaction tran)
		{
			// Insert under the caller's transaction; the caller decides commit or rollback.
			return service.Add(model, tran);
		}
					
		
		
		
     	/// <summary>
        /// 更新一条数据
        /// </summary>
		public bool Update(mobile_Model.SOLLAZO_YueShouRu_Model model)
		{
			return service.Update(model);
		}
		
		
		/// <summary>
        /// 更新一条数据
        /// </summary>
		public bool Update(mobile_Model.SOLLAZO_YueShouRu_Model model, System.Data.SqlClient.SqlTransaction tran)
		{
			// Update inside the caller's transaction, left for the caller to commit.
			return service.Update(model, tran);
		}
        
        	
		
		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete(params string[] keys)
		{
			// Key count picks the path. Exactly one key deletes without a transaction and returns
			// 1 or 0. Two or more keys delete under one new transaction and return the success
			// count. Zero keys return 0. Non-Guid text throws FormatException from new Guid.
			if (keys.Length == 1)
            {
				// single delete
                if (service.Delete(string.Format("{0}=@{0}", "ysr_id"), null,
										new System.Data.SqlClient.SqlParameter[]{ service.ysr_idParam(new Guid(keys[0]))}))
				{
					return 1;
				}
				else
				{
					return 0;
				}
			}
            else if(keys.Length > 1)
            {
            		// batch delete
                    using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mobile_DBUtility.WebConnection.ConnectionString))
                    {
                        // Opens a connection of its own from WebConnection.ConnectionString; the
                        // using block disposes it on every return or exception.
                        conn.Open();
                        // The whole batch runs under this transaction and is kept only once Commit
                        // runs.
                        System.Data.SqlClient.SqlTransaction tran = conn.BeginTransaction();
                        int returnInt = 0;                        
                        // Failed deletes are skipped in the count without ending the loop; keys x,
                        // y where y returns false give 1.
                        foreach (string key in keys)
                        {
                            if (Delete(new Guid(key), tran))
                            {
                                ++returnInt;
                            }                            
                        }
                        // Only reached when no key threw, so a bad key in the middle leaves
                        // everything uncommitted when the connection closes.
                        tran.Commit();
                        return returnInt;
                    }
			}
            else
            {
                return 0;
            }
		}
        
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
		public bool Delete(Guid key, System.Data.SqlClient.SqlTransaction tran)
        {
            // The condition ysr_id=@ysr_id comes from string.Format, and ysr_idParam binds the key
            // as a parameter.
            return service.Delete(string.Format("{0}=@{0}", "ysr_id"), tran,
                   new System.Data.SqlClient.SqlParameter[]{service.ysr_idParam(key)});
        }
        
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
		public bool Delete(Guid key)
        {
            // Identical condition with a null transaction, so the service runs the delete by
            // itself.
            return service.Delete(string.Format("{0}=@{0}", "ysr_id"), null,
                   new System.Data.SqlClient.SqlParameter[]{service.ysr_idParam(key)});
        }
        
        
        		/// <summary>
		/// 是否存在
		/// </summary>
		public bool isExist(string columnName, object value)
		{
			// The name lands in the SQL text, so it must start with a letter or underscore and
			// continue with letters, digits or underscores; ysr_value passes, while an empty name
			// or 9a gives false with no query.
			if (string.IsNullOrEmpty(columnName) || !System.Text.RegularExpressions.Regex.IsMatch(columnName, "^[A-Za-z_][A-Za-z0-9_]*$"))
			{
				return false;
			}
			// For ysr_index this queries ysr_index = @ysr_index, with value in a parameter of the
			// same name.
			return service.isExist(string.Format("{0} = @{0}", columnName), new SqlParameter[]{new SqlParameter(columnName, value)});
        }
        
        
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public mobile_Model.SOLLAZO_YueShouRu_Model GetModel(Guid key)
        {
            // When the service yields no row, the null passes straight through to the caller.
            return DataRowToModel(service.GetModelData(key));
        }

        
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public mobile_Model.SOLLAZO_YueShouRu_Model GetModel(Guid key, System.Data.SqlClient.SqlTransaction tran)
        {
            return DataRowToModel(service.GetModelData(key, tran));
        }


        /// <summary>
        /// 断线返回实体
        /// </summary>
		public mobile_Model.SOLLAZO_YueShouRu_Model DataRowToModel(DataRow row)
        {
            // Returns null for a null row, so callers of GetModel must check.
            if (row != null)
            {
                mobile_Model.SOLLAZO_YueShouRu_Model model=new mobile_Model.SOLLAZO_YueShouRu_Model();
                                                // For each column, a present value is converted into
                                                // the property. DBNull leaves the default and sets
                                                // the DBNull_ flag, which separates a database null
                                                // from a genuine default. Every column named here
                                                // must exist in the row, or ArgumentException is
                                                // thrown.
                                                if (row["ysr_id"] != Convert.DBNull)
				{
					// Parsing ToString output works for cells typed as Guid or as text.
					model.ysr_id= new Guid(row["ysr_id"].ToString());
				}
				else
				{
                    model.DBNull_ysr_id = true;
                }
                				if (row["ysr_value"] != Convert.DBNull)
				{
					// Cast without conversion; a non-string cell throws InvalidCastException.
					model.ysr_value= (string)row["ysr_value"];
				}
				else
				{
                    model.DBNull_ysr_value = true;
                }
                				if (row["ysr_sort"] != Convert.DBNull)
				{
					// int.Parse of the text form takes any integer-valued cell, and ysr_index
					// follows the same route.
					model.ysr_sort= int.Parse(row["ysr_sort"].ToString());
				}
				else
				{
                    model.DBNull_ysr_sort = true;
                }
                				if (row["ysr_index"] != Convert.DBNull)
				{
					model.ysr_index= int.Parse(row["ysr_index"].ToString());
				}
				else
				{
                    model.DBNull_ysr_index = true;
                }
                				if (row["ysr_cdate"] != Convert.DBNull)
				{
					// DateTime.Parse reads text produced by ToString, so both steps rely on the
					// same current culture.
					model.ysr_cdate= DateTime.Parse(row["ysr_cdate"].ToString());
				}
				else
				{
                    model.DBNull_ysr_cdate = true;
                }
                
                return model;
            }
            else
            {
               return null;
            }
		}



        /// <summary>
        /// 从datatable中取得实体列表
        /// </summary>
        public List<mobile_Model.SOLLAZO_YueShouRu_Model> DataTableToList(DataTable dt)
        {
            // No rows give an empty, non-null list; a null dt is not handled.
            List<mobile_Model.SOLLAZO_YueShouRu_Model> modelList = new List<mobile_Model.SOLLAZO_YueShouRu_Model>();
            if (dt.Rows.Count == 0)
                return modelList;

            mobile_Model.SOLLAZO_YueShouRu_Model model;
            // Each row maps to a non-null model, kept in the table's order.
            foreach (DataRow row in dt.Rows)
            {
                model = DataRowToModel(row);
                modelList.Add(model);
            }
            return modelList;
        }

		
				
		    

		
		/// <summary>
		/// 从数据库获得选项源
		/// </summary>
		public DataTable GetOptions()
		{
		    // Parameterless; the service's table is returned as is.
		    return service.GetOptions();
		}
		
		
		
		
	}
}
