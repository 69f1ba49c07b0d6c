namespace Marriage_BLL {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using Marriage_DBUtility;
	using Marriage_DAL;
	using Marriage_Model;
	using Marriage_Common;
	
	/// <summary>
	/// Business wrapper over SOLLAZO_TiXing_DAL. Every method hands its work to the DAL instance,
	/// and this class adds only key parsing, the single-row check and row-to-model mapping.
	/// </summary>
	public class SOLLAZO_TiXing_BLL {
		private readonly SOLLAZO_TiXing_DAL service = new SOLLAZO_TiXing_DAL();
		/// <summary>
		/// 转换参数
		/// </summary>
		/// <param name="ColumnName">
		/// </param>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public SqlParameter GetParam(string ColumnName, object value) {
			return service.GetParam(ColumnName, value);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SOLLAZO_TiXing_Model model) {
			return service.Add(model);
		}
		/// <summary>
		/// Same as Add(model), but the insert runs inside the caller's transaction. The caller owns
		/// the commit or rollback.
		/// </summary>
		public bool Add(SOLLAZO_TiXing_Model model, SqlTransaction tran) {
		    return service.Add(model, tran);
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="pageindex">
		/// 当前页
		/// </param>
		/// <param name="pagesize">
		/// 记录数
		/// </param>
		/// <param name="query">
		/// 查询条件，
		/// 参数不能用顺序ID，而要用名称统一@ID参数
		/// </param>
		/// <param name="count">
		/// 页数
		/// </param>
		/// <returns>
		/// </returns>
		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count) {
			return service.PageingQuery(pageindex, pagesize, query, out count);
		}
		/// <summary>
		/// 查询数据
		/// 参数不能用顺序ID，而要用名称统一@ID参数
		/// </summary>
		/// <param name="query">
		/// 查询条件
		/// </param>
		/// <returns>
		/// 查询结果
		/// </returns>
		public DataTable QueryData(MyQuery query) {
			return service.QueryData(query);
		}
		/// <summary>
		/// 分页查询(带记录数)
		/// 参数不能用顺序ID，而要用名称统一@ID参数
		/// </summary>
		/// <param name="pageindex">
		/// 页数
		/// </param>
		/// <param name="pagesize">
		/// 记录数
		/// </param>
		/// <param name="query">
		/// 查询条件
		/// </param>
		/// <param name="recoredcount">
		/// 记录条数恢复
		/// </param>
		/// <returns>
		/// </returns>
		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount) {
			// The page count from the five-argument overload is thrown away, and only the record
			// count reaches the caller.
			int PageCount;
			return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
		}
		/// <summary>
		/// 分页查询(带页数和记录数)
		/// </summary>
		/// <param name="pageindex">
		/// 当前页
		/// </param>
		/// <param name="pagesize">
		/// 记录数
		/// </param>
		/// <param name="query">
		/// 查询条件
		/// 参数不能用顺序ID，而要用名称统一@ID参数
		/// </param>
		/// <param name="PageCount">
		/// 页数
		/// </param>
		/// <param name="recoredcount">
		/// 记录条数
		/// </param>
		/// <returns>
		/// </returns>
		public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount) {
			// The query is turned into SQL text here, so its parameters must already be named (@ID
			// style) rather than positional.
			return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
		}
		/// <summary>
		/// 修改一条数据
		/// </summary>
		public bool Update(SOLLAZO_TiXing_Model model) {
			return service.Update(model); 
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="keys">
		/// 主键
		/// </param>
		public int Delete(params string[] keys) {
			// Exactly one key goes through DeleteItem and is reported as 1 or 0. Any other count,
			// including zero keys, goes to DeleteList and returns its count. A key that is not
			// Guid text makes new Guid throw a FormatException.
			if(keys.Length == 1) {
				return service.DeleteItem(new Guid(keys[0])) ? 1 : 0;
			}else {
				return service.DeleteList(keys);
			}
		}
		/// <summary>
		/// 判断是否存在
		/// </summary>
		/// <param name="columnName">
		/// 查询条件
		/// </param>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public bool isExist(String columnName, object value) {
			// The column name is written both as the column and as the parameter name. For
			// "tx_value" the condition reads "tx_value = @tx_value", so GetParam must build a
			// parameter with that same name.
			return service.isExist(String.Format("{0} = @{0}", columnName), service.GetParam(columnName, value));
		}
		/// <summary>
		/// 根据主键获得Model
		/// </summary>
		/// <param name="key">
		/// 主键
		/// </param>
		public SOLLAZO_TiXing_Model GetModel(Guid key) {
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_TiXing_DAL.tx_id), service.GetParam(SOLLAZO_TiXing_DAL.tx_id, key));
			// A key lookup must match at most one row. Two or more rows throw, and no match
			// returns null.
			if(dt.Rows.Count == 1) {
				return DataRowToModel(dt.Rows[0]);
			}else if(dt.Rows.Count > 1) {
				throw new Exception("主键查询出现多个结果数据库设计有误！");
			}else {
				return null;
			}
		}
		
		/// <summary>
		/// 根据DataRow获得Model
		/// </summary>
		/// <param name="row">
		/// </param>
		public SOLLAZO_TiXing_Model DataRowToModel(DataRow row) {
			if(row != null) {
				SOLLAZO_TiXing_Model model=new SOLLAZO_TiXing_Model();
                // An empty string means DBNull, so the model field keeps its default value. A
                // non-empty value that is not Guid text throws.
                if(row["tx_id"].ToString() != string.Empty) {
					model.tx_id = new Guid(row["tx_id"].ToString());
				}
				// A null tx_value becomes an empty string, never null.
				model.tx_value= row["tx_value"].ToString();
				if(row["tx_sort"].ToString() != string.Empty) {
					// int.Parse and DateTime.Parse use the current culture, and any text they
					// cannot read throws.
					model.tx_sort = int.Parse(row["tx_sort"].ToString());
				}
				if(row["tx_index"].ToString() != string.Empty) {
					model.tx_index = int.Parse(row["tx_index"].ToString());
				}
				if(row["tx_cdate"].ToString() != string.Empty) {
					model.tx_cdate = DateTime.Parse(row["tx_cdate"].ToString());
				}
				return model;
			}else {
				return null;
			}
		}
		/// <summary>
		/// 根据DataTable获得List
		/// </summary>
		/// <param name="dt">
		/// </param>
		public List<SOLLAZO_TiXing_Model> DataTableToList(DataTable dt)
		{
		     List<SOLLAZO_TiXing_Model> modelList = new List<SOLLAZO_TiXing_Model>();
		    // No rows gives null, not an empty list, so callers must check for null before they
		    // loop.
		    if(dt.Rows.Count == 0){
		    	return null;
		    }
		    foreach(DataRow dr in dt.Rows)
		    {
		     	modelList.Add(DataRowToModel(dr));
		    }
		    return modelList;		 
		}

        /// <summary>
        /// 数据绑定（绑定页签）
        /// </summary>
        public DataTable Options()
        {
            // Returns only id and value for binding a list of options. Rows are ordered by tx_sort
            // first, and tx_index breaks ties.
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_TiXing_DAL.TableName));
            query.AddColumn(SOLLAZO_TiXing_DAL.tx_id);
            query.AddColumn(SOLLAZO_TiXing_DAL.tx_value);
            query.AddOrder(SOLLAZO_TiXing_DAL.tx_sort);
            query.AddOrder(SOLLAZO_TiXing_DAL.tx_index);
            return QueryData(query); 
        }
	}
}
