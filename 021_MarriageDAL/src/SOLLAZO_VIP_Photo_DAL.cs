/*
 * Maps rows of the SOLLAZO_VIP_Photo table to parameterized SQL for insert, update, delete and
 * select, and hands paging to the inherited SqlPagingHandler helpers. The static name fields feed
 * both the SQL text and the columns array, while each private builder attaches the matching
 * SqlDbType and size, so Add, Update and GetWhereData keep placeholders and parameters in step.
 * Add, Update, DeleteItem, DeleteWhereData, ExecuteScalar and GetWhereData each have an overload
 * taking a SqlTransaction, and fall back to WebConnection.ConnectionString when it is null;
 * DeleteList uses this to run many deletes in one transaction.
 */
using System;
using System.Linq;
using System.Text;
using Marriage_DBUtility;
using System.Data;
using System.Data.SqlClient;
using Marriage_DAL;
namespace Marriage_DAL
{
	/// <summary>
	/// VIP用户自定义图片表
	/// </summary>
	public class SOLLAZO_VIP_Photo_DAL:SqlPagingHandler
	{
		#region 成员变量
        /// <summary>
        /// Columns written by Add and Update, in SQL order; vp_id is added separately as the key
        /// and vp_index is left out, so an insert leaves its value to the database and an update
        /// never changes it. The array is built per instance from the static names as they stand
        /// when the object is created.
        /// </summary>
        public string[] columns = new string[] { vp_vid, vp_title, vp_imgPath, vp_cdate, vp_ecmp };
		#endregion

        #region 构造函数
        public SOLLAZO_VIP_Photo_DAL(){ }
		
		#endregion

		#region 成员属性
        /// <summary>
        /// Public static and not readonly, so any assignment changes the table name in every
        /// statement built afterwards.
        /// </summary>
        public static string TableName="SOLLAZO_VIP_Photo";
        public static string vp_id="vp_id";

        public static string vp_vid = "vp_vid";

        public static string vp_title = "vp_title";

        public static string vp_imgPath = "vp_imgPath";

        public static string vp_index = "vp_index";

        public static string vp_cdate = "vp_cdate";

        public static string vp_ecmp = "vp_ecmp";

		#endregion

