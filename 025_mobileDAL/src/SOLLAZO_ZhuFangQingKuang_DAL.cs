/*
 * Reads and writes rows of the SOLLAZO_ZhuFangQingKuang table through SQLServerHelper, building
 * SQL text from the column-name constants and pairing each placeholder with a typed SqlParameter
 * from the matching helper method. Add and Update include only the columns whose model flags mark
 * them as assigned, and send DBNull.Value where the model's DBNull flag is set. The query and
 * delete methods splice caller-supplied fragments into the statement and add the WHERE or ORDER BY
 * keyword only when a fragment is not the empty string. isExist, the two paging methods and
 * GetOptions take no transaction and always use WebConnection.ConnectionString, with paging handed
 * on to the inherited SqlPagingHandler methods.
 */
using mobile_Model;
using mobile_DBUtility;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Data;

namespace mobile_DAL
{
    /// <summary>
    /// Data access for the SOLLAZO_ZhuFangQingKuang lookup table. Every method takes SQL fragments
    /// without their keywords, and each optional transaction argument decides whether the command
    /// joins the caller's transaction or opens its own connection.
    /// </summary>
    public class SOLLAZO_ZhuFangQingKuang_DAL : SqlPagingHandler
    {
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "SOLLAZO_ZhuFangQingKuang";
        #region 字段名
          
        /// <summary>
        /// Each name serves both as the SQL identifier and, prefixed with @, as the parameter name,
        /// so the SQL built by Add, Update and GetModelData matches the parameters the helpers
        /// below create.
        /// </summary>
        public const string zfqk_id = "zfqk_id";
        public const string zfqk_value = "zfqk_value";
        public const string zfqk_sort = "zfqk_sort";
        public const string zfqk_index = "zfqk_index";
        public const string zfqk_cdate = "zfqk_cdate";

        #endregion 字段名

        #region SqlParameter
        
        /// <summary>
        /// 创建zfqk_idSqlParameter
        /// </summary>
        public SqlParameter zfqk_idParam(object value)
        {
            // Typed as UniqueIdentifier, so the value is expected to be a Guid or DBNull.Value;
            // Update and GetModelData both bind the key through this helper for their Where
            // clause.
            return new SqlParameter("@zfqk_id", SqlDbType.UniqueIdentifier) { SourceColumn = zfqk_id, Value = value };
        }

        /// <summary>
        /// 创建zfqk_valueSqlParameter
        /// </summary>
        public SqlParameter zfqk_valueParam(object value)
        {
            // NVarChar with no size set on the parameter; SourceColumn records the column the
            // parameter maps to.
            return new SqlParameter("@zfqk_value", SqlDbType.NVarChar) { SourceColumn = zfqk_value, Value = value };
        }

        /// <summary>
        /// 创建zfqk_sortSqlParameter
        /// </summary>
        public SqlParameter zfqk_sortParam(object value)
        {
            return new SqlParameter("@zfqk_sort", SqlDbType.Int) { SourceColumn = zfqk_sort, Value = value };
        }

        /// <summary>
        /// 创建zfqk_indexSqlParameter
        /// </summary>
        public SqlParameter zfqk_indexParam(object value)
        {
            return new SqlParameter("@zfqk_index", SqlDbType.Int) { SourceColumn = zfqk_index, Value = value };
        }

        /// <summary>
        /// 创建zfqk_cdateSqlParameter
        /// </summary>
        public SqlParameter zfqk_cdateParam(object value)
        {
            // DateTime parameter for the date column; Add and Update pass either the model's date
            // or DBNull.Value.
            return new SqlParameter("@zfqk_cdate", SqlDbType.DateTime) { SourceColumn = zfqk_cdate, Value = value };
        }

