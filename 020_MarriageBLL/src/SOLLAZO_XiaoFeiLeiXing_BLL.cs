/*
 * Gives the business layer access to the SOLLAZO_XiaoFeiLeiXing table, whose rows carry a value
 * plus sort and index columns, by forwarding each call to one DAL instance. Besides the usual add,
 * update, delete, existence and paging wrappers, Options builds a MyQuery over the table and runs
 * it through QueryData to read the list of choices. DataRowToModel converts rows, treating empty
 * column text as missing, and DataTableToList and GetModel build on it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using Marriage_DBUtility;
using Marriage_Model;
using Marriage_DAL;
namespace Marriage_BLL
{	
	/// <summary>
	/// SOLLAZO_XiaoFeiLeiXing数据业务逻辑类
	/// </summary>
	public class SOLLAZO_XiaoFeiLeiXing_BLL
	{
		/// <summary>
		/// Every method uses this one DAL object; no other state is kept.
		/// </summary>
		readonly SOLLAZO_XiaoFeiLeiXing_DAL service = new SOLLAZO_XiaoFeiLeiXing_DAL();
        public System.Data.SqlClient.SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }
		/// <summary>
		/// 增加实体
		/// </summary>
		/// <param name="model">实体</param>
		public bool Add( Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model model )
		{
			 // A null transaction means the insert stands alone.
			 return service.Add( model, null );
		}
		/// <summary>
		/// 增加实体
		/// </summary>
		/// <param name="model">实体</param>
		public bool Add( Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model model ,System.Data.SqlClient.SqlTransaction tran)
		{
			 // The caller owns tran and decides whether to commit or roll back.
			 return service.Add( model, tran );
		}
		/// <summary>
		/// 查询数据库存储过程分页
		/// </summary>
		/// <param name="pageindex">匹配的开始结果行的索引</param>
		/// <param name="pagesize">匹配的结果行数</param>
		/// <param name="query">查询条件</param>
		/// <param name="count">总记录数</param>
		/// <returns>符合条件的数据集</returns>
		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
		{
			return service.PageingQuery( pageindex, pagesize, query, out  count);
		}
		/// <summary>
		/// 查询数据库
		/// </summary>
		/// <param name="query">查询条件</param>
		/// <returns></returns>
		public DataTable QueryData(MyQuery query)
		{
			return service.QueryData(query);
		}
        /// <summary>
        /// 查询数据库存储过程分页
        /// </summary>
        /// <param name="pageindex">匹配的开始结果行的索引</param>
        /// <param name="pagesize">匹配的结果行数</param>
        /// <param name="query">查询条件</param>
        /// <returns>符合条件的数据集</returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int pagecount;
            // The DAL computes the page count, but this overload throws it away.
            return CursorQueryData(pageindex, pagesize, query,out pagecount, out recoredcount);
        }
        /// <summary>
        /// 查询数据库存储过程分页
        /// </summary>
        /// <param name="pageindex">匹配的开始结果行的索引</param>
        /// <param name="pagesize">匹配的结果行数</param>
        /// <param name="query">查询条件</param>
        /// <param name="PageCount">总页数</param>
        /// <param name="recoredcount">总记录数</param>
        /// <returns>符合条件的数据集</returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
        {
            // query.ToSql() supplies the SQL text that the cursor paging runs.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }
		/// <summary>
		/// 修改实体
		/// </summary>
		/// <param name="model">实体</param>
		public bool Update( Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model model )
		{
			return service.Update( model ,null);
		}
		/// <summary>
		/// 根据主键KeyList数组删除一个或多个记录
		/// </summary>
		/// <param name="Keys">主键列表</param>
		public int Delete(params string[] keys )
		{
		    if (keys.Length == 1)
		    {
                // Exactly one key takes the single-row path and reports 1 or 0; a key that is not
                // a Guid string throws. Any other number of keys goes to DeleteList.
                return (service.DeleteItem(new Guid(keys[0]))) ? 1 : 0;
		    }
		    return service.DeleteList( keys );
		}
		/// <summary>
		/// 判定是否存在对应的主键值
		/// </summary>
		/// <param name="columnName">字段名</param>
		/// <param name="value">主键值</param>
		/// <returns>存在返回true 不存在返回false</returns>
		public bool isExist(string columnName,object value)
		{
		      // Only names made of word characters reach the SQL text; anything else, or null,
		      // returns false.
		      if (columnName == null || !System.Text.RegularExpressions.Regex.IsMatch(columnName, @"^\w+$"))
		      {
		          return false;
		      }
		      return service.isExist(columnName+" = @"+columnName,service.GetParam(columnName,value));
		 }
		/// <summary>
		/// 根据表主键得到一个实体
		/// </summary>
		/// <param name="key">主键</param>
		/// <returns>对应的实体模型。</returns>
		public Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model GetModel(Guid key)
		{
            // Keyed lookup on the DAL's xflx_id column name, with key as the parameter value.
            DataTable ds = service.GetWhereData(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id + "=@" + SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id, service.GetParam(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id, key));
			// One row gives a model, more than one throws because the key should be unique, and
			// none gives null.
			if (ds.Rows.Count == 1)
			{
                return DataRowToModel(ds.Rows[0]);
			}else if(ds.Rows.Count > 1){
				throw(new Exception("主键查询出现多个结果数据库设计有误！"));
			}
			return null;
		}
		/// <summary>
		/// DataRow 转换为 Model
		/// </summary>
		public Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model DataRowToModel(DataRow row)
		{
			Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model model=new Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model();
			if (row != null)
			{
				// An empty string means DBNull, so the field keeps its default; otherwise the text
				// must parse or this throws.
				if(row["xflx_id"].ToString()!= string.Empty)
				{
					model.xflx_id = new Guid(row["xflx_id"].ToString());
				}
				// The value text is copied straight across.
				model.xflx_value=row["xflx_value"].ToString();
				if(row["xflx_sort"].ToString()!= string.Empty)
				{
					// For example, a stored sort of 3 is read through its string "3" and becomes
					// xflx_sort = 3.
					model.xflx_sort=int.Parse(row["xflx_sort"].ToString());
				}
				if(row["xflx_index"].ToString()!= string.Empty)
				{
					model.xflx_index=int.Parse(row["xflx_index"].ToString());
				}
				if(row["xflx_cdate"].ToString()!= string.Empty)
				{
					model.xflx_cdate=DateTime.Parse(row["xflx_cdate"].ToString());
				}
				return model;
			}
			return null;
		}
		/// <summary>
		/// DataTable 转换为 List
		/// </summary>
		public List<Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model> DataTableToList(DataTable dt)
		{
			var modelList = new List<Marriage_Model.SOLLAZO_XiaoFeiLeiXing_Model>();
			// Callers get null, not an empty list, when nothing matched.
			if (dt.Rows.Count == 0 )
			{
				return null;
			}
			foreach (DataRow dr in dt.Rows)
			{
				modelList.Add( DataRowToModel(dr) );
			}
			return modelList;
		}
        /// <summary>
        /// 得到选项
        /// </summary>
        public DataTable Options()
        {
            // Returns id, value, sort and index for every row in the table, ordered by sort, then
            // index.
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_XiaoFeiLeiXing_DAL.TableName));
            query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id);
            query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value);
            query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_sort);
            query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_index);
            // Because sort is ordered first, index only decides the order between rows with equal
            // sort values.
            query.AddOrder(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_sort);
            query.AddOrder(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_index);
            // Goes through QueryData rather than a paging method, so the result is not split into
            // pages.
            return this.QueryData(query);
        }
	}
}
