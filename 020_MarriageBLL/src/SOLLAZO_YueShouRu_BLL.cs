/*
 * Lets the business layer read and write one lookup table through a single DAL instance. Add,
 * Update, Delete and the query methods call that DAL. Reads come back as DataTables that
 * DataRowToModel and DataTableToList turn into models. GetModel fetches by the ysr_id key, and
 * Options runs an ordered id-and-value query through QueryData.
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
	/// Business wrapper over SOLLAZO_YueShouRu_DAL; every member delegates to that DAL.
	/// </summary>
	public class SOLLAZO_YueShouRu_BLL
	{
		/// <summary>
		/// Built when the wrapper is built and readonly afterwards, so one DAL serves every call on
		/// the wrapper.
		/// </summary>
		private readonly SOLLAZO_YueShouRu_DAL service = new SOLLAZO_YueShouRu_DAL();
		public SqlParameter GetParam(string ColumnName , object value)
		{
			return service.GetParam(ColumnName , value);
		}
		
		public bool Add(SOLLAZO_YueShouRu_Model model)
		{
			return service.Add(model);
		}

		/// <summary>
		/// The caller owns the transaction; nothing here commits or rolls back.
		/// </summary>
		public bool Add(SOLLAZO_YueShouRu_Model model , SqlTransaction tran)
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
			// pagecount only satisfies the other overload's out parameter and is not returned.
			return CursorQueryData(pageindex , pagesize , query ,out pagecount,out recoredcount);
		}

		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
		{
			// ToSql is called before the DAL runs, so the query must not be null.
			return service.CursorPageingQuery(query.ToSql() , pageindex , pagesize , out PageCount, out recoredcount);
		}

		public bool Update(SOLLAZO_YueShouRu_Model model)
		{
			return service.Update(model);
		}

		public int Delete(params string[] keys)
		{
			// One key is parsed as a Guid, and a bad string throws; DeleteItem's bool becomes 1 or
			// 0. Zero or several keys go to DeleteList, and its count is returned.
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
			// With column "ysr_value" the condition is "ysr_value = @ysr_value". The value is sent
			// as a parameter, while the column name sits in the text.
			return service.isExist( String.Format("{0} = @{0}" , columnName), new SqlParameter[]{service.GetParam(columnName, value)});
		}
		public Marriage_Model.SOLLAZO_YueShouRu_Model GetModel(Guid key)
		{
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_YueShouRu_DAL.ysr_id),
					new SqlParameter[]{service.GetParam(SOLLAZO_YueShouRu_DAL.ysr_id , key)});
			// Zero rows give null and one row gives a model. More than one row throws a general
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

		public SOLLAZO_YueShouRu_Model DataRowToModel(DataRow row)
		{
			SOLLAZO_YueShouRu_Model model = new SOLLAZO_YueShouRu_Model();
				if (row != null)
				{
					// ToString turns DBNull into an empty string, so each check skips null columns
					// and leaves the default. Malformed non-empty text makes its parser throw.
					if(row["ysr_id"].ToString() != string.Empty)
					{
						model.ysr_id = new Guid(row["ysr_id"].ToString());
					}
					model.ysr_value=row["ysr_value"].ToString();
					if(row["ysr_sort"].ToString() != string.Empty)
					{
						model.ysr_sort=int.Parse(row["ysr_sort"].ToString());
					}
					if(row["ysr_index"].ToString() != string.Empty)
					{
						model.ysr_index=int.Parse(row["ysr_index"].ToString());
					}
					if(row["ysr_cdate"].ToString() != string.Empty)
					{
						model.ysr_cdate=DateTime.Parse(row["ysr_cdate"].ToString());
					}
				return model;
				}
			return null;
		}

		public List<SOLLAZO_YueShouRu_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_YueShouRu_Model> modelList = new List<SOLLAZO_YueShouRu_Model>();
			// An empty table returns null, so callers need a null check, not an empty-list check.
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
			// Only id and value are selected; rows come out ordered by sort, then index.
			MyQuery query = new MyQuery(new MyFrom(SOLLAZO_YueShouRu_DAL.TableName));
			query.AddColumn(SOLLAZO_YueShouRu_DAL.ysr_id);
			query.AddColumn(SOLLAZO_YueShouRu_DAL.ysr_value);
			query.AddOrder(SOLLAZO_YueShouRu_DAL.ysr_sort);
			query.AddOrder(SOLLAZO_YueShouRu_DAL.ysr_index);
			return QueryData(query);
		}
	}
}
