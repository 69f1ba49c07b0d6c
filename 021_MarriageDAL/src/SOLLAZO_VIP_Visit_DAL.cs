/*
 * Stores and reads rows of the SOLLAZO_VIP_Visit table with SQL text assembled from the static
 * column-name fields and values bound through typed SqlParameters. Add and Update walk the columns
 * array to emit their placeholders while the private builders supply the same names with their
 * types, so the two sides must agree; GetWhereData selects the same list plus vv_id and vv_index.
 * Add, Update, DeleteItem, DeleteWhereData, ExecuteScalar and GetWhereData each have an overload
 * taking an optional SqlTransaction and otherwise use WebConnection.ConnectionString, which
 * DeleteList relies on to group deletes. Paged and query-object reads go to the inherited
 * SqlPagingHandler helpers and to MyQuery's generated SQL.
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
	/// VIP客户拜访记录表
	/// </summary>
	public class SOLLAZO_VIP_Visit_DAL:SqlPagingHandler
	{
		#region 成员变量
        /// <summary>
        /// The six columns Add and Update write, in this order; vv_id is prefixed separately as the
        /// key and vv_index is never written, so Update leaves it as stored and Add leaves it to
        /// the database.
        /// </summary>
        public string[] columns = new string[] { vv_vid, vv_date, vv_content, vv_record, vv_cdate, vv_ecmp };
		#endregion

        #region 构造函数
        public SOLLAZO_VIP_Visit_DAL(){ }
		
		#endregion

		#region 成员属性
        /// <summary>
        /// Not readonly, so reassigning it at run time redirects every statement built afterwards
        /// by any instance.
        /// </summary>
        public static string TableName="SOLLAZO_VIP_Visit";
        public static string vv_id="vv_id";

        public static string vv_vid = "vv_vid";

        public static string vv_date = "vv_date";

        public static string vv_content = "vv_content";

        public static string vv_record = "vv_record";

        public static string vv_index = "vv_index";

        public static string vv_cdate = "vv_cdate";

        public static string vv_ecmp = "vv_ecmp";

		#endregion

		#region 通用方法
		/// <summary>
		/// 根据参数列名 获取对应的参数
		/// </summary>
		/// <param name="columnName">参数列名</param>
		/// <param name="value">值</param>
		/// <returns></returns>
		public SqlParameter GetParam(string columnName, object value) {
            // Finds the builder by comparing columnName with each name field using case-sensitive
            // string equality; GetParam("vv_index", 3) returns @vv_index as Int with size 4 and
            // value 3. Callers use it to bind placeholders in their own where text.
            SqlParameter param = null;

            if (vv_id == columnName) {
                param = vv_idParam(value);
            }

            else if (vv_vid == columnName) {
                param = vv_vidParam(value);
            }

            else if (vv_date == columnName) {
                param = vv_dateParam(value);
            }

            else if (vv_content == columnName) {
                param = vv_contentParam(value);
            }

            else if (vv_record == columnName) {
                param = vv_recordParam(value);
            }

            else if (vv_index == columnName) {
                param = vv_indexParam(value);
            }

            else if (vv_cdate == columnName) {
                param = vv_cdateParam(value);
            }

            else if (vv_ecmp == columnName) {
                param = vv_ecmpParam(value);
            }

            else {
                // Reached for any unknown name, including null or a differently cased one, so a
                // null parameter is never returned.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return param;
        }


 
		/// <summary>
		/// 构造vv_id 参数
		/// </summary>
		/// <param name="value">vv_id 值</param>
		/// <returns></returns>
		private SqlParameter vv_idParam(object value) {
			 return new SqlParameter("@vv_id", SqlDbType.UniqueIdentifier, 16){ SourceColumn = "vv_id", Value = value};
		}

		/// <summary>
		/// 构造vv_vid 参数
		/// </summary>
		/// <param name="value">vv_vid 值</param>
		/// <returns></returns>
		private SqlParameter vv_vidParam(object value) {
			 return new SqlParameter("@vv_vid", SqlDbType.UniqueIdentifier, 16){ SourceColumn = "vv_vid", Value = value};
		}

		/// <summary>
		/// 构造vv_date 参数
		/// </summary>
		/// <param name="value">vv_date 值</param>
		/// <returns></returns>
		private SqlParameter vv_dateParam(object value) {
			 // The visit date and the creation date both use DateTime with no size; Add and Update
			 // send DateTime.MinValue in either as NULL.
			 return new SqlParameter("@vv_date", SqlDbType.DateTime){ SourceColumn = "vv_date", Value = value};
		}

		/// <summary>
		/// 构造vv_content 参数
		/// </summary>
		/// <param name="value">vv_content 值</param>
		/// <returns></returns>
		private SqlParameter vv_contentParam(object value) {
			 // Content and record share the NVarChar length of 500 characters.
			 return new SqlParameter("@vv_content", SqlDbType.NVarChar, 500){ SourceColumn = "vv_content", Value = value};
		}

		/// <summary>
		/// 构造vv_record 参数
		/// </summary>
		/// <param name="value">vv_record 值</param>
		/// <returns></returns>
		private SqlParameter vv_recordParam(object value) {
			 return new SqlParameter("@vv_record", SqlDbType.NVarChar, 500){ SourceColumn = "vv_record", Value = value};
		}

		/// <summary>
		/// 构造vv_index 参数
		/// </summary>
		/// <param name="value">vv_index 值</param>
		/// <returns></returns>
		private SqlParameter vv_indexParam(object value) {
			 return new SqlParameter("@vv_index", SqlDbType.Int, 4){ SourceColumn = "vv_index", Value = value};
		}

		/// <summary>
		/// 构造vv_cdate 参数
		/// </summary>
		/// <param name="value">vv_cdate 值</param>
		/// <returns></returns>
		private SqlParameter vv_cdateParam(object value) {
			 return new SqlParameter("@vv_cdate", SqlDbType.DateTime){ SourceColumn = "vv_cdate", Value = value};
		}

		/// <summary>
		/// 构造vv_ecmp 参数
		/// </summary>
		/// <param name="value">vv_ecmp 值</param>
		/// <returns></returns>
		private SqlParameter vv_ecmpParam(object value) {
			 return new SqlParameter("@vv_ecmp", SqlDbType.UniqueIdentifier, 16){ SourceColumn = "vv_ecmp", Value = value};
		}

        #endregion

        #region 增删改
        /// <summary>
        /// 添加VIP_Visit 信息
        /// </summary>
        /// <param name="model">VIP_Visit 实体</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool Add(Marriage_Model.SOLLAZO_VIP_Visit_Model model, SqlTransaction tran) {
            StringBuilder strSql = new StringBuilder();

            // For this table the statement becomes "insert into
            // SOLLAZO_VIP_Visit(vv_id,vv_vid,vv_date,vv_content,vv_record,vv_cdate,vv_ecmp) values
            // (@vv_id,@vv_vid,...,@vv_ecmp) ".
            strSql.Append(string.Format("insert into {0}({1},", TableName, vv_id));

            strSql.Append(string.Join(",", columns));

            strSql.Append(") values (");

            // vv_id's placeholder comes first so the value list lines up position by position with
            // the column list written above.
            strSql.Append(string.Format("@{0},", vv_id));

            // Appends one "@name" per columns entry with a comma after every entry but the last;
            // for six entries that is five commas.
            for (int i = 0; i < columns.Length; i++) {
                strSql.Append(string.Format("@{0}", columns[i]));

                if (i != columns.Length - 1) {
                    strSql.Append(',');
                }
            }

            strSql.Append(") ");

            // Parameters are matched by name, not position, so their order here need not follow
            // columns. Empty Guids and DateTime.MinValue become DBNull, so an unset vv_date,
            // vv_cdate, vv_vid or vv_ecmp is stored as NULL; vv_content and vv_record pass through
            // as given.
            SqlParameter[] sqlparams = new SqlParameter[] {
            vv_idParam( model.vv_id==Guid.Empty?Convert.DBNull:model.vv_id ) ,
            vv_vidParam( model.vv_vid==Guid.Empty?Convert.DBNull:model.vv_vid ) ,
            vv_dateParam( model.vv_date==DateTime.MinValue?Convert.DBNull:model.vv_date ) ,
            vv_contentParam( model.vv_content ) ,
            vv_recordParam( model.vv_record ) ,
            vv_cdateParam( model.vv_cdate==DateTime.MinValue?Convert.DBNull:model.vv_cdate ) ,
            vv_ecmpParam( model.vv_ecmp==Guid.Empty?Convert.DBNull:model.vv_ecmp ) 
            };

            int rows = 0;
            // With a transaction the insert joins it on the transaction's connection; with null
            // the helper receives the connection string instead.
            if (tran != null) {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), sqlparams);
            } else {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), sqlparams);
            }

            // Returns true if the insert affected at least one row; exceptions from the helper are
            // not caught here.
            if (rows > 0) {
                return true;
            }

            return false;

        }

        /// <summary>
        /// 更新VIP_Visit 表
        /// </summary>
        /// <param name="model">VIP_Visit 实体</param>
        /// <param name="tran">事务</param>
        /// <returns></returns>
        public bool Update(Marriage_Model.SOLLAZO_VIP_Visit_Model model, SqlTransaction tran) {

            StringBuilder strSql = new StringBuilder();

            // Produces "update SOLLAZO_VIP_Visit set  vv_vid = @vv_vid , vv_date = @vv_date , ...
            // , vv_ecmp = @vv_ecmp  where vv_id=@vv_id ".
            strSql.Append(string.Format("update {0} set ", TableName));

            // All six columns are overwritten from the model, so it must carry every current
            // value; leaving vv_date at DateTime.MinValue, for example, clears it to NULL.
            for (int i = 0; i < columns.Length; i++) {
                strSql.Append(string.Format(" {0} = @{0} ", columns[i]));

                if (i != columns.Length - 1) {
                    strSql.Append(',');
                }
            }

            // vv_id appears only in the WHERE clause, so Update never changes a row's key.
            strSql.Append(string.Format(" where {0}=@{0} ", vv_id));

            // An empty vv_id becomes NULL, and "vv_id = NULL" matches nothing in SQL, so such a
            // model updates no row and Update returns false.
            SqlParameter[] sqlparams = new SqlParameter[] {
            vv_idParam( model.vv_id==Guid.Empty?Convert.DBNull:model.vv_id ) ,
            vv_vidParam( model.vv_vid==Guid.Empty?Convert.DBNull:model.vv_vid ) ,
            vv_dateParam( model.vv_date==DateTime.MinValue?Convert.DBNull:model.vv_date ) ,
            vv_contentParam( model.vv_content ) ,
            vv_recordParam( model.vv_record ) ,
            vv_cdateParam( model.vv_cdate==DateTime.MinValue?Convert.DBNull:model.vv_cdate ) ,
            vv_ecmpParam( model.vv_ecmp==Guid.Empty?Convert.DBNull:model.vv_ecmp ) 
            };

            int rows = 0;
            if (tran != null) {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), sqlparams);
            } else {
                rows = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), sqlparams);
            }

            // False means no row had the given vv_id.
            if (rows > 0) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据vv_id删除一条数据
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        public bool DeleteItem(Guid key) {

            // Delegates with a null transaction so the delete runs on its own connection.
            return DeleteItem(key, null);
        }

        /// <summary>
        /// 根据vv_id删除一条数据
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="tran">SqlTransaction</param>
        /// <returns></returns>
        public bool DeleteItem(Guid key, SqlTransaction tran) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from {0} ", TableName));
            strSql.Append(string.Format(" where {0}=@{0} ", vv_id));
            // Binds the key as a plain Guid, so Guid.Empty is sent as that value and matches only
            // a row stored with it, never a NULL key.
            SqlParameter param = vv_idParam(key);

            int i = 0;
            if (tran != null) {
                i = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
            } else {
                i = Marriage_DBUtility.SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
            }

            // Deleting an absent key is not an error; it just yields false.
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
            // Keys are parsed one by one with new Guid(key); a bad format or null entry throws,
            // undoes the deletes already made and is rethrown. The result counts rows actually
            // removed, so for keys {X, Y, Z} where only X and Z exist it returns 2 and still
            // commits. A null array throws the same way; an empty one returns 0.
            int n = 0;
            using (SqlConnection con = new SqlConnection(WebConnection.ConnectionString)) {
                con.Open();
                // One transaction spans every DeleteItem call, so either all matched rows are
                // removed or, on an exception, none are.
                SqlTransaction myTran = con.BeginTransaction();
                try {
                    foreach (string key in keys) {
                        if (DeleteItem(new Guid(key), myTran)) {
                            n++;
                        }
                    }
                    // Reached only when every key parsed and its delete ran without an exception.
                    myTran.Commit();
                } catch (Exception ex) {
                    // The inner catch keeps a failing Rollback from replacing the exception that
                    // caused it.
                    try {
                        myTran.Rollback();
                    } catch { }
                    throw ex;
                }
            }
            // The using block closes the connection before n is returned.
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
            // where is spliced in after "where" as given, so it must be non-empty SQL whose
            // placeholders appear in param; for example "vv_date < @vv_date" with
            // GetParam("vv_date", cutoff) removes every row dated before cutoff. The count of
            // deleted rows is returned.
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

            // Convenience form with no transaction.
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

            // sql can target any table; the helper's scalar result is passed back unconverted.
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

            // Runs on the connection string given instead of WebConnection, without a transaction.
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);

        }

        /// <summary>
        /// 根据WHERE数据查询符合条件的数据集
        /// </summary>
        /// <param name="where">WHERE 数据</param>
        /// <param name="commandParameters">列表</param>
        /// <returns></returns>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters) {

            // Uses string.Empty for order, so no ORDER BY is added and row order is not fixed.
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

            // Runs outside any transaction.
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
            // The select list is vv_id, then the six columns, then vv_index: eight columns in that
            // order.
            sbSql.Append(string.Format(" Select {0},{1}", vv_id, string.Join(",", columns)));
            sbSql.Append(string.Format(",{0}", vv_index));


            sbSql.Append(string.Format(" From {0} ", TableName));

            // The Where and Order by parts are added only when their string is not exactly
            // string.Empty; a null value still appends the keyword with nothing after it.
            if (where != string.Empty) {
                sbSql.Append(string.Format(" Where {0} ", where));
            }


            if (order != string.Empty) {
                sbSql.Append(string.Format(" Order by {0} ", order));
            }

            DataTable dtResult = null;

            // A transaction lets the read run on the caller's connection alongside its pending
            // writes.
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
            // Paging is done by the inherited FastPageInfo with vv_id as key column on this table;
            // pageindex, pagesize and query are passed unchanged and count receives its total.
            return FastPageInfo(WebConnection.ConnectionString, vv_id, TableName, pageindex, pagesize, query, out count);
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

            // Pages over any execSql through the inherited CursorPageInfo; both out values come
            // from that call.
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);

        }

        /// <summary>
        /// 判断是否存在数据列
        /// </summary>
        /// <param name="where">Where语句</param>
        /// <returns></returns>
        public bool isExist(string where, params SqlParameter[] param) {
            // Builds "Select 1 Where Exists (Select 1 From SOLLAZO_VIP_Visit where ...)", which
            // yields one row when any row matches and no row otherwise.
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            object obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param);
            // With no row the scalar is null, so non-null means at least one match; this check
            // always uses the configured connection and no transaction.
            if (obj != null) {
                return true;
            }
            return false;
        }

        /// <summary>   
        /// 有搜索条件的数据列表,无翻页，用于源数据列表   
        /// </summary>   
        public DataTable QueryData(MyQuery query) {
            // query.ToSql() and its parameters run as given on the configured connection, with no
            // paging and no transaction.
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        /// <summary>
        /// 查询单个数据值
        /// </summary>
        /// <param name="query">MyQuery 语句</param>
        /// <returns></returns>
        public object QueryScalarData(MyQuery query) {
            // Returns the single value of query's SQL instead of a table.
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }

        #endregion
    }
}
