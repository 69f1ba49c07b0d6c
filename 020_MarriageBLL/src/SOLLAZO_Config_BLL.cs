/*
 * Business-layer wrapper for the configuration table; each instance holds one SOLLAZO_Config_DAL
 * and forwards inserts, updates, deletes, existence checks and queries to it. Insert and Update
 * both have overloads that run inside a caller's transaction. GetModel fetches by c_id and maps
 * the row through DataRowToModel, reused row by row by DataTableToList. Seven static GUID strings
 * follow the data methods and none of those methods reads them.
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
    /// SOLLAZO_Config数据存取服务类
    /// </summary>
    public class SOLLAZO_Config_BLL
    {
        /// <summary>
        /// Created with the instance and used by every method of this class.
        /// </summary>
        Marriage_DAL.SOLLAZO_Config_DAL service = new Marriage_DAL.SOLLAZO_Config_DAL();


        /// <summary>
        /// 拼接获取参数
        /// </summary>
        /// <param name="ColumnName">字段名称</param>
        /// <param name="value">指定值</param>
        /// <returns>SqlParameter参数</returns>
        public System.Data.SqlClient.SqlParameter GetParam(string ColumnName, object value)
        {
            // Pass-through. isExist and GetModel use the DAL version to build parameters named
            // after the column.
            return service.GetParam(ColumnName, value);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>添加是否成功</returns>
        public bool Add(Marriage_Model.SOLLAZO_Config_Model model)
        {
            return service.Add(model);
        }
        /// <summary>
        /// Transactional overload: the insert joins tran, and commit or rollback stays with the
        /// caller.
        /// </summary>
        public bool Add(Marriage_Model.SOLLAZO_Config_Model model, System.Data.SqlClient.SqlTransaction tran)
        {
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
            // Sends the MyQuery object itself, unlike CursorQueryData, which sends only its SQL
            // text.
            return service.PageingQuery(pageindex, pagesize, query,
       out count);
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
            // Forwards to the five-argument form and discards the page count.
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
            // query.ToSql() runs before the DAL call, so a null query throws first.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 更新实体数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>数据更新是否成功</returns>
        public bool Update(Marriage_Model.SOLLAZO_Config_Model model)
        {
            return service.Update(model);
        }
        /// <summary>
        /// Same as Update but inside the caller's transaction, so several writes can succeed or
        /// fail together under the caller's control.
        /// </summary>
        public bool Update(Marriage_Model.SOLLAZO_Config_Model model, System.Data.SqlClient.SqlTransaction tran)
        {
            return service.Update(model, tran);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="keys">主键键值,可以是单个键值也可以是多个键值</param>
        /// <returns>删除数据情况,0没有删除数据，大于1删除数据的数量，-1已经被其他数据所引用</returns>
        public int Delete(params string[] keys)
        {
            // Exactly one key is parsed as a GUID. Zero or many go to DeleteList, and null keys
            // throws.
            if(keys.Length==1)
            {
                // A malformed key throws FormatException. The boolean result becomes 1 or 0.
                return service.DeleteItem(new Guid(keys[0]))?1:0;
            }
            else
            {
              // The unparsed strings go to the DAL, and its count is returned.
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
            // "c_value" becomes "c_value = @c_value", which binds only if GetParam names the
            // parameter the same way.
            return service.isExist(string.Format("{0} = @{0}", columnName),new SqlParameter[]{ service.GetParam(columnName, value)});
        }

        /// <summary>
        /// 按主键查询实体
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns>数据实体</returns>
        public Marriage_Model.SOLLAZO_Config_Model GetModel(Guid key)
        {
           // Filters with "c_id=@c_id" from the DAL constant, binding key.
           System.Data.DataTable dt= service.GetWhereData(string.Format("{0}=@{0}",SOLLAZO_Config_DAL.c_id), new SqlParameter[]{ service.GetParam(SOLLAZO_Config_DAL.c_id, key) });
            // One row gives a model and duplicates throw. A missing key returns null.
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
        /// <returns>SOLLAZO_Config_Model</returns>
        public SOLLAZO_Config_Model DataRowToModel(System.Data.DataRow row)
        {
            if (row != null)
            {
                Marriage_Model.SOLLAZO_Config_Model model = new Marriage_Model.SOLLAZO_Config_Model();
                if (row["c_id"].ToString() != "")
                {
                    // "" from a NULL c_id leaves the default GUID, while malformed text throws.
                    model.c_id = new Guid(row["c_id"].ToString());
                }
                // NULL in c_value or c_note becomes "", not null.
                model.c_value= row["c_value"].ToString();
                model.c_note= row["c_note"].ToString();
                if (row["c_index"].ToString() != "")
                {
                    // int.Parse throws on non-integer c_index text.
                    model.c_index = int.Parse(row["c_index"].ToString());
                }
               return model;
            }
            return null;
        }

        /// <summary>
        /// 转换数据实体集合
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <returns>SOLLAZO_Config_Model集合</returns>
        public List<SOLLAZO_Config_Model> DataTableToList(DataTable dt)
        {
            List<Marriage_Model.SOLLAZO_Config_Model> modelList = new List<Marriage_Model.SOLLAZO_Config_Model>();
            // An empty table returns null, so callers must check before use.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow row in dt.Rows)
            {
                // Rows map in order, and any row that fails to parse aborts the list.
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }
   
        /// <summary>
        /// Fixed GUID-format key strings. Any comparison against them, such as
        /// SOLLAZO_Authority_List.Contains, is by exact text, so edits here change what they match.
        /// </summary>
        public static readonly string duanxinfasong = "cab2e4cb-f1a5-4dd2-932e-66c7ce49a36d";

        public static readonly string xitongtixing = "379230fb-2e77-49c9-9603-ac01ec7cb61e";

        public static readonly string diannaopeidui = "bb548bb5-5776-4d82-81ba-c54cd9e18782";

        public static readonly string canshushezhi = "b2cb7928-15c7-41c9-9bc2-6c5cbe4fe081";

        public static readonly string shujubeifen = "611d47a8-54ad-461d-8647-2c7f4e0b29fb";

        public static readonly string duanxinfasongConfig = "20e9c5d8-5395-4188-9358-1b26b64b4168";

        public static readonly string tongjichaxun = "d1a04356-8a0a-42c6-aa88-6c0e97ab0fb9";
    }
}
