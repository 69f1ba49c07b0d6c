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
	/// Business wrapper over SOLLAZO_VIP_AiHao_DAL. Each row links a member (va_vid) to one hobby
	/// (va_ahid).
	/// </summary>
	public class SOLLAZO_VIP_AiHao_BLL {
		private readonly SOLLAZO_VIP_AiHao_DAL service = new SOLLAZO_VIP_AiHao_DAL();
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
		public bool Add(SOLLAZO_VIP_AiHao_Model model) {
			return service.Add(model);
		}
		/// <summary>
		/// Same as Add(model), but the insert runs inside the caller's transaction. The caller owns
		/// the commit or rollback.
		/// </summary>
		public bool Add(SOLLAZO_VIP_AiHao_Model model, SqlTransaction tran) {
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
		public bool Update(SOLLAZO_VIP_AiHao_Model model) {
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
			// The column name is written both as the column and as the parameter name, for example
			// "va_vid = @va_vid".
			return service.isExist(String.Format("{0} = @{0}", columnName), service.GetParam(columnName, value));
		}
		/// <summary>
		/// 根据主键获得Model
		/// </summary>
		/// <param name="key">
		/// 主键
		/// </param>
		public SOLLAZO_VIP_AiHao_Model GetModel(Guid key) {
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_VIP_AiHao_DAL.va_id), service.GetParam(SOLLAZO_VIP_AiHao_DAL.va_id, key));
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
		public SOLLAZO_VIP_AiHao_Model DataRowToModel(DataRow row) {
			if(row != null) {
				SOLLAZO_VIP_AiHao_Model model=new SOLLAZO_VIP_AiHao_Model();
                // An empty string means DBNull, so the Guid or int field keeps its default value.
                // Text that cannot be parsed throws.
                if(row["va_id"].ToString() != string.Empty) {
					model.va_id = new Guid(row["va_id"].ToString());
				}
				if(row["va_vid"].ToString() != string.Empty) {
					model.va_vid = new Guid(row["va_vid"].ToString());
				}
				if(row["va_ahid"].ToString() != string.Empty) {
					model.va_ahid = new Guid(row["va_ahid"].ToString());
				}
				if(row["va_index"].ToString() != string.Empty) {
					model.va_index = int.Parse(row["va_index"].ToString());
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
		public List<SOLLAZO_VIP_AiHao_Model> DataTableToList(DataTable dt)
		{
		     List<SOLLAZO_VIP_AiHao_Model> modelList = new List<SOLLAZO_VIP_AiHao_Model>();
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
        /// 某会员所选择的爱好项目
        /// </summary>
        /// <param name="vid">会员Id</param>
        public List<string> VipAiHao(Guid vid)
        {
            // Unlike DataTableToList, a member with no hobbies gives an empty list, never null.
            // Each entry is the hobby id as Guid text, or an empty string if va_ahid is DBNull.
            DataTable data = service.GetWhereData(string.Format(" {0}=@{0} ", SOLLAZO_VIP_AiHao_DAL.va_vid), GetParam(SOLLAZO_VIP_AiHao_DAL.va_vid, vid));
            List<string> list = new List<string>();
            foreach (DataRow dr in data.Rows)
            {
                list.Add(dr[SOLLAZO_VIP_AiHao_DAL.va_ahid].ToString());
            }
            return list;
        }

        /// <summary>
        /// 根据会员Id删除爱好
        /// </summary>
        public int DeleteVipAiHao(Guid vid, SqlTransaction tran)
        {
            // Removes every hobby row of the member inside the caller's transaction and returns
            // the number of rows deleted. Running this before the Add(model, tran) calls in the
            // same transaction replaces the whole set, and a rollback keeps the old set.
            return service.DeleteWhereData(string.Format(" {0}=@{0} ", SOLLAZO_VIP_AiHao_DAL.va_vid), tran, GetParam(SOLLAZO_VIP_AiHao_DAL.va_vid, vid));
        }
	}
}
