/*
 * Connects the business layer to one lookup table through a single DAL instance. Adding, updating,
 * deleting and querying go to that DAL. The cursor path first renders its MyQuery as SQL. Rows
 * come back as a DataTable, and DataRowToModel maps a row to a model for both GetModel and
 * DataTableToList. Options builds a sorted id-and-value query and runs it through this class's own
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
	/// Business wrapper over SOLLAZO_YueJianZhuangTai_DAL; members forward to it unchanged.
	/// </summary>
	public class SOLLAZO_YueJianZhuangTai_BLL
	{
		/// <summary>
		/// One DAL per wrapper, set at construction and readonly, so every method here talks to the
		/// same instance.
		/// </summary>
		private readonly SOLLAZO_YueJianZhuangTai_DAL service = new SOLLAZO_YueJianZhuangTai_DAL();
		public SqlParameter GetParam(string ColumnName , object value)
		{
			return service.GetParam(ColumnName , value);
		}
		
		public bool Add(SOLLAZO_YueJianZhuangTai_Model model)
		{
			return service.Add(model);
		}

		public bool Add(SOLLAZO_YueJianZhuangTai_Model model , SqlTransaction tran)
		{
			return service.Add(model , tran);
		}

		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
		{
			// The MyQuery object is passed whole here. CursorQueryData instead hands the DAL only
			// its SQL text.
			return service.PageingQuery(pageindex , pagesize , query , out count);
		}

		public DataTable QueryData(MyQuery query)
		{
			return service.QueryData(query);
		}

		public DataTable CursorQueryData(int pageindex , int pagesize , MyQuery query,out int recoredcount)
		{
			// Filled by the overload below and then discarded.
			int pagecount ;
			return CursorQueryData(pageindex , pagesize , query ,out pagecount,out recoredcount);
		}

		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
		{
			return service.CursorPageingQuery(query.ToSql() , pageindex , pagesize , out PageCount, out recoredcount);
		}

		public bool Update(SOLLAZO_YueJianZhuangTai_Model model)
		{
			return service.Update(model);
		}

		public int Delete(params string[] keys)
		{
			// A single key goes through new Guid, which throws on malformed text, and then through
			// DeleteItem, giving 1 or 0. Every other count, including none, goes to DeleteList.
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
			// Only value is parameterised. columnName becomes part of the condition text, for
			// example "yjzt_value = @yjzt_value".
			return service.isExist( String.Format("{0} = @{0}" , columnName), new SqlParameter[]{service.GetParam(columnName, value)});
		}
		public Marriage_Model.SOLLAZO_YueJianZhuangTai_Model GetModel(Guid key)
		{
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_YueJianZhuangTai_DAL.yjzt_id),
					new SqlParameter[]{service.GetParam(SOLLAZO_YueJianZhuangTai_DAL.yjzt_id , key)});
			// Exactly one row maps to a model, and zero rows return null. More rows throw a
			// general Exception.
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

		public SOLLAZO_YueJianZhuangTai_Model DataRowToModel(DataRow row)
		{
			SOLLAZO_YueJianZhuangTai_Model model = new SOLLAZO_YueJianZhuangTai_Model();
				if (row != null)
				{
					// DBNull reads as an empty string, so null columns keep the model's defaults.
					// Non-empty text must parse, or Guid, int.Parse or DateTime.Parse throws.
					if(row["yjzt_id"].ToString() != string.Empty)
					{
						model.yjzt_id = new Guid(row["yjzt_id"].ToString());
					}
					model.yjzt_value=row["yjzt_value"].ToString();
					if(row["yjzt_sort"].ToString() != string.Empty)
					{
						model.yjzt_sort=int.Parse(row["yjzt_sort"].ToString());
					}
					if(row["yjzt_index"].ToString() != string.Empty)
					{
						model.yjzt_index=int.Parse(row["yjzt_index"].ToString());
					}
					if(row["yjzt_cdate"].ToString() != string.Empty)
					{
						model.yjzt_cdate=DateTime.Parse(row["yjzt_cdate"].ToString());
					}
				return model;
				}
			return null;
		}

		public List<SOLLAZO_YueJianZhuangTai_Model> DataTableToList(DataTable dt)
		{
			List<SOLLAZO_YueJianZhuangTai_Model> modelList = new List<SOLLAZO_YueJianZhuangTai_Model>();
			if(dt.Rows.Count==0)
			{
				// An empty table returns null instead of an empty list.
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
			// Selects only the id and value columns. Sort sets the order, and index breaks ties
			// among rows with equal sort.
			MyQuery query = new MyQuery(new MyFrom(SOLLAZO_YueJianZhuangTai_DAL.TableName));
			query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_id);
			query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_value);
			query.AddOrder(SOLLAZO_YueJianZhuangTai_DAL.yjzt_sort);
			query.AddOrder(SOLLAZO_YueJianZhuangTai_DAL.yjzt_index);
			return QueryData(query);
		}
	}
}
