/*
 * Reads and writes rows of the SOLLAZO_VIP_Consume table in SQL Server. Each statement is built as
 * text from the static column-name fields and the columns array. Its values are bound through the
 * private per-column parameter builders. SQLServerHelper then runs it, either inside the caller's
 * SqlTransaction or, when none is given, on WebConnection.ConnectionString. Add and Update send
 * NULL for an empty Guid and for DateTime.MinValue. DeleteList groups many DeleteItem calls into
 * one transaction of its own, and the paging methods pass the table and key column to the
 * inherited SqlPagingHandler helpers.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Marriage_DBUtility;
using Marriage_Model;

namespace Marriage_DAL
{
  /// <summary>
  /// 数据访问类:SOLLAZO_VIP_Consume
  /// </summary>
  public class SOLLAZO_VIP_Consume_DAL : SqlPagingHandler
  {
    #region 基本操作
    /// <summary>
    /// Table name placed into every statement built here. This and the column-name fields are
    /// public static and not readonly, so changing one affects every instance.
    /// </summary>
    public static string TableName = "SOLLAZO_VIP_Consume";
    public static string vc_id = "vc_id";
    public static string vc_index = "vc_index";
    public static string vc_vid = "vc_vid";
    public static string vc_Amount = "vc_Amount";
    public static string vc_xflxid = "vc_xflxid";
    public static string vc_jffsid = "vc_jffsid";
    public static string vc_xfDate = "vc_xfDate";
    public static string vc_note = "vc_note";
    public static string vc_cemp = "vc_cemp";

    /// <summary>
    /// Columns written by Add and set by Update, in the order they appear in the generated SQL.
    /// vc_id is left out because it is the key and is appended separately. vc_index is left out
    /// entirely, so it is never written here and is only read back by GetWhereData.
    /// </summary>
    public string[] columns = new string[] { vc_vid, vc_Amount, vc_xflxid, vc_jffsid, vc_xfDate, vc_note, vc_cemp };

    public SqlParameter GetParam(string columnName, object value)
    {
      SqlParameter param = null;
      if (vc_id == columnName)
          param = vc_idParam(value);
      else if (vc_index == columnName)
          param = vc_indexParam(value);
      else if (vc_vid == columnName)
          param = vc_vidParam(value);
      else if (vc_Amount == columnName)
          param = vc_AmountParam(value);
      else if (vc_xflxid == columnName)
          param = vc_xflxidParam(value);
      else if (vc_jffsid == columnName)
          param = vc_jffsidParam(value);
      else if (vc_xfDate == columnName)
          param = vc_xfDateParam(value);
      else if (vc_note == columnName)
          param = vc_noteParam(value);
      else if (vc_cemp == columnName)
          param = vc_cempParam(value);
      else
          throw new Exception("列名无法找到对应的参数构造方法！"); 
      return param;
    }

    /// <summary>
    /// Each builder below names its parameter "@" plus the column and records the column as
    /// SourceColumn. Add, Update, DeleteItem and GetParam rely on these names matching the
    /// placeholders they generate.
    /// </summary>
    private SqlParameter vc_idParam(Object value)
    {
      return new SqlParameter("@vc_id", SqlDbType.UniqueIdentifier,16) { SourceColumn = vc_id, Value = value };
    }

    private SqlParameter vc_indexParam(Object value)
    {
      return new SqlParameter("@vc_index", SqlDbType.Int,4) { SourceColumn = vc_index, Value = value };
    }

    private SqlParameter vc_vidParam(Object value)
    {
      return new SqlParameter("@vc_vid", SqlDbType.UniqueIdentifier,16) { SourceColumn = vc_vid, Value = value };
    }

    private SqlParameter vc_AmountParam(Object value)
    {
        return new SqlParameter("@vc_Amount", SqlDbType.Float, 8) { SourceColumn = vc_Amount, Value = value };
    }

    private SqlParameter vc_xflxidParam(Object value)
    {
        return new SqlParameter("@vc_xflxid", SqlDbType.UniqueIdentifier, 16) { SourceColumn = vc_xflxid, Value = value };
    }

    private SqlParameter vc_jffsidParam(Object value)
    {
        return new SqlParameter("@vc_jffsid", SqlDbType.UniqueIdentifier, 16) { SourceColumn = vc_jffsid, Value = value };
    }

    private SqlParameter vc_xfDateParam(Object value)
    {
      return new SqlParameter("@vc_xfDate", SqlDbType.DateTime) { SourceColumn = vc_xfDate, Value = value };
    }

    private SqlParameter vc_noteParam(Object value)
    {
      return new SqlParameter("@vc_note", SqlDbType.NVarChar,255) { SourceColumn = vc_note, Value = value };
    }

    private SqlParameter vc_cempParam(Object value)
    {
        return new SqlParameter("@vc_cemp", SqlDbType.UniqueIdentifier, 16) { SourceColumn = vc_cemp, Value = value };
    }

    public bool Add(Marriage_Model.SOLLAZO_VIP_Consume_Model model,SqlTransaction tran)
    { 
        StringBuilder strSql=new StringBuilder();      
      strSql.Append(string.Format("insert into {0}(",TableName));
      strSql.Append(string.Format("{0},",vc_id));
      strSql.Append(string.Join(",", columns));
      strSql.Append(") values (");             
      strSql.Append(string.Format("@{0},",vc_id));
      for (int i = 0; i < columns.Length; i++)
      {
          strSql.Append(string.Format("@{0}", columns[i]));
          // A comma goes only between placeholders, so the list ends without a trailing comma
          // before the closing parenthesis.
          if (i != columns.Length - 1) strSql.Append(',');
      }
      strSql.Append(") ");

      // Guid.Empty and DateTime.MinValue are taken as "not set" and sent as DBNull, while
      // vc_Amount and vc_note go as they are. A model with an empty vc_id therefore sends NULL for
      // the key.
      SqlParameter[] parameter = new SqlParameter[] {
          vc_idParam(model.vc_id==Guid.Empty? Convert.DBNull:model.vc_id),
          vc_vidParam(model.vc_vid==Guid.Empty? Convert.DBNull:model.vc_vid),
          vc_AmountParam(model.vc_Amount),
          vc_xflxidParam(model.vc_xflxid==Guid.Empty? Convert.DBNull:model.vc_xflxid),
          vc_jffsidParam(model.vc_jffsid==Guid.Empty? Convert.DBNull:model.vc_jffsid),
          vc_xfDateParam(model.vc_xfDate==DateTime.MinValue? Convert.DBNull: model.vc_xfDate),
          vc_noteParam(model.vc_note),
          vc_cempParam(model.vc_cemp==Guid.Empty? Convert.DBNull:model.vc_cemp),
      };
      int effect = 0;
      // With a transaction, the command runs on that transaction's connection, so it commits or
      // rolls back with the caller's other work. Otherwise the helper uses the configured
      // connection string.
      if (tran !=null) 
         effect = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameter);
      else
         effect = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameter);
      if (effect > 0)
          return true;              
      return false;
    }

    public bool Update(Marriage_Model.SOLLAZO_VIP_Consume_Model model,SqlTransaction tran)
    {
      StringBuilder strSql=new StringBuilder();      
      strSql.Append(string.Format("update {0} set ",TableName));
      for (int i = 0; i < columns.Length; i++)
      {
          strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
          if (i != columns.Length - 1) strSql.Append(',');
      }
      strSql.Append(string.Format(" where {0}=@{0} ", vc_id));

      SqlParameter[] parameter = new SqlParameter[] {
          vc_idParam(model.vc_id==Guid.Empty? Convert.DBNull:model.vc_id),
          vc_vidParam(model.vc_vid==Guid.Empty? Convert.DBNull:model.vc_vid),
          vc_AmountParam(model.vc_Amount),
          vc_xflxidParam(model.vc_xflxid==Guid.Empty? Convert.DBNull:model.vc_xflxid),
          vc_jffsidParam(model.vc_jffsid==Guid.Empty? Convert.DBNull:model.vc_jffsid),
          vc_xfDateParam(model.vc_xfDate==DateTime.MinValue? Convert.DBNull: model.vc_xfDate),
          vc_noteParam(model.vc_note),
          vc_cempParam(model.vc_cemp==Guid.Empty? Convert.DBNull:model.vc_cemp),
      };
      int effect = 0;
      if (tran !=null) 
         effect = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameter);
      else
         effect = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameter);
      if (effect > 0)
          return true;              
      return false;
    }

    /// <summary>
    /// Overload without a transaction; the delete runs on the configured connection string.
    /// </summary>
    public bool DeleteItem(Guid key)
    {
        return DeleteItem(key, null);
    }

    /// <summary>
    /// Deletes by key. Returns true only when a row was removed, so an unknown key gives false
    /// rather than an error.
    /// </summary>
    public bool DeleteItem(Guid key, SqlTransaction tran)
    {
      StringBuilder strSql=new StringBuilder();
      strSql.Append(string.Format("delete from {0} ", TableName));
      strSql.Append(string.Format(" where {0}=@{0} ", vc_id));

      SqlParameter parameter = vc_idParam(key);

      int effect = 0;
      if (tran != null)
          effect = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), parameter);
      else
          effect = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), parameter);
      if (effect > 0)
          return true;              
      return false;
    }

    /// <summary>
    /// 删除一条或多条数据
    /// </summary>
    /// <param name="keys">要删除的主键值数组</param>
    /// <returns>删除的条数</returns>
    public int DeleteList(string[] keys)
    {
      // Counts keys whose delete removed a row. A repeated key finds nothing the second time and
      // is not counted. An empty array opens and commits an empty transaction and returns 0.
      int count = 0;
      using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
      {
          conn.Open();
          SqlTransaction tran = conn.BeginTransaction();
          try
          {
              foreach (string value in keys)
              {
                 // new Guid throws FormatException on a malformed string. That lands in the catch,
                 // which rolls back every delete already done in this call and rethrows.
                 if (DeleteItem(new Guid(value),tran))
                     count++;
              }
              tran.Commit();
          }
          catch (Exception ex)
          {
              // A failure during rollback is swallowed so that the exception raised is the one
              // that caused the rollback.
              try { tran.Rollback(); }
              catch { }
              throw ex;
          }
      }
      return count;
    }

    public int DeleteWhereData(string where,SqlTransaction tran, params SqlParameter[] param)
    {
        StringBuilder strSql = new StringBuilder();
        strSql.Append(string.Format("delete from {0} ", TableName));
        strSql.Append(string.Format(" where {0} ", where));

        int reuslt = 0;
        if (tran == null)
            reuslt = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param);
        else
            reuslt = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param);
        return reuslt;
    }

    public int DeleteWhereData(string where, params SqlParameter[] param)
    {
        return DeleteWhereData(where, null, param);         
    }

    /// <summary>
    /// 用sql语句直接运行一个结果
    /// </summary>
    public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
    {
        if (tran != null)
            return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
        else
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
    }

    /// <summary>
    /// Same scalar call, but on a caller-supplied connection string instead of WebConnection.
    /// </summary>
    public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
    {
        return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
    }

    public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
    {
        return GetWhereData(null, where, string.Empty, commandParameters);
    }

    public DataTable GetWhereData(string where,string order, params SqlParameter[] commandParameters)
    {
        return GetWhereData(null, where, order, commandParameters);
    }

    /// <summary>
    /// Selects vc_id, the columns and vc_index. An empty where or order leaves out its clause;
    /// otherwise the text is inserted verbatim. A null tran runs the query on the configured
    /// connection string.
    /// </summary>
    public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
    {
      StringBuilder strSql=new StringBuilder();
      strSql.Append(string.Format(" Select {0},{1}", vc_id, string.Join(",",columns)));
      strSql.Append(string.Format(",{0}", vc_index));
      strSql.Append(string.Format(" From {0} ", TableName));
      if (where != string.Empty)
      {
          strSql.Append(string.Format(" Where {0} ", where));
      }
      if (order != string.Empty)
      {
          strSql.Append(string.Format(" Order by {0} ", order));
      }
      DataTable result = null;
      if (tran == null)
          result = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), commandParameters);
      else
          result = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), commandParameters);
      return result;
    }
    #region 分页
    /// <summary>
    /// 优化版分页，需要指定的主键
    /// </summary>
    public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query,out int count)
    {
        // Passes the connection string, vc_id as the key column and the table name to the
        // inherited FastPageInfo. The total comes back through count.
        return FastPageInfo(WebConnection.ConnectionString, vc_id, TableName, pageindex, pagesize, query, out count);    
    }

    public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
    {
        // execSql is the caller's complete query. Page count and record count come back through
        // the out parameters from the inherited CursorPageInfo.
        return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount); 
    }
    #endregion

    /// <summary>
    /// 是否存在查询数据
    /// </summary>
    public bool isExist(string where, params SqlParameter[] param)
    {
        // The outer Select returns a single 1 only when the inner query matches a row; otherwise
        // it returns no row. The null check turns a non-null scalar into true.
        string sqlText = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName,where);
        if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sqlText, param) != null)
            return true;    
        return false;
    }


    public DataTable QueryData(MyQuery query)
    {
        // MyQuery supplies both the SQL text and its parameters. This always runs on the
        // configured connection string, outside any transaction.
        return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(),query.ToParameter().ToArray());
    }

    public object QueryScalarData(MyQuery query)
    {
        // Same as QueryData but returns only the first column of the first row.
        return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
    }
    #endregion
  }
}
