/*
 * Business-layer wrapper for the activity table. Each instance owns one SOLLAZO_Activity_DAL and
 * forwards inserts, updates, deletes, existence checks and the paged and plain queries to it.
 * Reads come back as DataTable. GetModel turns a primary-key lookup into a SOLLAZO_Activity_Model
 * through DataRowToModel, and DataTableToList applies the same mapping to every row. Delete
 * chooses the single-key or multi-key DAL call by how many keys it receives. The five static GUID
 * strings sit beside the data methods and none of the methods here reads them.
 */
using System;
using System.Collections.Generic;
using Marriage_Model;
using Marriage_DBUtility;
using System.Data;
using System.Data.SqlClient;
using Marriage_DAL;

namespace Marriage_BLL
{
    /// <summary>
    /// SOLLAZO_Activity数据存取服务类
    /// </summary>
    public class SOLLAZO_Activity_BLL
    {
        /// <summary>
        /// Created together with the instance and shared by every method below. Nothing reassigns
        /// it, so each SOLLAZO_Activity_BLL works through its own DAL object.
        /// </summary>
        Marriage_DAL.SOLLAZO_Activity_DAL service = new Marriage_DAL.SOLLAZO_Activity_DAL();
        
        /// <summary>
        /// Fixed key strings. SOLLAZO_Authority_List.Contains does an exact, case-sensitive
        /// comparison, so a value here only matches an entry with identical text.
        /// </summary>
        public static readonly string ActivityAdd = "5dccce5a-a1df-42a1-9e96-db611a15f2a4";

        public static readonly string ActivityShow = "6fe43051-24a2-40c5-b14f-ee66d2dc5184";

        public static readonly string ActivityAllShow = "bca54684-707a-41be-a392-849ee34da20a";

        public static readonly string ActivityDelete = "de387cfa-d520-4484-8c8c-839ad1612042";

        public static readonly string ActivityEdit = "5f837c7e-52b0-4537-a453-32ba97d468d3";

