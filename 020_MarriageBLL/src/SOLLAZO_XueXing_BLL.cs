/*
 * Gives the business layer one lookup table through a single DAL instance. Writes and paged or
 * plain queries go to that DAL, and the cursor query first turns its MyQuery into SQL text.
 * GetModel looks rows up by the xx_id key. Rows are turned into models by DataRowToModel, which
 * DataTableToList also calls for each row. Options builds its own MyQuery and runs it through
 * QueryData.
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
	/// Business wrapper over SOLLAZO_XueXing_DAL for one lookup list; every member forwards to that
	/// DAL instance and adds no caching.
	/// </summary>
	public class SOLLAZO_XueXing_BLL
	{
		/// <summary>
		/// Created along with the wrapper and never replaced, so all calls on one wrapper share
		/// this DAL instance.
		/// </summary>
		private readonly SOLLAZO_XueXing_DAL service = new SOLLAZO_XueXing_DAL();
		public SqlParameter GetParam(string ColumnName , object value)
		{
			return service.GetParam(ColumnName , value);
		}
		
		public bool Add(SOLLAZO_XueXing_Model model)
		{
			return service.Add(model);
		}

		/// <summary>
		/// The transaction is only passed along; this wrapper neither commits nor rolls it back.
		/// </summary>
		public bool Add(SOLLAZO_XueXing_Model model , SqlTransaction tran)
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
			// The page count is dropped here, so callers of this overload get only the table and
			// the record total.
			return CursorQueryData(pageindex , pagesize , query ,out pagecount,out recoredcount);
		}

		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
		{
			return service.CursorPageingQuery(query.ToSql() , pageindex , pagesize , out PageCount, out recoredcount);
		}

		public bool Update(SOLLAZO_XueXing_Model model)
		{
			return service.Update(model);
		}

		public int Delete(params string[] keys)
		{
			// One key goes to DeleteItem, and its true or false becomes 1 or 0. Any other count,
			// including an empty array, goes to DeleteList, whose result is returned as is. A key
			// that is not a valid Guid string makes the Guid constructor throw.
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
			// For the column "xx_value" the condition reads "xx_value = @xx_value". The column
			// name is written into the text, and only the value is sent as a parameter.
			return service.isExist( String.Format("{0} = @{0}" , columnName), new SqlParameter[]{service.GetParam(columnName, value)});
		}
		public Marriage_Model.SOLLAZO_XueXing_Model GetModel(Guid key)
		{
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_XueXing_DAL.xx_id),
					new SqlParameter[]{service.GetParam(SOLLAZO_XueXing_DAL.xx_id , key)});
			// One row gives a model and no rows give null. More than one row throws a general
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

		public SOLLAZO_XueXing_Model DataRowToModel(DataRow row)
		{
			SOLLAZO_XueXing_Model model = new SOLLAZO_XueXing_Model();
				if (row != null)
				{
					// A DBNull field becomes an empty string through ToString, so each check keeps
					// the property at its default. Text that is present but malformed makes the
					// Guid constructor, int.Parse or DateTime.Parse throw.
					if(row["xx_id"].ToString() != string.Empty)
					{
						model.xx_id = new Guid(row["xx_id"].ToString());
					}
					model.xx_value=row["xx_value"].ToString();
					if(row["xx_sort"].ToString() != string.Empty)
					{
						model.xx_sort=int.Parse(row["xx_sort"].ToString());
					}
					if(row["xx_index"].ToString() != string.Empty)
					{
						model.xx_index=int.Parse(row["xx_index"].ToString());
					}
					if(row["xx_cdate"].ToString() != string.Empty)
					{
						model.xx_cdate=DateTime.Parse(row["xx_cdate"].ToString());
					}
				return model;
				}
			return null;
		}

		public List<SOLLAZO_XueXing_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_XueXing_Model> modelList = new List<SOLLAZO_XueXing_Model>();
			// An empty table gives null, not an empty list.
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
			MyQuery query = new MyQuery(new MyFrom(SOLLAZO_XueXing_DAL.TableName));
			query.AddColumn(SOLLAZO_XueXing_DAL.xx_id);
			query.AddColumn(SOLLAZO_XueXing_DAL.xx_value);
			query.AddOrder(SOLLAZO_XueXing_DAL.xx_sort);
			query.AddOrder(SOLLAZO_XueXing_DAL.xx_index);
			return QueryData(query);
		}
	}
}
