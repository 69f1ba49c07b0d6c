/*
 * Business-layer wrapper for the lookup table behind SOLLAZO_BeiCheQingKuang_DAL; each instance
 * routes inserts, updates, deletes, existence checks and queries through its own DAL object.
 * GetModel reads one row by bcqk_id and converts it with DataRowToModel, which DataTableToList
 * applies to every row of a table. Options builds a MyQuery for the id and value columns, sorted
 * by bcqk_sort and then bcqk_index, and returns the rows from QueryData.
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
    /// SOLLAZO_BeiCheQingKuang数据存取服务类
    /// </summary>
    public class SOLLAZO_BeiCheQingKuang_BLL
    {
        /// <summary>
        /// Built with the instance. All methods here share this one DAL object.
        /// </summary>
        Marriage_DAL.SOLLAZO_BeiCheQingKuang_DAL service = new Marriage_DAL.SOLLAZO_BeiCheQingKuang_DAL();

        /// <summary>
        /// 拼接获取参数
        /// </summary>
        /// <param name="ColumnName">字段名称</param>
        /// <param name="value">指定值</param>
        /// <returns>SqlParameter参数</returns>
        public System.Data.SqlClient.SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>添加是否成功</returns>
        public bool Add(Marriage_Model.SOLLAZO_BeiCheQingKuang_Model model)
        {
            // Returns the DAL's success flag unchanged.
            return service.Add(model);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="tran">事务</param>
        /// <returns>添加是否成功</returns>
        public bool Add(Marriage_Model.SOLLAZO_BeiCheQingKuang_Model model, SqlTransaction tran)
        {
            // Uses the caller's transaction. Commit or rollback is the caller's responsibility.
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
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 获取查询数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            // Executes a MyQuery and returns the full result. Options goes through here.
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
            // Delegates to the five-argument overload and discards the page count.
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
            // A null query throws at ToSql() before anything reaches the database.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 更新实体数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>数据更新是否成功</returns>
        public bool Update(Marriage_Model.SOLLAZO_BeiCheQingKuang_Model model)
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
            // One key is parsed as a GUID. Two or more, or an empty array, go to DeleteList; a
            // null array throws.
            if(keys.Length==1)
            {
                // A malformed key throws FormatException. A boolean result becomes 1 or 0.
                return service.DeleteItem(new Guid(keys[0]))?1:0;
            }
            else
            {
              // Returns whatever integer DeleteList produces for the unparsed strings.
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
            // columnName "bcqk_value" yields "bcqk_value = @bcqk_value", and GetParam must produce
            // a parameter with that same name.
            return service.isExist(string.Format("{0} = @{0}", columnName),new SqlParameter[]{ service.GetParam(columnName, value)});
        }

        /// <summary>
        /// 按主键查询实体
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns>数据实体</returns>
        public Marriage_Model.SOLLAZO_BeiCheQingKuang_Model GetModel(Guid key)
        {
            // Filters on "bcqk_id=@bcqk_id" built from the DAL constant, with key as the bound
            // value.
            DataTable dt = service.GetWhereData(string.Format("{0}=@{0}",SOLLAZO_BeiCheQingKuang_DAL.bcqk_id), new SqlParameter[] { service.GetParam(SOLLAZO_BeiCheQingKuang_DAL.bcqk_id, key) });
            // A single row becomes the model and several rows raise an exception. No rows leads to
            // null.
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
        /// <returns>SOLLAZO_BeiCheQingKuang_Model</returns>
        public SOLLAZO_BeiCheQingKuang_Model DataRowToModel(System.Data.DataRow row)
        {
            if (row != null)
            {
                Marriage_Model.SOLLAZO_BeiCheQingKuang_Model model = new Marriage_Model.SOLLAZO_BeiCheQingKuang_Model();
                // NULL reads as "" and is skipped, so the GUID stays at its default. Bad text
                // throws in new Guid.
                if (row["bcqk_id"].ToString() != "")
                {
                    model.bcqk_id = new Guid(row["bcqk_id"].ToString());
                }
                // A NULL value becomes "", not null.
                model.bcqk_value= row["bcqk_value"].ToString();
                if (row["bcqk_sort"].ToString() != "")
                {
                    // Both integer columns use int.Parse, so non-integer text throws. Empty text
                    // leaves zero-valued defaults.
                    model.bcqk_sort = int.Parse(row["bcqk_sort"].ToString());
                }
                if (row["bcqk_index"].ToString() != "")
                {
                    model.bcqk_index = int.Parse(row["bcqk_index"].ToString());
                }
                if (row["bcqk_cdate"] != null && row["bcqk_cdate"].ToString() != "")
                {
                    // DateTime.Parse interprets the text by the current culture.
                    model.bcqk_cdate = DateTime.Parse(row["bcqk_cdate"].ToString());
                }
               return model;
            }
            return null;
        }

        /// <summary>
        /// 转换数据实体集合
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <returns>SOLLAZO_BeiCheQingKuang_Model集合</returns>
        public List<SOLLAZO_BeiCheQingKuang_Model> DataTableToList(DataTable dt)
        {
            List<Marriage_Model.SOLLAZO_BeiCheQingKuang_Model> modelList = new List<Marriage_Model.SOLLAZO_BeiCheQingKuang_Model>();
            // Returns null, not an empty list, when the table has no rows.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow row in dt.Rows)
            {
                // Converts in row order, and a failure on any row throws out of the loop.
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }

        /// <summary>
        /// 被催情况的所有值
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Options()
        {
            // Selects only id and value from the DAL's TableName.
            Marriage_DBUtility.MyQuery query = new Marriage_DBUtility.MyQuery(new MyFrom(SOLLAZO_BeiCheQingKuang_DAL.TableName));
            query.AddColumn(SOLLAZO_BeiCheQingKuang_DAL.bcqk_id);
            query.AddColumn(SOLLAZO_BeiCheQingKuang_DAL.bcqk_value);
            // Sorted first by bcqk_sort, with bcqk_index deciding among equal sort values.
            query.AddOrder(SOLLAZO_BeiCheQingKuang_DAL.bcqk_sort);
            query.AddOrder(SOLLAZO_BeiCheQingKuang_DAL.bcqk_index);
            return QueryData(query);
        }
    }
}
