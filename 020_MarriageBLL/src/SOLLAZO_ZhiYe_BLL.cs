/*
 * Provides business-layer access to one lookup table through one DAL instance held for the
 * wrapper's lifetime. Add, Update, Delete and the query methods call that DAL, and CursorQueryData
 * passes it SQL text from MyQuery.ToSql. DataRowToModel converts a row to a model, and both
 * GetModel and DataTableToList use it. GetModel keys on zy_id, and Options returns an ordered
 * id-and-value list via QueryData.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Collections.Generic;
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;


namespace Marriage_BLL
{
	/// <summary>
	/// Business wrapper over SOLLAZO_ZhiYe_DAL; each member delegates to that DAL.
	/// </summary>
	public class SOLLAZO_ZhiYe_BLL
	{
		/// <summary>
		/// Created with the wrapper and readonly, so every call on a wrapper reaches the same DAL
		/// instance.
		/// </summary>
		private readonly SOLLAZO_ZhiYe_DAL service = new SOLLAZO_ZhiYe_DAL();
		public SqlParameter GetParam(string ColumnName , object value)
		{
			return service.GetParam(ColumnName , value);
		}
		
		public bool Add(SOLLAZO_ZhiYe_Model model)
		{
			return service.Add(model);
		}

		/// <summary>
		/// Only passes the transaction on; committing or rolling back stays with the caller.
		/// </summary>
		public bool Add(SOLLAZO_ZhiYe_Model model , SqlTransaction tran)
		{
			return service.Add(model , tran);
		}

		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
		{
			return service.PageingQuery(pageindex , pagesize , query , out count);
		}

		public DataTable QueryData(MyQuery query)
		{
			return service.QueryData(query);
		}

		public DataTable CursorQueryData(int pageindex , int pagesize , MyQuery query,out int recoredcount)
		{
			int pagecount ;
			// The page count goes into a throwaway local, and this overload returns only the
			// record total.
			return CursorQueryData(pageindex , pagesize , query ,out pagecount,out recoredcount);
		}

		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
		{
			return service.CursorPageingQuery(query.ToSql() , pageindex , pagesize , out PageCount, out recoredcount);
		}

		public bool Update(SOLLAZO_ZhiYe_Model model)
		{
			return service.Update(model);
		}

		public int Delete(params string[] keys)
		{
			// One key goes through new Guid, which throws on a malformed string, then DeleteItem,
			// giving 1 or 0. Every other key count goes to DeleteList.
			if (keys.Length == 1)
			{
				return service.DeleteItem(new Guid(keys[0])) ? 1 : 0;
			}
			else
			{
				return service.DeleteList(keys);
			}
		}
		public bool isExist(string columnName, object value)
		{
			// For "zy_value" the condition text becomes "zy_value = @zy_value"; the value is
			// supplied as a parameter.
			return service.isExist( String.Format("{0} = @{0}" , columnName), new SqlParameter[]{service.GetParam(columnName, value)});
		}
		public Marriage_Model.SOLLAZO_ZhiYe_Model GetModel(Guid key)
		{
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_ZhiYe_DAL.zy_id),
					new SqlParameter[]{service.GetParam(SOLLAZO_ZhiYe_DAL.zy_id , key)});
			// Null for no match and a model for one match. More than one row throws a general
			// Exception.
			if (dt.Rows.Count == 1)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			else if (dt.Rows.Count > 1)
			{
				throw new Exception("主键查询出现多个结果数据库设计有误！");
			}
			else return null;
		}

		public SOLLAZO_ZhiYe_Model DataRowToModel(DataRow row)
		{
			SOLLAZO_ZhiYe_Model model = new SOLLAZO_ZhiYe_Model();
				if (row != null)
				{
					// Empty checks catch DBNull, which ToString turns into an empty string, so
					// null columns keep defaults. Bad non-empty text makes its parser throw.
					if(row["zy_id"].ToString() != string.Empty)
					{
						model.zy_id = new Guid(row["zy_id"].ToString());
					}
					model.zy_value=row["zy_value"].ToString();
					if(row["zy_sort"].ToString() != string.Empty)
					{
						model.zy_sort=int.Parse(row["zy_sort"].ToString());
					}
					if(row["zy_index"].ToString() != string.Empty)
					{
						model.zy_index=int.Parse(row["zy_index"].ToString());
					}
					if(row["zy_cdate"].ToString() != string.Empty)
					{
						model.zy_cdate=DateTime.Parse(row["zy_cdate"].ToString());
					}
				return model;
				}
			return null;
		}

		public List<SOLLAZO_ZhiYe_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_ZhiYe_Model> modelList = new List<SOLLAZO_ZhiYe_Model>();
			// Returns null for an empty table instead of an empty list.
			if(dt.Rows.Count==0)
			{
				return null;
			}
			foreach (DataRow row in dt.Rows)
			{
				modelList.Add(DataRowToModel(row));
			}
			return modelList;
		}
		/// <summary>
		/// 选项方法
		/// </summary>
		public DataTable Options()
		{
			// Selects id and value only, ordered by sort and then by index.
			MyQuery query = new MyQuery(new MyFrom(SOLLAZO_ZhiYe_DAL.TableName));
			query.AddColumn(SOLLAZO_ZhiYe_DAL.zy_id);
			query.AddColumn(SOLLAZO_ZhiYe_DAL.zy_value);
			query.AddOrder(SOLLAZO_ZhiYe_DAL.zy_sort);
			query.AddOrder(SOLLAZO_ZhiYe_DAL.zy_index);
			return QueryData(query);
		}
	}
}
