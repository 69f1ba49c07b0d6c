/*
 * Reads and writes rows of the SOLLAZO_YueShouRu table by building SQL strings from static
 * column-name fields and running them through SQLServerHelper. Writes and queries use a caller's
 * SqlTransaction when one is given and otherwise WebConnection.ConnectionString. Add and Update
 * write ysr_id plus the names in columns. ysr_index is absent from that array and only appears in
 * the select list of GetWhereData. DeleteList opens its own connection and transaction around
 * repeated DeleteItem calls, and paging delegates to the SqlPagingHandler base class.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;

namespace Marriage_DAL
{
	/// <summary>
	/// SOLLAZO_YueShouRu_DAL数据访问类
	/// </summary>
	public class SOLLAZO_YueShouRu_DAL : SqlPagingHandler
	{
		/// <summary>
		/// Add, Update and GetWhereData all iterate this array. Their parameter arrays are fixed,
		/// so a name added here also needs a matching parameter there or the SQL gets an unbound
		/// placeholder.
		/// </summary>
		public string[] columns = { ysr_value, ysr_sort,  ysr_cdate };
		public SqlParameter GetParam(string columnName, object value)
		{
			SqlParameter param = null;

			if (ysr_id == columnName)
				param = ysr_idParam(value);
			else if (ysr_value == columnName)
				param = ysr_valueParam(value);
			else if (ysr_sort == columnName)
				param = ysr_sortParam(value);
			else if (ysr_index == columnName)
				param = ysr_indexParam(value);
			else if (ysr_cdate == columnName)
				param = ysr_cdateParam(value);
			else
				throw new Exception("列名无法找到对应的参数构造方法！");

			return param;
		}

		#region 数据字段设置
		#region Model
		/// <summary>
		/// These public static strings are read each time SQL is built, so editing one changes the
		/// table or column name in every statement here.
		/// </summary>
		public static string TableName = "SOLLAZO_YueShouRu";
		public static string ysr_id="ysr_id";
		public static string ysr_value="ysr_value";
		public static string ysr_sort="ysr_sort";
		public static string ysr_index="ysr_index";
		public static string ysr_cdate="ysr_cdate";
		#endregion Model
		#endregion

		#region 参数
		/// <summary>
		/// Each builder pins one column's SQL type and size and records the column in SourceColumn,
		/// passing value through as given.
		/// </summary>
		SqlParameter ysr_idParam(object value)
		{
			return new SqlParameter("@" + ysr_id, SqlDbType.UniqueIdentifier, 16)
			{
				SourceColumn = ysr_id,
				Value = value,
			};
        }
		/// <summary>
		/// Because Size is 50, ADO.NET truncates longer text to 50 characters on send.
		/// </summary>
		SqlParameter ysr_valueParam(object value)
		{
			return new SqlParameter("@" + ysr_value, SqlDbType.NVarChar, 50)
			{
				SourceColumn = ysr_value,
				Value = value,
			};
        }
		SqlParameter ysr_sortParam(object value)
		{
			return new SqlParameter("@" + ysr_sort, SqlDbType.Int, 4)
			{
				SourceColumn = ysr_sort,
				Value = value,
			};
        }
		SqlParameter ysr_indexParam(object value)
		{
			return new SqlParameter("@" + ysr_index, SqlDbType.Int, 4)
			{
				SourceColumn = ysr_index,
				Value = value,
			};
        }
		SqlParameter ysr_cdateParam(object value)
		{
			return new SqlParameter("@" + ysr_cdate, SqlDbType.DateTime)
			{
				SourceColumn = ysr_cdate,
				Value = value,
			};
		}

		#endregion

		#region MyRegion
		public bool Add(Marriage_Model.SOLLAZO_YueShouRu_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into " + TableName + "(");
			strSql.Append(ysr_id+",");
			strSql.Append(string.Join(",", columns));;
			strSql.Append(") values (");
			strSql.Append("@" + ysr_id+",");
			for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append("@" + columns[i]);
				if (i != columns.Length - 1)
					strSql.Append(',');
			}
			strSql.Append(") ");
			// An empty Guid or DateTime.MinValue is treated as unset and sent as NULL; no
			// parameter is built for ysr_index.
			SqlParameter[] parameters = {
					ysr_idParam(model.ysr_id==Guid.Empty?Convert.DBNull:model.ysr_id),
					ysr_valueParam(model.ysr_value),
					ysr_sortParam(model.ysr_sort),
					ysr_cdateParam(model.ysr_cdate==DateTime.MinValue?Convert.DBNull:model.ysr_cdate)};

			int result = 0;
			if (tran != null)
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			else
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);

			if (result > 0)
				return true;
			return false;
		}

		/// <summary>
		/// Sets value, sort and cdate on the row matching ysr_id and leaves the key as it is. With
		/// an empty Guid the key is sent as NULL, so under default ANSI_NULLS nothing matches and
		/// false is returned.
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_YueShouRu_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update " + TableName + " set ");
			for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append(" " + columns[i] + " = @" + columns[i] + " ");
				if (i != columns.Length - 1)
					strSql.Append(',');
			}
			strSql.Append(" where " + ysr_id + "=@" + ysr_id + "  ");
			SqlParameter[] parameters = {
					ysr_idParam(model.ysr_id==Guid.Empty?Convert.DBNull:model.ysr_id),
					ysr_valueParam(model.ysr_value),
					ysr_sortParam(model.ysr_sort),
					ysr_cdateParam(model.ysr_cdate==DateTime.MinValue?Convert.DBNull:model.ysr_cdate)};

			int result = 0;
			if (tran != null)
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameters);
			else
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameters);
			if (result > 0)
				return true;
			return false;
		}

		public bool DeleteItem(Guid key)
		{

			// Runs without a transaction.
			return DeleteItem(key, null);
		}
		/// <summary>
		/// Gives false, not an exception, when no row has this key.
		/// </summary>
		public bool DeleteItem(Guid key, SqlTransaction tran)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from " + TableName + " ");
			strSql.Append(" where " + ysr_id + "=@" + ysr_id + " ");
			SqlParameter parameter = ysr_idParam(key);

			int result = 0;
			if (tran != null)
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameter);
			else
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameter);
			if (result > 0)
				return true;
			return false;
		}

		/// <summary>
		/// Runs DeleteItem for every key inside a single transaction and returns the number
		/// actually deleted. A malformed Guid string throws inside the loop, undoing earlier
		/// deletes before the exception is rethrown. A null array likewise throws inside the try.
		/// An empty array commits at once and returns 0.
		/// </summary>
		public int DeleteList(string[] keys)
		{
			int count = 0;
			using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				try
				{
					foreach (string key in keys)
					{
						if (DeleteItem(new Guid(key), tran))
							count += 1;
					}
					tran.Commit();
				}
				catch (Exception ex)
				{
					// Errors from Rollback are swallowed so the caller sees the exception that
					// caused it.
					try
					{
						tran.Rollback();
					}
					catch
					{
					}
					throw ex;
				}
			}
			return count;
		}
		#endregion

		#region 公共方法-------------------------------------------------------------
		/// <summary>
		/// The where text follows "where" unchecked, so an empty string is not allowed; the return
		/// value is the affected row count.
		/// </summary>
		public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("delete from " + TableName + " ");
			sb.Append(" where " + where + " ");
			int result = 0;
			if (tran == null)
				result = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString,
					CommandType.Text, sb.ToString(), param);
			else
				result = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sb.ToString(), param);
			return result;
		}

		public int DeleteWhereData(string where, params SqlParameter[] param)
		{
			return DeleteWhereData(where, null, param);
		}

		/// <summary>
		/// Executes caller SQL and returns the helper's scalar result, inside tran when one is
		/// given.
		/// </summary>
		public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
		{
			if (tran != null)
				return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
			else
				return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
		}
		/// <summary>
		/// Bypasses WebConnection and runs on the supplied connection string without a transaction.
		/// </summary>
		public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
		{
			return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
		}

		public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
		{
			return GetWhereData(null, where, string.Empty, commandParameters);
		}
		public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
		{
			return GetWhereData(null, where, order, commandParameters);
		}

		/// <summary>
		/// The select list is ysr_id, the columns array, then ysr_index. The where and order
		/// clauses are each added only when not empty; with both empty the result is Select
		/// ysr_id,ysr_value,ysr_sort,ysr_cdate,ysr_index From SOLLAZO_YueShouRu.
		/// </summary>
		public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(" Select " + ysr_id + "," + string.Join(",", columns));
			sb.Append("," + ysr_index);
			sb.Append(" From " + TableName + " ");
			if (where != string.Empty)
				sb.Append(" Where " + where + " ");
			if (order != string.Empty)
				sb.Append(" Order by " + order + " ");

			DataTable dt = null;
			if (tran == null)
				dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sb.ToString(), commandParameters);
			else
				dt = SQLServerHelper.DataTable(tran, CommandType.Text, sb.ToString(), commandParameters);
			return dt;
		}

		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
		{
			// Hands the page request to FastPageInfo with ysr_id as key column and this table
			// name; count receives its total.
			return FastPageInfo(WebConnection.ConnectionString, ysr_id, TableName, pageindex, pagesize, query, out count);
		}
		/// <summary>
		/// 光标分页
		/// </summary>
		/// <param name="execSql">包含分页字段的SQL</param>
		/// <param name="pageindex">页号</param>
		/// <param name="pagesize">每页条数</param>
		/// <param name="pageCount">总页数</param>
		/// <param name="recoredcount">总记录数</param>
		public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
		{
			// execSql goes to the base class unchanged, so it need not involve this table.
			return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
		}

		/// <summary>
		/// 判断数据库中是否存在数据
		/// </summary>
		public bool isExist(string where, params SqlParameter[] param)
		{
			// Select 1 returns a row only when the Exists test holds, so a null scalar means no
			// matching row.
			var sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
			if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param) != null)
				return true;
			else
				return false;
		}

		public DataTable QueryData(MyQuery query)
		{
			// Uses the query object's own SQL and parameter list on the default connection,
			// outside any transaction.
			return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
		}
		public object QueryScalarData(MyQuery query)
		{
			return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
		}
		#endregion
	}
}
