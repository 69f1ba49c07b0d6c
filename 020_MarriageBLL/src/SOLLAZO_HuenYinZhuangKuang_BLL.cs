/*
 * Sends inserts, updates, deletes, existence checks and paged or cursor queries on to the single
 * SOLLAZO_HuenYinZhuangKuang_DAL in service. GetModel and DataTableToList both rely on
 * DataRowToModel to map the returned DataTable rows into SOLLAZO_HuenYinZhuangKuang_Model objects.
 * Options creates a MyQuery against the DAL's table with just the id and value columns, appends
 * the sort and index columns as order keys, and executes it through QueryData. The class holds no
 * state other than its DAL object.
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
    /// Business-layer wrapper over SOLLAZO_HuenYinZhuangKuang_DAL for the marital-status lookup
    /// list.
    /// </summary>
    public class SOLLAZO_HuenYinZhuangKuang_BLL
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
        public bool Add(SOLLAZO_HuenYinZhuangKuang_Model model)
        {
            return service.Add(model);
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool Add(SOLLAZO_HuenYinZhuangKuang_Model model,SqlTransaction tran)
        {
            // Giving tran makes this insert part of the caller's transaction. The transaction is
            // neither committed nor rolled back here, so finishing it is the caller's task.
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
            // PageCount from the five-argument overload is thrown away, and the caller receives
            // just the record count.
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
            // The MyQuery passed in is changed in place, its mFrom left null once this returns.
            // Reusing it for QueryData or PageingQuery means setting mFrom again first. ToSql
            // comes after the clearing, so the text handed to CursorPageingQuery reflects it.
            query.mFrom = null;//去掉表名称
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize,out PageCount,out recoredcount);
	    }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns></returns>
        public bool Update(SOLLAZO_HuenYinZhuangKuang_Model model)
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
            // When exactly one key is given, DeleteItem's bool is turned into 1 or 0. An empty
            // array or several keys go to DeleteList, and its count comes back as is.
            if (keys.Length == 1)
            {
                // A key that isn't well-formed GUID text throws FormatException in new Guid, ahead
                // of any DAL call.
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
            // Passing "hyzk_value" produces "hyzk_value = @hyzk_value", with the value carried by
            // the one parameter GetParam builds for that column. Because columnName becomes part
            // of the SQL text, it must be a column that exists in the table.
            string where = string.Format("{0} = @{0}", columnName);
            SqlParameter[] Param ={ service.GetParam(columnName, value) };
            return service.isExist(where, Param);
        }
        /// <summary>
        /// 根据主键查询实体数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public SOLLAZO_HuenYinZhuangKuang_Model GetModel(Guid key)
        {
            string where = string.Format("{0}=@{0}", SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_id);
            SqlParameter[] param ={service.GetParam(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_id, key)};
            DataTable dt = service.GetWhereData(where,param);
            // A lookup with no rows returns null and one row returns a model. More than one row
            // raises a plain Exception, as the key may match only once.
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
        public SOLLAZO_HuenYinZhuangKuang_Model DataRowToModel(DataRow row)
        {
            if (row != null)
            {
                SOLLAZO_HuenYinZhuangKuang_Model model = new SOLLAZO_HuenYinZhuangKuang_Model();
                
	                    // DBNull's ToString is an empty string, so each empty check leaves a NULL
	                    // column's property at its default. All five columns must be in the row,
	                    // since the DataRow indexer throws ArgumentException for one it can't
	                    // find.
	                    if (row["hyzk_id"].ToString() != String.Empty)
                model.hyzk_id = new Guid(row["hyzk_id"].ToString());
                            // No check is made, so NULL is stored as an empty string.
                            model.hyzk_value = row["hyzk_value"].ToString();
                            // int.Parse throws FormatException if the text isn't an integer and
                            // OverflowException if it exceeds Int32.
                            if (row["hyzk_sort"].ToString() != String.Empty)
                model.hyzk_sort = int.Parse(row["hyzk_sort"].ToString());
                            if (row["hyzk_index"].ToString() != String.Empty)
                model.hyzk_index = int.Parse(row["hyzk_index"].ToString());
                            // DateTime.Parse interprets the text under the current culture and
                            // throws FormatException when it isn't a date.
                            if (row["hyzk_cdate"].ToString() != String.Empty)
                model.hyzk_cdate = DateTime.Parse(row["hyzk_cdate"].ToString());
                
                
                
                return model;
            }
            return null;
        }
        /// <summary>
        /// 将DataTable转换成List数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<SOLLAZO_HuenYinZhuangKuang_Model> DataTableToList(DataTable dt)
        {
            List<SOLLAZO_HuenYinZhuangKuang_Model> list = new List<SOLLAZO_HuenYinZhuangKuang_Model>();
            // Zero rows mean a null result rather than an empty list, so callers must check for
            // null. Otherwise each row maps to one model, in row order.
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
        /// This initializer creates a separate DAL for each BLL instance before the empty
        /// constructor body executes.
        /// </summary>
        private SOLLAZO_HuenYinZhuangKuang_DAL service = new SOLLAZO_HuenYinZhuangKuang_DAL();
        public SOLLAZO_HuenYinZhuangKuang_BLL() { }

        /// <summary>
        /// 选项信息
        /// </summary>
        /// <returns>键值对的DataTable</returns>
        public DataTable Options()
        {
            // Just id and value are selected, sorted by hyzk_sort and then by hyzk_index. As the
            // rows carry no sort, index or date columns, handing them to DataRowToModel throws
            // ArgumentException.
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_HuenYinZhuangKuang_DAL.TableName));
            query.AddColumn(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_id);
            query.AddColumn(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_value);
            query.AddOrder(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_sort);
            query.AddOrder(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_index);
            // QueryData passes the query on with its table intact. Calling CursorQueryData instead
            // would strip the table.
            return QueryData(query);
        }
    }
}