		#region 通用方法
		/// <summary>
		/// 根据参数列名 获取对应的参数
		/// </summary>
		/// <param name="columnName">参数列名</param>
		/// <param name="value">值</param>
		/// <returns></returns>
		public SqlParameter GetParam(string columnName, object value) {
            // Compares columnName with each name field using case-sensitive string equality and
            // returns a new typed parameter; GetParam("vp_title", "Summer") gives @vp_title as
            // NVarChar(50) with value "Summer". Any other name, including "VP_TITLE" or null,
            // reaches the exception. It is the only public way to get a vp_index parameter, which
            // callers can bind in the where text of the query methods.
            SqlParameter param = null;

            if (vp_id == columnName) {
                param = vp_idParam(value);
            }

            else if (vp_vid == columnName) {
                param = vp_vidParam(value);
            }

            else if (vp_title == columnName) {
                param = vp_titleParam(value);
            }

            else if (vp_imgPath == columnName) {
                param = vp_imgPathParam(value);
            }

            else if (vp_index == columnName) {
                param = vp_indexParam(value);
            }

            else if (vp_cdate == columnName) {
                param = vp_cdateParam(value);
            }

            else if (vp_ecmp == columnName) {
                param = vp_ecmpParam(value);
            }

            else {
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }


 
		/// <summary>
		/// 构造vp_id 参数
		/// </summary>
		/// <param name="value">vp_id 值</param>
		/// <returns></returns>
		private SqlParameter vp_idParam(object value) {
			 // Size 16 is the byte length of a Guid; the value is used as given, so any mapping to
			 // NULL is done by the caller, as Add and Update do.
			 return new SqlParameter("@vp_id", SqlDbType.UniqueIdentifier, 16){ SourceColumn = "vp_id", Value = value};
		}

		/// <summary>
		/// 构造vp_vid 参数
		/// </summary>
		/// <param name="value">vp_vid 值</param>
		/// <returns></returns>
		private SqlParameter vp_vidParam(object value) {
			 return new SqlParameter("@vp_vid", SqlDbType.UniqueIdentifier, 16){ SourceColumn = "vp_vid", Value = value};
		}

		/// <summary>
		/// 构造vp_title 参数
		/// </summary>
		/// <param name="value">vp_title 值</param>
		/// <returns></returns>
		private SqlParameter vp_titleParam(object value) {
			 // The title and image path builders share the NVarChar length of 50 characters.
			 return new SqlParameter("@vp_title", SqlDbType.NVarChar, 50){ SourceColumn = "vp_title", Value = value};
		}

		/// <summary>
		/// 构造vp_imgPath 参数
		/// </summary>
		/// <param name="value">vp_imgPath 值</param>
		/// <returns></returns>
		private SqlParameter vp_imgPathParam(object value) {
			 return new SqlParameter("@vp_imgPath", SqlDbType.NVarChar, 50){ SourceColumn = "vp_imgPath", Value = value};
		}

		/// <summary>
		/// 构造vp_index 参数
		/// </summary>
		/// <param name="value">vp_index 值</param>
		/// <returns></returns>
		private SqlParameter vp_indexParam(object value) {
			 return new SqlParameter("@vp_index", SqlDbType.Int, 4){ SourceColumn = "vp_index", Value = value};
		}

		/// <summary>
		/// 构造vp_cdate 参数
		/// </summary>
		/// <param name="value">vp_cdate 值</param>
		/// <returns></returns>
		private SqlParameter vp_cdateParam(object value) {
			 return new SqlParameter("@vp_cdate", SqlDbType.DateTime){ SourceColumn = "vp_cdate", Value = value};
		}

		/// <summary>
		/// 构造vp_ecmp 参数
		/// </summary>
		/// <param name="value">vp_ecmp 值</param>
		/// <returns></returns>
		private SqlParameter vp_ecmpParam(object value) {
			 return new SqlParameter("@vp_ecmp", SqlDbType.UniqueIdentifier, 16){ SourceColumn = "vp_ecmp", Value = value};
		}

        #endregion

        #region 增删改
        /// <summary>
        /// 添加VIP_Photo 信息
        /// </summary>
        /// <param name="model">VIP_Photo 实体</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool Add(Marriage_Model.SOLLAZO_VIP_Photo_Model model, SqlTransaction tran) {
            // Builds "insert into
            // SOLLAZO_VIP_Photo(vp_id,vp_vid,vp_title,vp_imgPath,vp_cdate,vp_ecmp) values
            // (@vp_id,@vp_vid,@vp_title,@vp_imgPath,@vp_cdate,@vp_ecmp) ", with vp_id first in
            // both lists ahead of the shared columns array.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(string.Format("insert into {0}({1},", TableName, vp_id));

            strSql.Append(string.Join(",", columns));

            strSql.Append(") values (");

            strSql.Append(string.Format("@{0},", vp_id));

            // The comma goes between items only, so the value list has one placeholder per columns
            // entry and no trailing comma.
            for (int i = 0; i < columns.Length; i++) {
                strSql.Append(string.Format("@{0}", columns[i]));

                if (i != columns.Length - 1) {
                    strSql.Append(',');
                }
            }

            strSql.Append(") ");

            // Guid.Empty and DateTime.MinValue are sent as NULL instead of as literal values, so
            // an unset model field stores NULL; vp_id is mapped the same way, so a model with an
            // empty id tries to insert NULL for the key. The title and image path strings are
            // passed unchanged.
            SqlParameter[] sqlparams = new SqlParameter[] {
            vp_idParam( model.vp_id==Guid.Empty?Convert.DBNull:model.vp_id ) ,
            vp_vidParam( model.vp_vid==Guid.Empty?Convert.DBNull:model.vp_vid ) ,
            vp_titleParam( model.vp_title ) ,
            vp_imgPathParam( model.vp_imgPath ) ,
            vp_cdateParam( model.vp_cdate==DateTime.MinValue?Convert.DBNull:model.vp_cdate ) ,
            vp_ecmpParam( model.vp_ecmp==Guid.Empty?Convert.DBNull:model.vp_ecmp ) 
            };

            int rows = 0;
            // A non-null transaction runs the command on its connection so it commits or rolls
            // back with the caller's other work; otherwise the helper receives the configured
            // connection string.
            if (tran != null) {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), sqlparams);
            } else {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), sqlparams);
            }

            // Success means at least one row was affected; exceptions from the helper are not
            // caught here.
            if (rows > 0) {
                return true;
            }

            return false;

        }

        /// <summary>
        /// 更新VIP_Photo 表
        /// </summary>
        /// <param name="model">VIP_Photo 实体</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool Update(Marriage_Model.SOLLAZO_VIP_Photo_Model model, SqlTransaction tran) {

            StringBuilder strSql = new StringBuilder();

            // Produces "update SOLLAZO_VIP_Photo set  vp_vid = @vp_vid , vp_title = @vp_title ,
            // ... where vp_id=@vp_id "; every column in the array is overwritten, so a model field
            // left empty or at MinValue sets that column to NULL instead of keeping its stored
            // value.
            strSql.Append(string.Format("update {0} set ", TableName));

            for (int i = 0; i < columns.Length; i++) {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));

                if (i != columns.Length - 1) {
                    strSql.Append(',');
                }
            }

            strSql.Append(string.Format(" where {0}=@{0} ", vp_id));

            // The vp_id parameter is used only by the WHERE clause; an empty id becomes NULL, and
            // since vp_id = NULL matches no row, Update then returns false.
            SqlParameter[] sqlparams = new SqlParameter[] {
            vp_idParam( model.vp_id==Guid.Empty?Convert.DBNull:model.vp_id ) ,
            vp_vidParam( model.vp_vid==Guid.Empty?Convert.DBNull:model.vp_vid ) ,
            vp_titleParam( model.vp_title ) ,
            vp_imgPathParam( model.vp_imgPath ) ,
            vp_cdateParam( model.vp_cdate==DateTime.MinValue?Convert.DBNull:model.vp_cdate ) ,
            vp_ecmpParam( model.vp_ecmp==Guid.Empty?Convert.DBNull:model.vp_ecmp ) 
            };

            int rows = 0;
            if (tran != null) {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), sqlparams);
            } else {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), sqlparams);
            }

            if (rows > 0) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据vp_id删除一条数据
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        public bool DeleteItem(Guid key) {

            // Passing null makes the two-argument overload run on its own connection.
            return DeleteItem(key, null);
        }

        /// <summary>
        /// 根据vp_id删除一条数据
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="tran">SqlTransaction</param>
        /// <returns></returns>
        public bool DeleteItem(Guid key, SqlTransaction tran) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", vp_id));
            // The Guid key is bound directly, so Guid.Empty is compared as a value, unlike in Add
            // and Update where it becomes NULL.
            SqlParameter param = vp_idParam(key);

            int i = 0;
            if (tran != null) {
                i = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            } else {
                i = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }

            // True only when a row with that vp_id existed and was removed; a missing key gives
            // false without an error.
            if (i > 0) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 事务批量删除
        /// </summary>
        /// <param name="keys">删除物件数组</param>
        /// <returns></returns>
        public int DeleteList(string[] keys) {
            // Each key string goes through new Guid(key), so a malformed or null entry throws and
            // rolls back every delete made before it. n counts only keys that removed a row: for
            // keys {A, A, B} where A and B exist, the second A finds nothing and the result is 2.
            // An empty array commits an empty transaction and returns 0.
            int n = 0;
            using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString)) {
                con.Open();
                // Every DeleteItem call shares this transaction, so the deletes are committed
                // together or not at all.
                SqlTransaction myTran = con.BeginTransaction();
                try {
                    foreach (string key in keys) {
                        if (DeleteItem(new Guid(key), myTran)) {
                            n++;
                        }
                    }
                    myTran.Commit();
                } catch (Exception ex) {
                    // Errors from Rollback itself are swallowed so that the exception that caused
                    // the rollback is the one rethrown.
                    try {
                        myTran.Rollback();
                    } catch { }
                    throw ex;
                }
            }
            return n;
        }

        /// <summary>
        /// 根据Where 语句删除一些无用的数据
        /// </summary>
        /// <param name="where">Where语句</param>
        /// <param name="tran">事务</param>
        /// <param name="param">WHERE 语句使用到的参数</param>
        /// <returns></returns>
        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param) {
            // The where text is placed after "where" as given and param supplies its placeholders;
            // for example "vp_vid=@vp_vid" with GetParam("vp_vid", id) removes every row with that
            // vp_vid. Returns the number of rows deleted, 0 when none match.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(string.Format("delete from {0} ", TableName));
            sbSql.Append(string.Format(" where {0} ", where));

            int i = 0;
            if (tran == null) {
                i = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sbSql.ToString(), param);
            } else {
                i = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sbSql.ToString(), param);
            }

            return i;
        }

        /// <summary>
        /// 根据Where 语句删除一些无用的数据
        /// </summary>
        /// <param name="where">Where语句</param>
        /// <param name="param">WHERE 语句使用到的参数</param>
        /// <returns></returns>
        public int DeleteWhereData(string where, params SqlParameter[] param) {

            return DeleteWhereData(where, null, param);
        }

        #endregion
        #region 获取数据方法

        /// <summary>
        /// 查询表中字段数据
        /// </summary>
        /// <param name="tran">事务对象</param>
        /// <param name="sql">查询语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns></returns>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters) {

            // Runs any caller SQL, not limited to this table, and returns the helper's scalar
            // result unchanged.
            if (tran != null) {

                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            } else {
                return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
            }
        }

        /// <summary>
        /// 查询表中字段数据
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="sql">Sql执行语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns></returns>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters) {

            // Uses the given connection string in place of WebConnection.ConnectionString and
            // takes no transaction.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);

        }

        /// <summary>
        /// 根据WHERE数据查询符合条件的数据集
        /// </summary>
        /// <param name="where">WHERE 数据</param>
        /// <param name="commandParameters">列表</param>
        /// <returns></returns>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters) {

            return GetWhereData(null, where, string.Empty, commandParameters);

        }

        /// <summary>
        /// 根据WHERE数据查询符合条件的数据集
        /// </summary>
        /// <param name="where">WHERE 数据</param>
        /// <param name="order">排序数据</param>
        /// <param name="commandParameters">列表</param>
        /// <returns></returns>
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters) {

            return GetWhereData(null, where, order, commandParameters);
        }

        /// <summary>
        /// 根据WHERE数据查询符合条件的数据集
        /// </summary>
        /// <param name="tran">事务对象</param>
        /// <param name="where">WHERE 数据</param>
        /// <param name="order">排序数据</param>
        /// <param name="commandParameters">列表</param>
        /// <returns></returns>
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters) {

            StringBuilder sbSql = new StringBuilder();
            // Selects vp_id, the columns array and then vp_index, so result columns come in the
            // order vp_id, vp_vid, vp_title, vp_imgPath, vp_cdate, vp_ecmp, vp_index.
            sbSql.Append(string.Format(" Select {0},{1}", vp_id, string.Join(",", columns)));
            sbSql.Append(string.Format(",{0}", vp_index));


            sbSql.Append(string.Format(" From {0} ", TableName));

            // Only an exact empty string skips the clause; a null where or order is not equal to
            // string.Empty and still appends the keyword.
            if (where != string.Empty) {
                sbSql.Append(string.Format(" Where {0} ", where));
            }


            if (order != string.Empty) {
                sbSql.Append(string.Format(" Order by {0} ", order));
            }

            DataTable dtResult = null;

            // Same transaction-or-connection choice as the write methods, so a read can join the
            // caller's transaction.
            if (tran == null) {
                dtResult = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sbSql.ToString(), commandParameters);
            } else {
                dtResult = SQLServerHelper.DataTable(tran, CommandType.Text, sbSql.ToString(), commandParameters);
            }

            return dtResult;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageindex">第几页</param>
        /// <param name="pagesize">每页多少数据</param>
        /// <param name="query">查询条件</param>
        /// <param name="count">数据总数</param>
        /// <returns></returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count) {
            // Hands paging to the inherited FastPageInfo with vp_id as the key column and this
            // table's name; count receives the total from that helper.
            return FastPageInfo(WebConnection.ConnectionString, vp_id, TableName, pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 游标查询
        /// </summary>
        /// <param name="execSql">查询执行语句</param>
        /// <param name="pageindex">第几页</param>
        /// <param name="pagesize">每页多少数据</param>
        /// <param name="pageCount">页面总数</param>
        /// <param name="recoredcount">总共记录数</param>
        /// <returns></returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount) {

            // execSql is passed through unchanged, so it may query any table; both out values come
            // from CursorPageInfo.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);

        }

        /// <summary>
        /// 判断是否存在数据列
        /// </summary>
        /// <param name="where">Where语句</param>
        /// <returns></returns>
        public bool isExist(string where, params SqlParameter[] param) {
            // The outer select yields a row only when the inner query matches, so with no match
            // the scalar result is null and the method returns false; the value 1 itself is never
            // inspected.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param);
            if (obj != null) {
                return true;
            }
            return false;
        }

        /// <summary>   
        /// 有搜索条件的数据列表,无翻页，用于源数据列表   
        /// </summary>   
        public DataTable QueryData(MyQuery query) {
            // Runs the SQL and parameters produced by query on the configured connection, with no
            // paging and no transaction.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 查询单个数据值
        /// </summary>
        /// <param name="query">MyQuery 语句</param>
        /// <returns></returns>
        public object QueryScalarData(MyQuery query) {
            // Like QueryData, but returns only the first cell of the result.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        #endregion
    }
}