        #endregion SqlParameter

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="tran">SqlTransaction</param>
        public bool Add(SOLLAZO_ZhuFangQingKuang_Model model, SqlTransaction tran = null)
        {
            // paramList and columnList grow together inside each if-block below; a column is
            // written only when the model's IsAssignment flag for it is set, and zfqk_index is not
            // among the inserted columns.
            List<SqlParameter> paramList = new List<SqlParameter>();
            List<string> columnList = new List<string>();
            if (model.IsAssignment_zfqk_id)
            {
                columnList.Add(zfqk_id);
                // A set DBNull flag stores NULL instead of the property value, so a column can be
                // written as NULL on purpose while still appearing in the statement.
                paramList.Add(zfqk_idParam(model.DBNull_zfqk_id ? (object)DBNull.Value : model.zfqk_id));
            }

            if (model.IsAssignment_zfqk_value)
            {
                columnList.Add(zfqk_value);
                paramList.Add(zfqk_valueParam(model.DBNull_zfqk_value ? (object)DBNull.Value :  model.zfqk_value));
            }

            if (model.IsAssignment_zfqk_sort)
            {
                columnList.Add(zfqk_sort);
                paramList.Add(zfqk_sortParam(model.DBNull_zfqk_sort ? (object)DBNull.Value : model.zfqk_sort));
            }

            if (model.IsAssignment_zfqk_cdate)
            {
                columnList.Add(zfqk_cdate);
                paramList.Add(zfqk_cdateParam(model.DBNull_zfqk_cdate ? (object)DBNull.Value : model.zfqk_cdate));
            }

            // Columns and parameters are added in the same order, so the column list and the
            // VALUES list line up one to one. With value and sort assigned this builds "INSERT
            // INTO SOLLAZO_ZhuFangQingKuang(zfqk_value,zfqk_sort) VALUES (@zfqk_value,@zfqk_sort)".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO ");
            strSql.Append(TableName);
            strSql.Append("(");
            strSql.Append(string.Join(",",columnList.ToArray()));
            strSql.Append(") VALUES (");
            foreach (string col in columnList)
            {
                strSql.Append("@");
                strSql.Append(col);
                strSql.Append(",");
            }
            // Drops the comma after the last placeholder before the closing parenthesis is
            // appended.
            strSql.Remove(strSql.Length-1, 1);
            strSql.Append(")");
            int Result = 0;
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), paramList.ToArray());
            }
            else
            {
                Result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), paramList.ToArray());
            }

            // Success means at least one row was reported as inserted by ExecuteNonQuery.
            if (Result > 0)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="tran">SqlTransaction</param>
        public bool Update(SOLLAZO_ZhuFangQingKuang_Model model, SqlTransaction tran = null)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            StringBuilder strSql=new StringBuilder();
            // zfqk_id is never placed in the Set list; it only selects the row through the Where
            // clause appended after the assignments.
            strSql.Append(string.Format("Update {0} Set ",TableName));
            
            if (model.IsAssignment_zfqk_value)
            {
                // Each assigned column appends "col = @col," and adds its parameter in the same
                // order, leaving a trailing comma for the removal step below.
                strSql.Append(string.Format("{0} = @{0},", zfqk_value));
                paramList.Add(zfqk_valueParam(model.DBNull_zfqk_value ? (object)DBNull.Value : model.zfqk_value));
            }

            if (model.IsAssignment_zfqk_sort)
            {
                strSql.Append(string.Format("{0} = @{0},", zfqk_sort));
                paramList.Add(zfqk_sortParam(model.DBNull_zfqk_sort ? (object)DBNull.Value : model.zfqk_sort));
            }

            if (model.IsAssignment_zfqk_cdate)
            {
                strSql.Append(string.Format("{0} = @{0},", zfqk_cdate));
                paramList.Add(zfqk_cdateParam(model.DBNull_zfqk_cdate ? (object)DBNull.Value : model.zfqk_cdate));
            }

            // This drops the trailing comma of the last "col = @col," pair. With only sort
            // assigned the result is "Update SOLLAZO_ZhuFangQingKuang Set zfqk_sort = @zfqk_sort
            // Where zfqk_id=@zfqk_id".
            strSql = strSql.Length > 0 ? strSql.Remove(strSql.Length - 1, 1) : strSql;
            strSql.Append(" Where zfqk_id=@zfqk_id "+" ");
            // The key parameter is added after the Set parameters and takes model.zfqk_id
            // directly, without looking at its IsAssignment or DBNull flags.
            paramList.Add(zfqk_idParam(model.zfqk_id));
            int Result = 0;
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), paramList.ToArray());
            }
            else
            {
                Result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), paramList.ToArray());
            }
            // True when the Where clause matched at least one row; an id with no row gives false
            // rather than an exception.
            if (Result > 0)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// 根据key,从数据库查询数据
        /// </summary>
        /// <param name="key">主键</param>
        /// <param name="tran">SqlTransaction</param>
        /// <returns>DataRow</returns>
        public DataRow GetModelData(Guid key, SqlTransaction tran = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select ");
            // GetAllColumn supplies all five columns in a fixed order, so callers can read the
            // returned row by these names, zfqk_index included.
            strSql.Append(GetAllColumn());
            strSql.Append(string.Format(" From {0} ", TableName));
            strSql.Append(string.Format(" Where {0}=@{0} ", zfqk_id));
            DataTable dt = null;
            if (tran == null)
            {
               dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), zfqk_idParam(key));
            }
            else
            {
               dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), zfqk_idParam(key));
            }
            // Only the first matching row is returned; when the key matches nothing the method
            // returns null, so callers must check before reading fields.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }
            return null;
        }
        
        /// <summary>
        /// 返回Table所有字段名，以逗号分隔的字符串
        /// </summary>
        /// <returns>字段名字符串</returns>
        public string GetAllColumn()
        {
            // Produces "zfqk_id, zfqk_value, zfqk_sort, zfqk_index, zfqk_cdate", the column list
            // used by GetModelData's Select.
            return string.Format("{0}, {1}, {2}, {3}, {4}",zfqk_id,zfqk_value,zfqk_sort,zfqk_index,zfqk_cdate);
        }

        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Hands the caller's complete SQL text and page settings to the inherited
            // CursorPageInfo; page and record counts come back through the out parameters.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount,out recoredcount);
        }

        public DataTable Pageing(string Column, string From, string Where, string Order, SqlParameter[] param, int pageStart, int pageEnd, out int count)
        {
            // The count runs first with the same Where, From and parameters; when it is zero an
            // empty DataTable with no columns is returned and the page query is skipped.
            count = RowNumberPageingCount(WebConnection.ConnectionString, Where, From, param);
            
            if (count == 0)
                return new DataTable();
 
            // pageStart and pageEnd go through unchanged, so their meaning is whatever
            // RowNumberPaging gives them.
            return RowNumberPaging(WebConnection.ConnectionString, Column, From, Where, Order, param, pageStart, pageEnd);           
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="where">SQL条件语句</param>
        /// <param name="param">SqlParameter参数</param>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // With where "zfqk_value=@v" this becomes "Select 1 Where Exists (Select 1 From
            // SOLLAZO_ZhuFangQingKuang WHERE zfqk_value=@v )"; the outer Select yields a row only
            // when a match exists, so a null scalar means no match, and an empty where tests
            // whether the table holds any row.
            string strSql = string.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )",TableName,where!=string.Empty?"WHERE":string.Empty,where);
            if(SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql, param)!=null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="where">SQL条件语句</param>
        /// <param name="tran">SqlTransaction</param>
        /// <param name="param">SqlParameter参数</param>
        /// <returns>返回删除的行数</returns>
        public int DeleteWhere(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // An empty where leaves out the Where keyword, so every row in the table is deleted;
            // with "zfqk_id=@zfqk_id" only the matching row is removed.
            string strSql = string.Format("Delete From {0} {1} {2} ", TableName,where!=string.Empty?"Where":string.Empty ,where);
            int Result = 0;
            if (tran != null)
            {
                Result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, param);
            }
            else
            {
                Result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            return Result;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="where">SQL条件语句</param>
        /// <param name="tran">SqlTransaction</param>
        /// <param name="param">SqlParameter参数</param>
        /// <returns>如果删除数据＞0则true，否则false</returns>
        public bool Delete(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // Turns the row count from DeleteWhere into true when at least one row was removed,
            // using the same transaction choice.
            if (DeleteWhere(where, tran, param) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 按条件取Object对象
        /// </summary>
        /// <param name="column">列名</param>
        /// <param name="where">SQL条件语句</param>
        /// <param name="tran">SqlTransaction</param>
        /// <param name="param">SqlParameter参数</param>
        public object GetScalar(string column, string where, SqlTransaction tran,params SqlParameter[] param)
        {
            // column is inserted verbatim, so it can be an expression: column "max(zfqk_sort)"
            // with an empty where gives "Select max(zfqk_sort) From SOLLAZO_ZhuFangQingKuang" and
            // returns that single value.
            string strSql = string.Format("Select {0} From {1} {2} {3} ", column, TableName,where!=string.Empty?"WHERE":string.Empty,  where);
            object result = null;
            if (tran != null)
            {
                result = SQLServerHelper.ExecuteScalar(tran, CommandType.Text, strSql, param);
            }
            else
            {
                result = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            return result;
        }

         /// <summary>
        /// 按条件取出记录
        /// </summary>
        /// <param name="column">列名</param>
        /// <param name="from">From语句</param>
        /// <param name="where">Where语句</param>
        /// <param name="order">Order语句</param>
        /// <param name="tran">SqlTransaction</param>
        /// <param name="param">SqlParameter参数</param>
        /// <returns>DataTable</returns>
        public DataTable GetData(string Column, string From, string Where, string Order, SqlTransaction tran, params SqlParameter[] param)
        {
            // From is not tied to TableName, so other tables or joins can be queried; Column
            // "zfqk_id,zfqk_value", From the table name, empty Where and Order "zfqk_sort" give a
            // Select of those two columns sorted by zfqk_sort.
            string strSql = string.Format("Select {0} From {1} {2} {3} {4} {5}  ", Column, From, Where != string.Empty ? "WHERE " : string.Empty, Where, Order != string.Empty ? "ORDER BY " : string.Empty, Order);
            DataTable dt = null;
            if (tran != null)
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql, param);
            }
            else
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            return dt;
        }

        public DataTable GetOptions()
        {
            // Returns id and value pairs sorted by zfqk_sort, with no parameters and outside any
            // transaction.
            string sql = "select zfqk_id,zfqk_value from SOLLAZO_ZhuFangQingKuang order by zfqk_sort";
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql);
        }
    }
}
