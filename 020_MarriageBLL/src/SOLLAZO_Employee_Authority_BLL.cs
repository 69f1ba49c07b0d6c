/*
 * Gives business-layer access to the table that links accounts to authorities, forwarding writes
 * and queries to a DAL instance and mapping rows onto models. Besides the usual operations, it can
 * delete every authority row of one account inside a caller's transaction, which the account BLL's
 * Update relies on before re-inserting the set. It can also list an account's authority ids as
 * strings in the form the account BLL parses back with new Guid.
 */
namespace Marriage_BLL {
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    using Marriage_DBUtility;
    using Marriage_Model;
    using Marriage_DAL;
    
    /// <summary>
    /// 业务逻辑类 BLL 位置：Marriage_BLL
    /// </summary>  
    public class SOLLAZO_Employee_Authority_BLL {
        /// <summary>
        /// All methods of the instance forward through this DAL reference.
        /// </summary>
        SOLLAZO_Employee_Authority_DAL service = new SOLLAZO_Employee_Authority_DAL();

        /// <summary>
        /// 创建一个参数 
        /// </summary>
        /// <param name="ColumnName">参数名</param>
        /// <param name="value">值</param>
        public SqlParameter GetParam(string ColumnName, object value) {
            return service.GetParam(ColumnName, value);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Add(SOLLAZO_Employee_Authority_Model model) {
            // Inserts with a null transaction. The overload below is the one the account BLL uses
            // to join its own transaction.
            return service.Add(model, null);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Add(SOLLAZO_Employee_Authority_Model model, SqlTransaction tran) {
            return service.Add(model, tran);
        }
        
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">页容</param>
        /// <param name="query">高级查询类</param>
        /// <param name="count">总记录</param>
        /// <returns>结果集</returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count) {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        /// <param name="query">高级查询类</param>
        /// <returns>结果集</returns>
        public DataTable QueryData(MyQuery query) {
            return service.QueryData(query);
        }

        /// <summary>
        /// 表格控件分页
        /// </summary>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount) {
            int PageCount;
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 表格控件分页
        /// </summary>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount) {
            // ToSql fixes the query text at this point. Paging then runs over that text, and both
            // counts come back through the out parameters.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Update(SOLLAZO_Employee_Authority_Model model) {
            return service.Update(model, null);;
        }

        /// <summary>  
        /// 删除
        /// </summary>  
        public int Delete(params string[] keys)
        {
            // One key is converted with new Guid, so non-Guid text throws. The 1 or 0 reflects the
            // DAL's boolean, while more keys, or none, return DeleteList's count.
            if (keys.Length == 1) {
                return service.DeleteItem(new Guid(keys[0])) ? 1 : 0;
            } else {
                return service.DeleteList(keys);
            }
        }
       
        /// <summary>
        /// 编码是否存在
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">值</param>
        public bool isExist(string columnName, object value)
        {
            // The column name appears twice, once as the column and once as the parameter name,
            // for example "ey_eaid = @ey_eaid".
            return service.isExist(string.Format("{0} = @{0}", columnName), GetParam(columnName, value));
        }

        /// <summary>
        /// 查询单行
        /// </summary>
        /// <param name="key">主键</param>
        public SOLLAZO_Employee_Authority_Model GetModel(Guid key)
        {
            DataTable dt = service.GetWhereData(string.Format("{0}=@{0}", SOLLAZO_Employee_Authority_DAL.ey_id), GetParam(SOLLAZO_Employee_Authority_DAL.ey_id, key));
            // A key lookup returning two or more rows throws. No row returns null.
            if (dt.Rows.Count == 1)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else if (dt.Rows.Count > 1)
            {
                throw (new Exception("主键查询出现多个结果数据库设计有误！"));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 数据行转换为一个对象
        /// </summary>
        public SOLLAZO_Employee_Authority_Model DataRowToModel(DataRow row)
        {
            SOLLAZO_Employee_Authority_Model model = new SOLLAZO_Employee_Authority_Model();
            if (row != null)
            {
                // Empty text means the cell was NULL, so the field is left at its default instead
                // of being parsed.
                if (row["ey_id"].ToString() != "")
                {
                    model.ey_id = new Guid(row["ey_id"].ToString());
                }
                if (row["ey_eaid"].ToString() != "")
                {
                    model.ey_eaid = new Guid(row["ey_eaid"].ToString());
                }
                if (row["ey_ayid"].ToString() != "")
                {
                    model.ey_ayid = new Guid(row["ey_ayid"].ToString());
                }
                if (row["ey_index"].ToString() != "")
                {
                    model.ey_index = Convert.ToInt32(row["ey_index"].ToString());
                }
                if (row["ey_cdate"].ToString() != "")
                {
                    model.ey_cdate = DateTime.Parse(row["ey_cdate"].ToString());
                }
                return model;
            }
            return null;
        }
        
        /// <summary>
        /// 将数据表转化为一个链表
        /// </summary>
        /// <param name="dt">数据表</param>
        public List<SOLLAZO_Employee_Authority_Model> DataTableToList(DataTable dt) {
            List<SOLLAZO_Employee_Authority_Model> reval = new List<SOLLAZO_Employee_Authority_Model>();
            // Returns null, not an empty list, when there are no rows.
            if (dt.Rows.Count == 0) {
                return null;
            }
            foreach (DataRow row in dt.Rows) {
                reval.Add(DataRowToModel(row));
            }
            return reval;
        }

        /// <summary>
        /// 删除帐户的所有权限
        /// </summary>
        public int DeleteAllAuth(Guid ey_eaid, SqlTransaction tran) {
            // Deletes every row linked to the account within the caller's transaction and returns
            // the DAL's count. If the caller rolls back, the deletions are undone as well.
            return service.DeleteWhereData(string.Format("{0}=@{0}", SOLLAZO_Employee_Authority_DAL.ey_eaid), tran, GetParam(SOLLAZO_Employee_Authority_DAL.ey_eaid, ey_eaid));
        }

        /// <summary>
        /// 获取某个账户的权限列表
        /// </summary>
        public List<string> GetAccountAuth(Guid ey_eaid) {
            // Selects only the authority id column, filtered to rows whose ey_eaid equals the
            // given account.
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_Employee_Authority_DAL.TableName));
            query.AddColumn(SOLLAZO_Employee_Authority_DAL.ey_ayid);
            query.AddParam(GetParam(SOLLAZO_Employee_Authority_DAL.ey_eaid, ey_eaid),OperType.Equals);
            // Uses the DAL's QueryData directly rather than this class's wrapper of the same name.
            DataTable dt = service.QueryData(query);


            // Unlike DataTableToList, this always returns a list, which is empty when the account
            // has no rows.
            List<string> reval = new List<string>();
            foreach (DataRow row in dt.Rows) {
                // Guid cells turn into their standard text form, the same form the account BLL's
                // Add and Update accept in their id lists.
                reval.Add(row[SOLLAZO_Employee_Authority_DAL.ey_ayid].ToString());
            }
            return reval;
        }
    }
}
