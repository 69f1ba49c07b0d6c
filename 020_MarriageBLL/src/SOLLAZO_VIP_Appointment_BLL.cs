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
	/// Business wrapper over SOLLAZO_VIP_Appointment_DAL. It also holds the permission ids that
	/// guard the appointment actions.
	/// </summary>
	public class SOLLAZO_VIP_Appointment_BLL {
		private readonly SOLLAZO_VIP_Appointment_DAL service = new SOLLAZO_VIP_Appointment_DAL();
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
		public bool Add(SOLLAZO_VIP_Appointment_Model model) {
			return service.Add(model);
		}
        /// <summary>
        /// Same as Add(model), but the insert runs inside the caller's transaction. The caller owns
        /// the commit or rollback.
        /// </summary>
        public bool Add(SOLLAZO_VIP_Appointment_Model model, SqlTransaction tran)
        {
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
		public bool Update(SOLLAZO_VIP_Appointment_Model model) {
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
		public SOLLAZO_VIP_Appointment_Model GetModel(Guid key) {
			DataTable dt = service.GetWhereData(String.Format("{0}=@{0}", SOLLAZO_VIP_Appointment_DAL.va_id), service.GetParam(SOLLAZO_VIP_Appointment_DAL.va_id, key));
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
		public SOLLAZO_VIP_Appointment_Model DataRowToModel(DataRow row) {
			if(row != null) {
				SOLLAZO_VIP_Appointment_Model model=new SOLLAZO_VIP_Appointment_Model();
                // An empty string means DBNull, so Guid, DateTime and int fields keep their
                // default values. DateTime.Parse and int.Parse use the current culture, and
                // unreadable text throws.
                if(row["va_id"].ToString() != string.Empty) {
					model.va_id = new Guid(row["va_id"].ToString());
				}
				if(row["va_vid"].ToString() != string.Empty) {
					model.va_vid = new Guid(row["va_vid"].ToString());
				}
				if(row["va_tdate"].ToString() != string.Empty) {
					model.va_tdate = DateTime.Parse(row["va_tdate"].ToString());
				}
				if(row["va_adate"].ToString() != string.Empty) {
					model.va_adate = DateTime.Parse(row["va_adate"].ToString());
				}
				// The text columns (advisers, notes, phone, va_clemp) become an empty string when
				// DBNull, never null.
				model.va_AAdviser= row["va_AAdviser"].ToString();
				model.va_BAdviser= row["va_BAdviser"].ToString();
				if(row["va_Bvid"].ToString() != string.Empty) {
					model.va_Bvid = new Guid(row["va_Bvid"].ToString());
				}
				model.va_Bnote= row["va_Bnote"].ToString();
				model.va_Bphone= row["va_Bphone"].ToString();
				if(row["va_yjztid"].ToString() != string.Empty) {
					model.va_yjztid = new Guid(row["va_yjztid"].ToString());
				}
				model.va_clemp= row["va_clemp"].ToString();
				if(row["va_index"].ToString() != string.Empty) {
					model.va_index = int.Parse(row["va_index"].ToString());
				}
				if(row["va_cdate"].ToString() != string.Empty) {
					model.va_cdate = DateTime.Parse(row["va_cdate"].ToString());
				}
				if(row["va_udate"].ToString() != string.Empty) {
					model.va_udate = DateTime.Parse(row["va_udate"].ToString());
				}
				// va_cemp is read as a Guid, unlike the text column va_clemp above.
				if(row["va_cemp"].ToString() != string.Empty) {
					model.va_cemp = new Guid(row["va_cemp"].ToString());
				}
				model.va_note= row["va_note"].ToString();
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
		public List<SOLLAZO_VIP_Appointment_Model> DataTableToList(DataTable dt)
		{
		     List<SOLLAZO_VIP_Appointment_Model> modelList = new List<SOLLAZO_VIP_Appointment_Model>();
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
        /// 服务类型:点击发送短信并新增VIP预约
        /// </summary>
        public static readonly string VIPAppAdd = "e85bb43b-6764-4ea3-98da-f5d9189a72fe";
        /// <summary>
        /// 服务类型:查看VIP预约
        /// </summary>
        public static readonly string VIPAppShow = "d1825589-4f80-415f-9b4a-eb731b5e64b2";
        /// <summary>
        /// 服务类型:查看VIP预约全部
        /// </summary>
        public static readonly string VIPAppAllShow = "565a57f6-4a90-4879-b259-d5923d1859c2";

        /// <summary>
        /// 服务类型:删除VIP预约
        /// </summary>
        public static readonly string VIPAppDelete = "79d1890b-d245-4bde-be2d-d610e21ae382";

        /// <summary>
        /// 服务类型:修改VIP预约
        /// </summary>
        public static readonly string VIPAppEdit = "91529d46-33db-4872-a6fc-bfd0d4cc595b";
	}
}
