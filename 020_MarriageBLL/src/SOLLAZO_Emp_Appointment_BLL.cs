/*
 * Forwards inserts, updates, deletes, existence checks and paged or cursor queries to the single
 * SOLLAZO_Emp_Appointment_DAL held in service. Rows come back from the DAL as DataTables. GetModel
 * and DataTableToList turn them into SOLLAZO_Emp_Appointment_Model objects through DataRowToModel,
 * which needs every mapped column to be present in the row. On writes, models go to the DAL
 * unchanged. The class also exposes five static permission identifier strings.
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
    /// Business-layer wrapper over SOLLAZO_Emp_Appointment_DAL for meeting records; it also holds
    /// the permission identifiers for those records.
    /// </summary>
    public class SOLLAZO_Emp_Appointment_BLL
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
        public bool Add(SOLLAZO_Emp_Appointment_Model model)
        {
            return service.Add(model);
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool Add(SOLLAZO_Emp_Appointment_Model model,SqlTransaction tran)
        {
            // Passing tran lets this insert join a larger transaction. Nothing here commits it or
            // rolls it back, so that stays with the caller.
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
            // The whole query goes to the DAL with its table included. CursorQueryData differs: it
            // clears the table first.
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
            // The page count from the fuller overload is discarded here, so only the record count
            // reaches the caller.
            int PageCount;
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
            // Clearing mFrom changes the caller's own MyQuery object, so after this call it no
            // longer carries its table. A caller that reuses it with QueryData or PageingQuery
            // must set mFrom again.
            query.mFrom = null;//去掉表名称
            // ToSql must run after mFrom is cleared, or the clearing would not affect the text
            // sent to CursorPageingQuery.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize,out PageCount,out recoredcount);
	    }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns></returns>
        public bool Update(SOLLAZO_Emp_Appointment_Model model)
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
            // A single key goes through DeleteItem, whose bool becomes a count of 1 or 0. Any
            // other number of keys, including none, goes to DeleteList, and its int is returned as
            // is.
            if (keys.Length == 1)
            {
                // new Guid throws FormatException for a malformed single key, so the call fails
                // before reaching the DAL. When there are several keys, they reach DeleteList as
                // plain strings.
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
            // For columnName "ea_note" the condition is "ea_note = @ea_note", and the one
            // parameter GetParam builds for that column supplies the value. columnName is placed
            // in the SQL text itself, so it must be an actual column of this table.
            string where = string.Format("{0} = @{0}", columnName);
            SqlParameter[] Param ={ service.GetParam(columnName, value) };
            return service.isExist(where, Param);
        }
        /// <summary>
        /// 根据主键查询实体数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public SOLLAZO_Emp_Appointment_Model GetModel(Guid key)
        {
            string where = string.Format("{0}=@{0}", SOLLAZO_Emp_Appointment_DAL.ea_id);
            SqlParameter[] param ={service.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_id, key)};
            DataTable dt = service.GetWhereData(where,param);
            // One row maps to a model and zero rows give null. More than one row throws a plain
            // Exception, because a key lookup must never match twice.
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
        public SOLLAZO_Emp_Appointment_Model DataRowToModel(DataRow row)
        {
            if (row != null)
            {
                SOLLAZO_Emp_Appointment_Model model = new SOLLAZO_Emp_Appointment_Model();
                
	                    // A database NULL arrives as DBNull, whose ToString is an empty string, so
	                    // each empty check leaves that property at its default. The DataRow
	                    // indexer throws ArgumentException for a column the row lacks, so the row
	                    // must carry every column named here.
	                    if (row["ea_id"].ToString() != String.Empty)
                model.ea_id = new Guid(row["ea_id"].ToString());
                            if (row["ea_empid"].ToString() != String.Empty)
                model.ea_empid = new Guid(row["ea_empid"].ToString());
                            // Text columns are copied without a check, so NULL becomes an empty
                            // string and never null.
                            model.ea_empNote = row["ea_empNote"].ToString();
                            // DateTime.Parse reads the value's string form under the current
                            // culture and throws FormatException if it can't.
                            if (row["ea_tdate"].ToString() != String.Empty)
                model.ea_tdate = DateTime.Parse(row["ea_tdate"].ToString());
                if (row["ea_yjdate"].ToString() != String.Empty)
                model.ea_yjdate = DateTime.Parse(row["ea_yjdate"].ToString());
                // The outer check governs the whole if/else below. Non-empty text is true only for
                // "1" or "true" in any case. For example, a bit column read as Boolean gives
                // "True", which is lowered to "true" and so maps to true. "0" or "False" map to
                // false.
                if (row["ea_isyy"].ToString() != String.Empty)
                    if (row["ea_isyy"].ToString() == "1" || row["ea_isyy"].ToString().ToLower() == "true")
                    {
                        model.ea_isyy = true;
                    }
                    else
                    {
                        model.ea_isyy = false;
                    }
                                // Same rule as ea_isyy: NULL keeps the default, "1" or "true" in
                                // any case gives true, and anything else gives false.
                                if (row["ea_isfk"].ToString() != String.Empty)
                    if (row["ea_isfk"].ToString() == "1" || row["ea_isfk"].ToString().ToLower() == "true")
                    {
                        model.ea_isfk = true;
                    }
                    else
                    {
                        model.ea_isfk = false;
                    }
                                // new Guid throws FormatException if the stored text isn't a valid
                                // GUID.
                                if (row["ea_Avip"].ToString() != String.Empty)
                model.ea_Avip = new Guid(row["ea_Avip"].ToString());
                            model.ea_Anote = row["ea_Anote"].ToString();
                            model.ea_Aphone = row["ea_Aphone"].ToString();
                            if (row["ea_Bvip"].ToString() != String.Empty)
                model.ea_Bvip = new Guid(row["ea_Bvip"].ToString());
                            model.ea_Bnote = row["ea_Bnote"].ToString();
                            model.ea_Bphone = row["ea_Bphone"].ToString();
                            if (row["ea_yjzt"].ToString() != String.Empty)
                model.ea_yjzt = new Guid(row["ea_yjzt"].ToString());
                            model.ea_clemp = row["ea_clemp"].ToString();
                            // int.Parse throws FormatException on non-integer text and
                            // OverflowException outside the Int32 range.
                            if (row["ea_index"].ToString() != String.Empty)
                model.ea_index = int.Parse(row["ea_index"].ToString());
                            if (row["ea_cemp"].ToString() != String.Empty)
                model.ea_cemp = new Guid(row["ea_cemp"].ToString());
                            if (row["ea_cdate"].ToString() != String.Empty)
                model.ea_cdate = DateTime.Parse(row["ea_cdate"].ToString());
                if (row["ea_udat"].ToString() != String.Empty)
                model.ea_udat = DateTime.Parse(row["ea_udat"].ToString());
                            model.ea_note = row["ea_note"].ToString();
                
                
                return model;
            }
            return null;
        }
        /// <summary>
        /// 将DataTable转换成List数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<SOLLAZO_Emp_Appointment_Model> DataTableToList(DataTable dt)
        {
            List<SOLLAZO_Emp_Appointment_Model> list = new List<SOLLAZO_Emp_Appointment_Model>();
            // An empty table yields null, not an empty list, so callers must check for null.
            // Otherwise the list holds one model per row, in row order.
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
        /// The field initializer creates this object for each BLL instance, and all database work
        /// in this class goes through it.
        /// </summary>
        private SOLLAZO_Emp_Appointment_DAL service = new SOLLAZO_Emp_Appointment_DAL();
        public SOLLAZO_Emp_Appointment_BLL() { }

        /// <summary>
        /// 添加权限
        /// </summary>
        public static readonly string EmpAppAdd = "0f8d9a1d-1a6d-47f4-9d9f-22157597ef6a";
        /// <summary>
        /// 查看单人权限
        /// </summary>
        public static readonly string EmpAppShow = "598b0f47-fb3c-4d9e-a33f-ef2581bac9ed";
        /// <summary>
        /// 查看所有权限
        /// </summary>
        public static readonly string EmpAppAllShow = "e650078c-8f09-4ce8-a5fd-bcd168eaff72";
        /// <summary>
        /// 修改权限
        /// </summary>
        public static readonly string EmpAppEdit = "78ca7118-0c68-4764-8113-39c69e3e51f9";
        /// <summary>
        /// 删除权限
        /// </summary>
        public static readonly string EmpAppDelete = "5f7f664e-1a10-42db-9be6-a7c3f21e1e08";

        
    }
}
