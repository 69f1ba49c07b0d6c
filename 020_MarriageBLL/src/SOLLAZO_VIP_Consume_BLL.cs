/*
 * Manages consumption records by passing adds, updates, paging, queries, deletes and existence
 * checks to one data-access object, and converts result rows into SOLLAZO_VIP_Consume_Model
 * objects. Add without a transaction and Update pass null as the transaction, and the Add overload
 * with a transaction lets a caller enlist the insert in its own unit of work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_Model;

namespace Marriage_BLL
{
    /// <summary>
    /// 业务逻辑类N25175_VIP_Consume 的摘要说明
    /// </summary>
    public class SOLLAZO_VIP_Consume_BLL
    {
        /// <summary>
        /// One data-access object per BLL instance handles every database call in this class.
        /// </summary>
        private readonly SOLLAZO_VIP_Consume_DAL service = new SOLLAZO_VIP_Consume_DAL();
        public SOLLAZO_VIP_Consume_BLL()
        { }
        #region 功能编号
        /// <summary>
        /// 添加
        /// </summary>
        public static readonly string ConsumeAdd = "3c28d833-58c2-493e-89ab-91dea28817cb";
        /// <summary>
        /// 详细
        /// </summary>
        public static readonly string ConsumeShow = "0b2eac3e-75fb-42e2-b973-1051993578ff";
        /// <summary>
        /// 全部信息查看
        /// </summary>
        public static readonly string ConsumeAllShow = "d2ec35bc-51a1-4bfc-b96d-6095cdb029e7";
        /// <summary>
        /// 删除
        /// </summary>
        public static readonly string ConsumeDelete = "10e3ec45-61c1-40d4-b37a-86b57b38dbbd"; 

        /// <summary>
        /// 修改
        /// </summary>
        public static readonly string ConsumeEdit = "bbb7b73e-14fc-4a46-b1b1-da13d8d626d8";
        #endregion

        public SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }
        #region 添加方法
        /// <summary>
        /// Passes null as the transaction, so the insert runs outside any transaction owned by the
        /// caller.
        /// </summary>
        public bool Add(SOLLAZO_VIP_Consume_Model model)
        {
            return service.Add(model, null);
        }
        /// <summary>
        /// The caller owns tran and must commit or roll it back.
        /// </summary>
        public bool Add(SOLLAZO_VIP_Consume_Model model, SqlTransaction tran)
        {
            return service.Add(model, tran);
        }

        #endregion
        #region 分页查询
        public System.Data.DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }
        #endregion 

        public DataTable QueryData(MyQuery query)
        {
            return service.QueryData(query);
        }

        #region 光标分页
        public System.Data.DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int PageCount;
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }
        /// <summary>
        /// query.ToSql() produces the SQL text that is paged, so a null query throws a
        /// NullReferenceException here.
        /// </summary>
        public System.Data.DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
        {
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        #endregion
        #region update修改

        /// <summary>
        /// Passes null as the transaction. This class has no Update overload that takes a caller's
        /// transaction.
        /// </summary>
        public bool Update(SOLLAZO_VIP_Consume_Model model)
        {
            return service.Update(model, null);

        }
        #endregion
        #region 根据keys删除相应行

        /// <summary>
        /// 根据表中主键删除指定行
        /// </summary>
        /// <param name="keys">一个数组，可以有一个也可以有多个;keys.length=1删除一行，keys.length&gt;1删除多行</param>
        /// <returns></returns>
        public int Delete(params string[] keys)
        {
            // One key gives 1 or 0. Any other count, including zero, goes to DeleteList. A key
            // that is not GUID text throws a FormatException.
            if (keys.Length == 1)
            {
                if (!service.DeleteItem(new Guid(keys[0])))
                    return 0;
                return 1;

            }
            else
            {
                return service.DeleteList(keys);

            }

        }
        #endregion
        #region 用来检查某column是否有重复值
        /// <summary>
        /// 检查 某column是否有重复值
        /// </summary>
        /// <param name="columnName">要检查的字段名</param>
        /// <param name="value">要检查的字段的值</param>
        /// <returns></returns>
        public bool isExist(string columnName, object value)
        {
            // Builds a filter such as "x = @x" from columnName "x", with the parameter named after
            // the column.
            return service.isExist(string.Format("{0} = @{0}", columnName), service.GetParam(columnName, value));

        }

        #endregion	

        #region  对数据库的操作

        public SOLLAZO_VIP_Consume_Model GetModel(Guid key)
        {
            // Returns null for no match and throws when the key column named by vc_id matches more
            // than one row.
            DataTable data = service.GetWhereData(string.Format("{0}=@{0}", SOLLAZO_VIP_Consume_DAL.vc_id), service.GetParam(SOLLAZO_VIP_Consume_DAL.vc_id, key));
            if (data.Rows.Count == 1)
            {
                return this.DataRowToModel(data.Rows[0]);
            }
            else if (data.Rows.Count < 1)
            {
                return null;
            }
            else
            {//>1
                throw new Exception("主键查询出现多个结果数据库设计有误！");
            }
        }
        #endregion

        #region 数据库和Model对象的转换DataRowToModel，DataTableToList
        /// <summary>
        /// A null row gives null. Empty or DBNull columns leave defaults, vc_note becomes "" when
        /// null, and a missing column or bad text throws.
        /// </summary>
        public SOLLAZO_VIP_Consume_Model DataRowToModel(DataRow row)
        {
            SOLLAZO_VIP_Consume_Model model = new SOLLAZO_VIP_Consume_Model();
            if (row != null)
            {
                if (row["vc_id"].ToString() != string.Empty)
                {
                    model.vc_id = new Guid(row["vc_id"].ToString());
                }
                if (row["vc_index"].ToString() != string.Empty)
                {
                    model.vc_index = int.Parse(row["vc_index"].ToString());
                }
                if (row["vc_vid"].ToString() != string.Empty)
                {
                    model.vc_vid = new Guid(row["vc_vid"].ToString());
                }
                if (row["vc_Amount"].ToString() != string.Empty)
                {
                    // decimal.Parse follows the current culture, so the decimal separator in the
                    // stored text must match it.
                    model.vc_Amount = decimal.Parse(row["vc_Amount"].ToString());
                }
                if (row["vc_xflxid"].ToString() != string.Empty)
                {
                    model.vc_xflxid = new Guid(row["vc_xflxid"].ToString());
                }
                if (row["vc_jffsid"].ToString() != string.Empty)
                {
                    model.vc_jffsid = new Guid(row["vc_jffsid"].ToString());
                }
                if (row["vc_xfDate"].ToString() != string.Empty)
                {
                    model.vc_xfDate = DateTime.Parse(row["vc_xfDate"].ToString());
                }
                model.vc_note = row["vc_note"].ToString();
                if (row["vc_cemp"].ToString() != string.Empty)
                {
                    model.vc_cemp = new Guid(row["vc_cemp"].ToString());
                }

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 将查询返回的datatable对象转化为对象List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<SOLLAZO_VIP_Consume_Model> DataTableToList(DataTable dt)
        {
            List<SOLLAZO_VIP_Consume_Model> modelList = new List<SOLLAZO_VIP_Consume_Model>();
            // An empty table yields null rather than an empty list, so callers must check for
            // null.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(this.DataRowToModel(row));
            }
            return modelList;
        }
        #endregion
    }
}