        /// <summary>
        /// 拼接获取参数
        /// </summary>
        /// <param name="ColumnName">字段名称</param>
        /// <param name="value">指定值</param>
        /// <returns>SqlParameter参数</returns>
        public System.Data.SqlClient.SqlParameter GetParam(string ColumnName, object value)
        {
            // Delegates unchanged. isExist and GetModel call the same DAL method to build the
            // parameter that their condition text refers to.
            return service.GetParam(ColumnName, value);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>添加是否成功</returns>
        public bool Add(Marriage_Model.SOLLAZO_Activity_Model model)
        {
            return service.Add(model);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="tran">事务</param>
        /// <returns>添加是否成功</returns>
        public bool Add(Marriage_Model.SOLLAZO_Activity_Model model, SqlTransaction tran)
        {
            // The insert runs on the transaction the caller passes in. Nothing here commits or
            // rolls back, so the caller must do that.
            return service.Add(model, tran);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageindex">当前页索引</param>
        /// <param name="pagesize">分页尺寸</param>
        /// <param name="query">查询条件</param>
        /// <param name="count">符合条件的数据量</param>
        /// <returns>当前页数据集</returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            // Passes the MyQuery object itself, whereas CursorQueryData hands the DAL only the
            // query's SQL text.
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 获取查询数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            return service.QueryData(query);
        }

        /// <summary>
        /// 游标分页
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">分页尺寸</param>
        /// <param name="query">查询</param>
        /// <param name="recoredcount">记录数</param>
        /// <returns>数据集</returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int PageCount;
            // Shortcut overload: it forwards to the five-argument version and discards the page
            // count that version fills.
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 游标分页
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">分页尺寸</param>
        /// <param name="query">查询</param>
        /// <param name="PageCount">页数总计</param>
        /// <param name="recoredcount">记录数</param>
        /// <returns>数据集</returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount,out int recoredcount)
        {
            // query.ToSql() is evaluated before the DAL call, so a null query fails here with a
            // NullReferenceException.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 更新实体数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>数据更新是否成功</returns>
        public bool Update(Marriage_Model.SOLLAZO_Activity_Model model)
        {
            return service.Update(model);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="keys">主键键值,可以是单个键值也可以是多个键值</param>
        /// <returns>删除数据情况,0没有删除数据，大于1删除数据的数量，-1已经被其他数据所引用</returns>
        public int Delete(params string[] keys)
        {
            // A null keys array throws here. An empty array has Length 0 and goes to DeleteList,
            // like any multi-key call.
            if(keys.Length==1)
            {
                // The single key must parse as a GUID, otherwise new Guid throws FormatException.
                // The DAL's true/false result becomes 1 or 0, so deleting one existing id returns
                // 1.
                return service.DeleteItem(new Guid(keys[0]))?1:0;
            }
            else
            {
              // With two or more keys, the strings reach the DAL unparsed and its integer result
              // is returned as it is.
              return  service.DeleteList(keys);
            }
        }

        /// <summary>
        /// 存在性
        /// </summary>
        /// <param name="columnName">字段名称</param>
        /// <param name="value">指定值</param>
        /// <returns></returns>
        public bool isExist(string columnName, object value)
        {
            // columnName appears twice, as the column and as the parameter name, so "a_info" gives
            // "a_info = @a_info". The parameter built by GetParam has to carry that same name for
            // the condition to bind.
            return service.isExist(string.Format("{0} = @{0}", columnName),new SqlParameter[]{ service.GetParam(columnName, value)});
        }

        /// <summary>
        /// 按主键查询实体
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns>数据实体</returns>
        public Marriage_Model.SOLLAZO_Activity_Model GetModel(Guid key)
        {
            // Uses the DAL's a_id constant for both the column and the parameter name, giving
            // "a_id=@a_id" bound to key.
            DataTable dt = service.GetWhereData(string.Format("{0}=@{0}",SOLLAZO_Activity_DAL.a_id), new SqlParameter[] { service.GetParam(SOLLAZO_Activity_DAL.a_id, key) });
            // Exactly one row maps to a model and more than one throws. No rows falls through to
            // null, so callers must handle null for a missing key.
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
        /// 转换数据实体
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>SOLLAZO_Activity_Model</returns>
        public SOLLAZO_Activity_Model DataRowToModel(System.Data.DataRow row)
        {
            if (row != null)
            {
                Marriage_Model.SOLLAZO_Activity_Model model = new Marriage_Model.SOLLAZO_Activity_Model();
                // DBNull.ToString() yields an empty string, so a NULL column skips the assignment
                // and the model keeps its default. Non-empty text that is not a GUID makes new
                // Guid throw FormatException.
                if (row["a_id"].ToString() != "")
                {
                    model.a_id = new Guid(row["a_id"].ToString());
                }
                if (row["a_date"]!=null && row["a_date"].ToString() != "")
                {
                    // DateTime.Parse reads the text using the current culture, so the column's
                    // string form has to parse back under that culture.
                    model.a_date = DateTime.Parse(row["a_date"].ToString());
                }
                // A NULL a_info becomes an empty string, not null.
                model.a_info= row["a_info"].ToString();
                if (row["a_all"] != null && row["a_all"].ToString() != "")
                {
                    // "1" and any casing of "true" give true; for example "True" lowercases to
                    // "true". Any other non-empty text, such as "0" or "False", gives false, and
                    // NULL leaves a_all unset.
                    if ((row["a_all"].ToString() == "1") || (row["a_all"].ToString().ToLower() == "true"))
                    {
                        model.a_all = true;
                    }
                    else
                    {
                        model.a_all = false;
                    }
                }
                if (row["a_cemp"].ToString() != "")
                {
                    model.a_cemp = new Guid(row["a_cemp"].ToString());
                }
                if (row["a_sort"].ToString() != "")
                {
                    // int.Parse throws on text that is not a whole number within the Int32 range.
                    model.a_sort = int.Parse(row["a_sort"].ToString());
                }
                if (row["a_cdate"] != null && row["a_cdate"].ToString() != "")
                {
                    model.a_cdate = DateTime.Parse(row["a_cdate"].ToString());
                }
               return model;
            }
            // A null row yields null rather than an exception.
            return null;
        }

        /// <summary>
        /// 转换数据实体集合
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <returns>SOLLAZO_Activity_Model集合</returns>
        public List<SOLLAZO_Activity_Model> DataTableToList(DataTable dt)
        {
            List<Marriage_Model.SOLLAZO_Activity_Model> modelList = new List<Marriage_Model.SOLLAZO_Activity_Model>();
            // An empty table returns null, not an empty list, so callers must test for null before
            // iterating.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow row in dt.Rows)
            {
                // Rows are converted in table order, and a parse exception on any row aborts the
                // whole conversion.
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }
    }
}
