using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_Model;
using Marriage_Common;

namespace Marriage_BLL
{
     public class SOLLAZO_ShiFouXiYan_BLL
   {
        private readonly SOLLAZO_ShiFouXiYan_DAL service = new SOLLAZO_ShiFouXiYan_DAL();

        public SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }

        public bool Add(SOLLAZO_ShiFouXiYan_Model model)
        {
            // Sends null as the transaction; the two-argument overload accepts one.
            return service.Add(model, null);
        }

        public bool Add(SOLLAZO_ShiFouXiYan_Model model, SqlTransaction tran)
        {
            return service.Add(model, tran);
        }

        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }

        public DataTable QueryData(MyQuery query)
        {
            return service.QueryData(query);
        }


        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int PageCount = 0;
            // PageCount is received from the full overload and dropped here.
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
        {
            // ToSql renders the query text that CursorPageingQuery pages over.
            string sql = query.ToSql();
            return service.CursorPageingQuery(sql, pageindex, pagesize, out PageCount, out recoredcount);
        }


        public bool Update(SOLLAZO_ShiFouXiYan_Model model)
        {
            return service.Update(model, null);
        }

        public int Delete(params string[] keys)
        {
            // Exactly one key is converted with new Guid, which throws on malformed text, and the
            // bool from DeleteItem becomes 0 or 1; otherwise the raw strings, even an empty array,
            // go to DeleteList.
            if (keys.Length == 1)
            {
                if (service.DeleteItem(new Guid(keys[0])) == false)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return service.DeleteList(keys);
            }
        }

        public bool isExist(string columnName, object value)
        {
            // For columnName "sfxy_value" the condition is "sfxy_value = @sfxy_value", and the
            // parameter is built from the same name.
            return service.isExist(string.Format("{0} = @{0}", columnName), new SqlParameter[] { service.GetParam(columnName, value) });
        }

        public SOLLAZO_ShiFouXiYan_Model GetModel(Guid key)
        {
            DataTable result = service.GetWhereData(string.Format("{0}=@{0}", SOLLAZO_ShiFouXiYan_DAL.sfxy_id), new SqlParameter[] { service.GetParam(SOLLAZO_ShiFouXiYan_DAL.sfxy_id, key) });
            // Outcomes by row count: 0 returns null, 1 returns the mapped model, and 2 or more
            // throws.
            if (result.Rows.Count == 1)
            {
                return DataRowToModel(result.Rows[0]);
            }
            else if(result.Rows.Count > 1)
            {
                throw new Exception("主键查询出现多个结果数据库设计有误！");
            }
            return null;
        }

        public SOLLAZO_ShiFouXiYan_Model DataRowToModel(DataRow row)
        {
            SOLLAZO_ShiFouXiYan_Model model = new SOLLAZO_ShiFouXiYan_Model();
            // A null row gives null; for a real row each field is read by its literal column name,
            // so the table must contain all five columns.
            if (row != null)
            {
                // Empty text from a NULL column (DBNull.ToString()) skips the parse and leaves the
                // default; sfxy_value is copied unguarded and turns NULL into an empty string.
                if (row["sfxy_id"].ToString() != "")
                {
                    model.sfxy_id = new Guid(row["sfxy_id"].ToString());
                }
                model.sfxy_value = row["sfxy_value"].ToString();
                if (row["sfxy_sort"].ToString() != "")
                {
                    model.sfxy_sort = int.Parse(row["sfxy_sort"].ToString());
                }
                if (row["sfxy_index"].ToString() != "")
                {
                    model.sfxy_index = int.Parse(row["sfxy_index"].ToString());
                }
                if (row["sfxy_cdate"].ToString() != "")
                {
                    model.sfxy_cdate = DateTime.Parse(row["sfxy_cdate"].ToString());
                }
                return model;
            }
            return null;
        }

        public List<SOLLAZO_ShiFouXiYan_Model> DataTableToList(DataTable dt)
        {
            List<SOLLAZO_ShiFouXiYan_Model> list = new List<SOLLAZO_ShiFouXiYan_Model>();
            // No rows means null, not an empty list.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow row in dt.Rows)
            {
                list.Add(DataRowToModel(row));
            }
            return list;
        }

        public DataTable Options()
        {
            MyFrom from = new MyFrom(SOLLAZO_ShiFouXiYan_DAL.TableName);
            MyQuery query = new MyQuery(from);
            query.AddColumn(SOLLAZO_ShiFouXiYan_DAL.sfxy_id);
            query.AddColumn(SOLLAZO_ShiFouXiYan_DAL.sfxy_value);
            query.AddOrder(SOLLAZO_ShiFouXiYan_DAL.sfxy_sort);
            query.AddOrder(SOLLAZO_ShiFouXiYan_DAL.sfxy_index);
            return QueryData(query);
        }
   }
}
