/*
 * Wraps one lookup table's DAL for the business layer, one DAL instance per wrapper. Writes and
 * queries go straight through. The cursor query renders its MyQuery to SQL text first, and the
 * paged query passes the object itself. GetModel and DataTableToList build models from DataTable
 * rows through DataRowToModel. Options builds and runs a sorted option query through QueryData.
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
	/// Business wrapper over SOLLAZO_ZhiFuFangShi_DAL; members forward to that DAL.
	/// </summary>
	public class SOLLAZO_ZhiFuFangShi_BLL
	{
		/// <summary>
		/// Readonly and created with the wrapper, so all methods on one wrapper use this same DAL.
		/// </summary>
		private readonly SOLLAZO_ZhiFuFangShi_DAL service = new SOLLAZO_ZhiFuFangShi_DAL();
		public SqlParameter GetParam(string ColumnName , object value)
		{
			return service.GetParam(ColumnName , value);
		}
		
		public bool Add(SOLLAZO_ZhiFuFangShi_Model model)
		{
			return service.Add(model);
		}

		public bool Add(SOLLAZO_ZhiFuFangShi_Model model , SqlTransaction tran)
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
			// Discards the page count from the five-argument overload and returns only the table
			// and record total.
			return CursorQueryData(pageindex , pagesize , query ,out pagecount,out recoredcount);
		}

		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
		{
			// The query is rendered with ToSql here, so a null query throws before the DAL is
			// reached.
			return service.CursorPageingQuery(query.ToSql() , pageindex , pagesize , out PageCount, out recoredcount);
		}

		public bool Update(SOLLAZO_ZhiFuFangShi_Model model)
		{
			return service.Update(model);
		}

		public int Delete(params string[] keys)
		{
			// A lone key becomes a Guid, and malformed text throws; DeleteItem's result maps to 1
			// or 0. Any other number of keys, including none, goes to DeleteList as strings.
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
			// columnName is spliced into "col = @col", for example "zffs_value = @zffs_value".
			// Only value is bound as a parameter.
			return service.isExist( String.Format("{0} = @{0}" , columnName), new SqlParameter[]{service.GetParam(columnName, value)});
		}
		public Marriage_Model.SOLLAZO_ZhiFuFangShi_Model GetModel(Guid key)
		{
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_ZhiFuFangShi_DAL.zffs_id),
					new SqlParameter[]{service.GetParam(SOLLAZO_ZhiFuFangShi_DAL.zffs_id , key)});
			// Zero rows return null, one row returns a model, and duplicates throw a general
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

		public SOLLAZO_ZhiFuFangShi_Model DataRowToModel(DataRow row)
		{
			SOLLAZO_ZhiFuFangShi_Model model = new SOLLAZO_ZhiFuFangShi_Model();
				if (row != null)
				{
					// DBNull reads as an empty string, so a null column leaves the default value.
					// Present but badly formed text makes the Guid, int or DateTime parse throw.
					if(row["zffs_id"].ToString() != string.Empty)
					{
						model.zffs_id = new Guid(row["zffs_id"].ToString());
					}
					// Copied with no check, so a null value arrives as an empty string.
					model.zffs_value=row["zffs_value"].ToString();
					if(row["zffs_sort"].ToString() != string.Empty)
					{
						model.zffs_sort=int.Parse(row["zffs_sort"].ToString());
					}
					if(row["zffs_index"].ToString() != string.Empty)
					{
						model.zffs_index=int.Parse(row["zffs_index"].ToString());
					}
					if(row["zffs_cdate"].ToString() != string.Empty)
					{
						model.zffs_cdate=DateTime.Parse(row["zffs_cdate"].ToString());
					}
				return model;
				}
			return null;
		}

		public List<SOLLAZO_ZhiFuFangShi_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_ZhiFuFangShi_Model> modelList = new List<SOLLAZO_ZhiFuFangShi_Model>();
			// An empty table yields null rather than an empty list.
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
			// This selects four columns: id, value, sort and index, ordered by sort, then index.
			MyQuery query = new MyQuery(new MyFrom(SOLLAZO_ZhiFuFangShi_DAL.TableName));
			query.AddColumn(SOLLAZO_ZhiFuFangShi_DAL.zffs_id);
			query.AddColumn(SOLLAZO_ZhiFuFangShi_DAL.zffs_value);
			// Selecting sort and index as well returns those values in each option row alongside
			// id and value.
			query.AddColumn(SOLLAZO_ZhiFuFangShi_DAL.zffs_sort);
			query.AddColumn(SOLLAZO_ZhiFuFangShi_DAL.zffs_index);
			query.AddOrder(SOLLAZO_ZhiFuFangShi_DAL.zffs_sort);
			query.AddOrder(SOLLAZO_ZhiFuFangShi_DAL.zffs_index);
			return QueryData(query);
		}
	}
}
