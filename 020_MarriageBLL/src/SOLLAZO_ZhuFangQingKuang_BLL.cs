/*
 * Wraps one DAL object for the ZhuFangQingKuang table and passes inserts, updates, deletes and
 * queries through to it, adding row-to-model conversion on top. Reads come back from the DAL as a
 * DataTable and go through DataRowToModel, either one row at a time or a whole table at once
 * through DataTableToList. GetModel and Options build their own filter or column list before
 * calling the DAL. Delete picks single-key or multi-key removal by how many keys it gets. The
 * private DAL object is the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;
using Marriage_Model;
using Marriage_DAL;

namespace Marriage_BLL
{
	/// <summary>
    /// SOLLAZO_ZhuFangQingKuang业务逻辑类
	/// </summary>
    public class SOLLAZO_ZhuFangQingKuang_BLL
    {
        /// <summary>
        /// Created with the BLL, so each BLL instance has its own DAL object, and every method
        /// below goes through it.
        /// </summary>
        private readonly SOLLAZO_ZhuFangQingKuang_DAL service = new SOLLAZO_ZhuFangQingKuang_DAL();

        /// <summary>
        /// 得到一个参数对象
        /// </summary>
        /// <param name="ColumnName">字段名</param>
        /// <param name="value">值</param>
        /// <returns>SqlParameter</returns>
        public SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(SOLLAZO_ZhuFangQingKuang_Model model)
        {
            return service.Add(model);
        }
        /// <summary>
        /// 增加一条数据(事务)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool Add(SOLLAZO_ZhuFangQingKuang_Model model, SqlTransaction tran)
        {
            return service.Add(model, tran);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="query"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// 查询表中的所有数据
        /// </summary>
        /// <returns></returns>
        public DataTable QueryData(MyQuery query)
        {
            return service.QueryData(query);
        }
        /// <summary>
        /// 光标分页查询,降序
        /// </summary>
        /// <param name="query">MyQuery对象</param>
        /// <param name="recoredcount">数据总记录数</param>
        /// <returns></returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int PageCount;
            // The page count from the five-argument overload is thrown away, so only the record
            // total reaches the caller.
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }
        /// <summary>
        /// 光标分页查询,降序
        /// </summary>
        /// <param name="query">MyQuery对象</param>
        /// <param name="recoredcount">数据总记录数</param>
        /// <returns></returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
        {
            // The query becomes SQL text through ToSql before paging, whereas PageingQuery hands
            // the MyQuery object itself to the DAL.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="model">传入一个完整的对象实体</param>
        /// <returns></returns>
        public bool Update(SOLLAZO_ZhuFangQingKuang_Model model)
        {
            return service.Update(model);
        }

        /// <summary>
        /// 删除一条数据(完整版)
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public int Delete(params string[] keys)
        {
            // Exactly one key takes the single-item path, and its bool is mapped to 1 or 0 so the
            // result is a count either way. Two or more keys, or an empty array, go to DeleteList.
            if (keys.Length == 1)
            {
                // The string must be in Guid format, or the Guid constructor throws before the DAL
                // is reached.
                if (service.DeleteItem(new Guid(keys[0])))
                    return 1;
                else
                    return 0;
            }
            else
            {
                //删除多条数据
                return service.DeleteList(keys);
            }
        }
        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">参数</param>
        /// <returns>bool值</returns>
        public bool isExist(string columnName, object value)
        {
            // The column name serves as both the column and the placeholder name, e.g. "zfqk_value
            // = @zfqk_value", and the value is bound through GetParam.
            return service.isExist(string.Format("{0} = @{0}", columnName), new System.Data.SqlClient.SqlParameter[] { service.GetParam(columnName, value) });
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public SOLLAZO_ZhuFangQingKuang_Model GetModel(System.Guid key)
        {
            // Filters on the key column, using a parameter built from the Guid.
            DataTable dt = service.GetWhereData(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id + "=@" + SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id, service.GetParam(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id, key));
            // One row maps to a model. More than one row means the key is not unique, and an
            // exception is raised. Zero rows fall through to null.
            if (dt.Rows.Count == 1)
                return DataRowToModel(dt.Rows[0]);
            else if (dt.Rows.Count > 1)
                throw new Exception("主键查询出现多个结果数据库设计有误！");

            return null;
        }

        #region 得到一个对象实体
        /// <summary>
        /// 将DataRow转换为Model对象
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>SOLLAZO_ZhuFangQingKuang_Model</returns>
        public SOLLAZO_ZhuFangQingKuang_Model DataRowToModel(DataRow row)
        {
            if (row == null) return null;

            SOLLAZO_ZhuFangQingKuang_Model info = new SOLLAZO_ZhuFangQingKuang_Model();

            // A DBNull field becomes an empty string through ToString, so each check skips null
            // columns and the model keeps its default. For example, a null zfqk_sort never reaches
            // int.Parse.
            if (row["zfqk_id"].ToString() != String.Empty)
            {
                info.zfqk_id = new System.Guid(row["zfqk_id"].ToString());
            }
            // No check here, so a null value column becomes an empty string.
            info.zfqk_value = row["zfqk_value"].ToString();
            if (row["zfqk_sort"].ToString() != String.Empty)
            {
                info.zfqk_sort = int.Parse(row["zfqk_sort"].ToString());
            }
            if (row["zfqk_index"].ToString() != String.Empty)
            {
                info.zfqk_index = int.Parse(row["zfqk_index"].ToString());
            }
            if (row["zfqk_cdate"].ToString() != String.Empty)
            {
                // Parsed from its text form with DateTime.Parse, which follows the current
                // culture.
                info.zfqk_cdate = DateTime.Parse(row["zfqk_cdate"].ToString());
            }
            return info;
        }

        /// <summary>
        /// 将DataTable装换为List<Model>集合
        /// </summary>
        /// <param name="dt">DataTable数据表</param>
        /// <returns>List<SOLLAZO_ZhuFangQingKuang_Model>类型的集合</returns>
        public List<SOLLAZO_ZhuFangQingKuang_Model> DataTableToList(DataTable dt)
        {
            List<SOLLAZO_ZhuFangQingKuang_Model> list = new List<SOLLAZO_ZhuFangQingKuang_Model>();
            // An empty table gives null, not an empty list, so callers must check for null before
            // iterating.
            if (dt.Rows.Count == 0)
                return null;
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }
        #endregion


        public DataTable Options()
        {
            // Selects only the id and value columns, with sort requested before index, to build a
            // list of choices ordered by those two columns.
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_ZhuFangQingKuang_DAL.TableName));
            query.AddColumn(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id);
            query.AddColumn(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_value);
            query.AddOrder(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_sort);
            query.AddOrder(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_index);

            return QueryData(query);
        }

    }
}
