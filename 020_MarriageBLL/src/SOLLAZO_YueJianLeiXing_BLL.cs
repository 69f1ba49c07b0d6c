/*
 * Serves one lookup table in the business layer by passing calls to a single DAL instance. It
 * adds, updates, deletes and pages through rows. GetModel fetches by the yjlx_id key and maps the
 * one row it accepts through DataRowToModel. DataTableToList reuses DataRowToModel for every row
 * of a table.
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
	/// Business wrapper over SOLLAZO_YueJianLeiXing_DAL; each member forwards to that DAL. This
	/// class has no Options method.
	/// </summary>
	public class SOLLAZO_YueJianLeiXing_BLL
	{
		/// <summary>
		/// Readonly and created with the wrapper, so this DAL instance stays the same for the
		/// wrapper's lifetime.
		/// </summary>
		private readonly SOLLAZO_YueJianLeiXing_DAL service = new SOLLAZO_YueJianLeiXing_DAL();
		public SqlParameter GetParam(string ColumnName , object value)
		{
			return service.GetParam(ColumnName , value);
		}
		
		public bool Add(SOLLAZO_YueJianLeiXing_Model model)
		{
			return service.Add(model);
		}

		public bool Add(SOLLAZO_YueJianLeiXing_Model model , SqlTransaction tran)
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
			// Forwards to the overload below and throws away the page count it returns.
			return CursorQueryData(pageindex , pagesize , query ,out pagecount,out recoredcount);
		}

		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
		{
			// The MyQuery is turned into SQL text here, so a null query fails in this method
			// before the DAL is called.
			return service.CursorPageingQuery(query.ToSql() , pageindex , pagesize , out PageCount, out recoredcount);
		}

		public bool Update(SOLLAZO_YueJianLeiXing_Model model)
		{
			return service.Update(model);
		}

		public int Delete(params string[] keys)
		{
			// With one key the bool from DeleteItem becomes 1 or 0. With zero or several keys the
			// strings go to DeleteList unparsed, and its count comes back.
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
			// columnName forms both sides of "col = @col", so the parameter built by GetParam for
			// that column must carry the matching name.
			return service.isExist( String.Format("{0} = @{0}" , columnName), new SqlParameter[]{service.GetParam(columnName, value)});
		}
		public Marriage_Model.SOLLAZO_YueJianLeiXing_Model GetModel(Guid key)
		{
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_YueJianLeiXing_DAL.yjlx_id),
					new SqlParameter[]{service.GetParam(SOLLAZO_YueJianLeiXing_DAL.yjlx_id , key)});
			// A key that matches nothing returns null. Duplicate key rows throw rather than
			// picking one.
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

		public SOLLAZO_YueJianLeiXing_Model DataRowToModel(DataRow row)
		{
			SOLLAZO_YueJianLeiXing_Model model = new SOLLAZO_YueJianLeiXing_Model();
				if (row != null)
				{
					if(row["yjlx_id"].ToString() != string.Empty)
					{
						model.yjlx_id = new Guid(row["yjlx_id"].ToString());
					}
					// The value column is copied with no empty check, so DBNull becomes an empty
					// string, not null.
					model.yjlx_value=row["yjlx_value"].ToString();
					if(row["yjlx_sort"].ToString() != string.Empty)
					{
						model.yjlx_sort=int.Parse(row["yjlx_sort"].ToString());
					}
					if(row["yjlx_index"].ToString() != string.Empty)
					{
						model.yjlx_index=int.Parse(row["yjlx_index"].ToString());
					}
					if(row["yjlx_cdate"].ToString() != string.Empty)
					{
						model.yjlx_cdate=DateTime.Parse(row["yjlx_cdate"].ToString());
					}
				return model;
				}
			return null;
		}

		public List<SOLLAZO_YueJianLeiXing_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_YueJianLeiXing_Model> modelList = new List<SOLLAZO_YueJianLeiXing_Model>();
			// Callers must test for null, because an empty table gives null rather than an empty
			// list.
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

	}
}
