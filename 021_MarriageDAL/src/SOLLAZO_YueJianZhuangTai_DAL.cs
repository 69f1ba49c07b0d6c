/*
 * Reads and writes rows of the SOLLAZO_YueJianZhuangTai table on SQL Server. It builds SQL text
 * from the static column-name fields and sends it through SQLServerHelper. Each write and query
 * method runs inside a caller-supplied SqlTransaction or, when that is null, on
 * WebConnection.ConnectionString. The columns array lists the fields that Add and Update write
 * beside the id; yjzt_index is not in it, so it is only read back by GetWhereData. Paging is
 * handed to the SqlPagingHandler base class, and DeleteList groups single-row deletes into one
 * transaction that it opens and ends itself.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;

namespace Marriage_DAL
{
	/// <summary>
	/// SOLLAZO_YueJianZhuangTai_DAL数据访问类
	/// </summary>
	public class SOLLAZO_YueJianZhuangTai_DAL : SqlPagingHandler
	{
		/// <summary>
		/// The order here drives the column and placeholder lists in Add, Update and GetWhereData.
		/// Adding a name here without adding its parameter to the fixed arrays in Add and Update
		/// leaves a placeholder with no value.
		/// </summary>
		public string[] columns = { yjzt_value, yjzt_sort,  yjzt_cdate };
		public SqlParameter GetParam(string columnName, object value)
		{
			SqlParameter param = null;

			if (yjzt_id == columnName)
				param = yjzt_idParam(value);
			else if (yjzt_value == columnName)
				param = yjzt_valueParam(value);
			else if (yjzt_sort == columnName)
				param = yjzt_sortParam(value);
			else if (yjzt_index == columnName)
				param = yjzt_indexParam(value);
			else if (yjzt_cdate == columnName)
				param = yjzt_cdateParam(value);
			else
				throw new Exception("列名无法找到对应的参数构造方法！");

			return param;
		}

		#region 数据字段设置
		#region Model
		/// <summary>
		/// All SQL text and parameter names are built from these public static fields at call time,
		/// so changing one renames that column everywhere in this class.
		/// </summary>
		public static string TableName = "SOLLAZO_YueJianZhuangTai";
		public static string yjzt_id="yjzt_id";
		public static string yjzt_value="yjzt_value";
		public static string yjzt_sort="yjzt_sort";
		public static string yjzt_index="yjzt_index";
		public static string yjzt_cdate="yjzt_cdate";
		#endregion Model
		#endregion

		#region 参数
		/// <summary>
		/// Each builder fixes the SQL type and size for one column and sets SourceColumn to its
		/// name; the value is passed through unconverted.
		/// </summary>
		SqlParameter yjzt_idParam(object value)
		{
			return new SqlParameter("@" + yjzt_id, SqlDbType.UniqueIdentifier, 16)
			{
				SourceColumn = yjzt_id,
				Value = value,
			};
        }
		/// <summary>
		/// With Size 50, ADO.NET cuts longer strings to 50 characters before sending them.
		/// </summary>
		SqlParameter yjzt_valueParam(object value)
		{
			return new SqlParameter("@" + yjzt_value, SqlDbType.NVarChar, 50)
			{
				SourceColumn = yjzt_value,
				Value = value,
			};
        }
		SqlParameter yjzt_sortParam(object value)
		{
			return new SqlParameter("@" + yjzt_sort, SqlDbType.Int, 4)
			{
				SourceColumn = yjzt_sort,
				Value = value,
			};
        }
		SqlParameter yjzt_indexParam(object value)
		{
			return new SqlParameter("@" + yjzt_index, SqlDbType.Int, 4)
			{
				SourceColumn = yjzt_index,
				Value = value,
			};
        }
		SqlParameter yjzt_cdateParam(object value)
		{
			return new SqlParameter("@" + yjzt_cdate, SqlDbType.DateTime)
			{
				SourceColumn = yjzt_cdate,
				Value = value,
			};
		}

		#endregion

		#region MyRegion
		public bool Add(Marriage_Model.SOLLAZO_YueJianZhuangTai_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into " + TableName + "(");
			strSql.Append(yjzt_id+",");
			strSql.Append(string.Join(",", columns));;
			strSql.Append(") values (");
			strSql.Append("@" + yjzt_id+",");
			for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append("@" + columns[i]);
				if (i != columns.Length - 1)
					strSql.Append(',');
			}
			strSql.Append(") ");
			// Guid.Empty and DateTime.MinValue mean unset, so they are sent as database NULL;
			// yjzt_index gets no parameter.
			SqlParameter[] parameters = {
					yjzt_idParam(model.yjzt_id==Guid.Empty?Convert.DBNull:model.yjzt_id),
					yjzt_valueParam(model.yjzt_value),
					yjzt_sortParam(model.yjzt_sort),
					yjzt_cdateParam(model.yjzt_cdate==DateTime.MinValue?Convert.DBNull:model.yjzt_cdate)};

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
		/// Rewrites value, sort and cdate of the row whose yjzt_id matches, and the id itself is
		/// never changed. An empty Guid is sent as NULL, which under default ANSI_NULLS matches no
		/// row, so the method returns false.
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_YueJianZhuangTai_Model model, SqlTransaction tran = null)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update " + TableName + " set ");
			for (int i = 0; i < columns.Length; i++)
			{
				strSql.Append(" " + columns[i] + " = @" + columns[i] + " ");
				if (i != columns.Length - 1)
					strSql.Append(',');
			}
			strSql.Append(" where "+ yjzt_id+"=@" + yjzt_id+"  ");
			SqlParameter[] parameters = {
					yjzt_idParam(model.yjzt_id==Guid.Empty?Convert.DBNull:model.yjzt_id),
					yjzt_valueParam(model.yjzt_value),
					yjzt_sortParam(model.yjzt_sort),
					yjzt_cdateParam(model.yjzt_cdate==DateTime.MinValue?Convert.DBNull:model.yjzt_cdate)};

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

			// Runs outside any transaction.
			return DeleteItem(key, null);
		}
		/// <summary>
		/// Returns true only if a row with this key was removed; a missing key gives false rather
		/// than an error.
		/// </summary>
		public bool DeleteItem(Guid key, SqlTransaction tran)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from " + TableName + " ");
			strSql.Append(" where " + yjzt_id + "=@" + yjzt_id + " ");
			SqlParameter parameter = yjzt_idParam(key);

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
		/// Deletes each key inside one transaction on a connection it opens itself and returns how
		/// many rows were removed. Keys with no matching row are passed over. A key that is not a
		/// valid Guid string makes new Guid throw, which rolls back every delete already done and
		/// rethrows. An empty array commits nothing and returns 0.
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
					// A failing rollback is ignored so that the first exception is the one
					// rethrown.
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
		/// Returns the affected row count. The where text is appended as-is after "where", so it
		/// must hold a condition; its placeholders are bound from param.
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
		/// Runs any SQL text and returns whatever SQLServerHelper gives as the scalar result.
		/// </summary>
		public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
		{
			if (tran != null)
				return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
			else
				return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
		}
		/// <summary>
		/// Uses the given connection string instead of the default one, with no transaction.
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

		public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(" Select " + yjzt_id + "," + string.Join(",", columns));
			sb.Append("," + yjzt_index);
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
			// Paging is done by the base class's FastPageInfo, keyed on yjzt_id over this table on
			// the default connection; count is filled from it.
			return FastPageInfo(WebConnection.ConnectionString, yjzt_id, TableName, pageindex, pagesize, query, out count);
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
			// Passes straight to the base class; execSql is used as given, not built from this
			// table's fields.
			return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
		}

		/// <summary>
		/// 判断数据库中是否存在数据
		/// </summary>
		public bool isExist(string where, params SqlParameter[] param)
		{
			// The outer select yields a row only when the inner query finds a match, so the scalar
			// is non-null exactly when such a row exists.
			var sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
			if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param) != null)
				return true;
			else
				return false;
		}

		public DataTable QueryData(MyQuery query)
		{
			// Runs whatever SQL and parameters the query object produces, on the default
			// connection and never inside a transaction.
			return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
		}
		public object QueryScalarData(MyQuery query)
		{
			return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
		}
		#endregion
	}
}
