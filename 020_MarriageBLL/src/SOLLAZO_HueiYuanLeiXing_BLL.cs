/*
 * Passes inserts, updates, deletes, existence checks and paged or cursor queries through to the
 * one SOLLAZO_HueiYuanLeiXing_DAL stored in service. It turns the DataTable rows that come back
 * into SOLLAZO_HueiYuanLeiXing_Model objects with DataRowToModel, shared by GetModel and
 * DataTableToList. Options assembles a MyQuery over the DAL's table that selects only the id and
 * value columns, orders by the sort and then the index column, and hands it to QueryData. The DAL
 * object is the only state the class holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;

namespace Marriage_BLL
{
    /// <summary>
    /// Business-layer wrapper over SOLLAZO_HueiYuanLeiXing_DAL for the member-type lookup list.
    /// </summary>
    public class SOLLAZO_HueiYuanLeiXing_BLL
    {
        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="ColumnName">参数列名称</param>
        /// <param name="value">参数值</param>
        /// <returns></returns>
        public SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns></returns>
        public bool Add(SOLLAZO_HueiYuanLeiXing_Model model)
        {
            return service.Add(model);
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool Add(SOLLAZO_HueiYuanLeiXing_Model model,SqlTransaction tran)
        {
            // With tran the insert runs inside the caller's transaction. This method neither
            // commits nor rolls back, so ending the transaction is the caller's job.
            return service.Add(model, tran);
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageindex">当前页号</param>
        /// <param name="pagesize">记录条数</param>
        /// <param name="query">查询条件</param>
        /// <param name="count">数据总数</param>
        /// <returns></returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            return service.QueryData(query);
        }
        /// <summary>
        /// 游标翻页
        /// </summary>
        /// <param name="pageindex">当前页号</param>
        /// <param name="pagesize">每页记录条数</param>
        /// <param name="query">查询语句</param>
        /// <param name="recoredcount">满足记录条数</param>
        /// <returns></returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
	    {
            int PageCount;
            // Only the record count is handed back, and the page count the other overload computes
            // is dropped.
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
	    }
	    /// <summary>
        /// 游标翻页
        /// </summary>
        /// <param name="pageindex">当前页号</param>
        /// <param name="pagesize">每页记录条数</param>
        /// <param name="query">查询语句</param>
        /// <param name="PageCount">总共页数</param>
        /// <param name="recoredcount">满足记录条数</param>
        /// <returns></returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
	    {
            MyFrom from = query.mFrom;
            // The caller's MyQuery loses its mFrom here and keeps it lost after the call, so a
            // later QueryData or PageingQuery on the same object needs mFrom restored. Clearing
            // must come before ToSql for the SQL text passed to CursorPageingQuery to reflect it.
            query.mFrom = null;//去掉表名称
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize,out PageCount,out recoredcount);
	    }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns></returns>
        public bool Update(SOLLAZO_HueiYuanLeiXing_Model model)
        {
            return service.Update(model);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="keys">键值</param>
        /// <returns></returns>
        public int Delete(params String[] keys)
        {
            // Exactly one key maps DeleteItem's true or false to 1 or 0. An empty or longer key
            // list goes to DeleteList, whose returned count is passed straight back.
            if (keys.Length == 1)
            {
                // A key that is not valid GUID text makes new Guid throw FormatException, so
                // DeleteItem is never called.
                if (service.DeleteItem(new Guid(keys[0])))
                {
                    return 1;
                }
                return 0;
            }
            return service.DeleteList(keys);
        }

        /// <summary>
        /// 判断某个字段的值，是否存在
        /// </summary>
        /// <param name="columnName">字段名称</param>
        /// <param name="value">字段值</param>
        /// <returns></returns>
        public Boolean isExist(string columnName, object value)
        {
            // Given "hylx_value" the condition reads "hylx_value = @hylx_value", and GetParam's
            // parameter for that column supplies the value. Because columnName is written into the
            // SQL text, it has to name an existing column.
            string where = string.Format("{0} = @{0}", columnName);
            SqlParameter[] Param ={ service.GetParam(columnName, value) };
            return service.isExist(where, Param);
        }
        /// <summary>
        /// 根据主键查询实体数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public SOLLAZO_HueiYuanLeiXing_Model GetModel(Guid key)
        {
            string where = string.Format("{0}=@{0}", SOLLAZO_HueiYuanLeiXing_DAL.hylx_id);
            SqlParameter[] param ={service.GetParam(SOLLAZO_HueiYuanLeiXing_DAL.hylx_id, key)};
            DataTable dt = service.GetWhereData(where,param);
            // The result is null for no rows and a model for one. Two or more rows throw a plain
            // Exception, as the key column must never repeat.
            if (dt.Rows.Count == 1)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else if (dt.Rows.Count > 1)
            {
                throw new Exception("主键查询出现多个结果数据库设计有误！");
            }
            return null;
        }
        /// <summary>
        /// 将DataRow转换成对象实体
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public SOLLAZO_HueiYuanLeiXing_Model DataRowToModel(DataRow row)
        {
            if (row != null)
            {
                SOLLAZO_HueiYuanLeiXing_Model model = new SOLLAZO_HueiYuanLeiXing_Model();
                
	                    // NULL comes back as DBNull, which prints as an empty string, so an empty
	                    // check skips it and leaves the property's default. Every column read
	                    // below must exist in the row, or the DataRow indexer throws
	                    // ArgumentException.
	                    if (row["hylx_id"].ToString() != String.Empty)
                model.hylx_id = new Guid(row["hylx_id"].ToString());
                            // The value is copied without a check, so a NULL value ends up as an
                            // empty string.
                            model.hylx_value = row["hylx_value"].ToString();
                            // int.Parse raises FormatException for non-numeric text and
                            // OverflowException beyond the Int32 range.
                            if (row["hylx_sort"].ToString() != String.Empty)
                model.hylx_sort = int.Parse(row["hylx_sort"].ToString());
                            if (row["hylx_index"].ToString() != String.Empty)
                model.hylx_index = int.Parse(row["hylx_index"].ToString());
                            // DateTime.Parse uses the current culture and raises FormatException
                            // when the text isn't a readable date.
                            if (row["hylx_cdate"].ToString() != String.Empty)
                model.hylx_cdate = DateTime.Parse(row["hylx_cdate"].ToString());
                
                
                
                return model;
            }
            return null;
        }
        /// <summary>
        /// 将DataTable转换成List数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<SOLLAZO_HueiYuanLeiXing_Model> DataTableToList(DataTable dt)
        {
            List<SOLLAZO_HueiYuanLeiXing_Model> list = new List<SOLLAZO_HueiYuanLeiXing_Model>();
            // With no rows the method returns null, not an empty list, so callers must test for
            // null. Otherwise each row becomes one model, in row order.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr)); ;
            }
            return list;
        }
        /// <summary>
        /// The field initializer gives each BLL instance its own DAL, ready before the empty
        /// constructor body runs.
        /// </summary>
        private SOLLAZO_HueiYuanLeiXing_DAL service = new SOLLAZO_HueiYuanLeiXing_DAL();
        public SOLLAZO_HueiYuanLeiXing_BLL() { }

        /// <summary>
        /// 选项信息
        /// </summary>
        /// <returns>键值对的DataTable</returns>
        public DataTable Options()
        {
            // Only id and value are selected, ordered by hylx_sort first and hylx_index second.
            // Since these rows lack the sort, index and date columns, DataRowToModel would throw
            // ArgumentException on them.
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_HueiYuanLeiXing_DAL.TableName));
            query.AddColumn(SOLLAZO_HueiYuanLeiXing_DAL.hylx_id);
            query.AddColumn(SOLLAZO_HueiYuanLeiXing_DAL.hylx_value);
            query.AddOrder(SOLLAZO_HueiYuanLeiXing_DAL.hylx_sort);
            query.AddOrder(SOLLAZO_HueiYuanLeiXing_DAL.hylx_index);
            // This goes through QueryData, which leaves the query's table in place, not through
            // CursorQueryData, which would remove it.
            return QueryData(query);
        }
    }
}
