/*
 * Provides data access for the SOLLAZO_GongZuoDiDian table. It builds parameterized insert,
 * update, delete and select statements from the static column-name fields and runs them through
 * SQLServerHelper, either on a caller's SqlTransaction or on a connection from
 * WebConnection.ConnectionString. The columns array drives both the SQL text and the placeholder
 * names, and each private builder gives one column a fixed parameter type, so text and parameters
 * stay in step. Paging goes to the inherited SqlPagingHandler methods. DeleteList wraps repeated
 * DeleteItem calls in its own transaction, so a failure part-way undoes the earlier deletions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Marriage_Model;
using Marriage_DBUtility;
using System.Text;

namespace Marriage_DAL
{
  ///<summary>
  ///数据层操作类:SOLLAZO_GongZuoDiDian
  ///</summary>
  public class SOLLAZO_GongZuoDiDian_DAL : SqlPagingHandler
  {
       #region 私有变量
       ///<summary>
       ///表名
       ///</summary>
       public static string TableName = "SOLLAZO_GongZuoDiDian";
       ///<summary>
       ///表主键字段
       ///</summary>
       public static string gzdd_id  ="gzdd_id";
       ///<summary>
       ///地点字段
       ///</summary>
       public static string gzdd_value  ="gzdd_value";
       ///<summary>
       ///排序字段
       ///</summary>
       public static string gzdd_sort  ="gzdd_sort";
       ///<summary>
       ///标识号字段
       ///</summary>
       public static string gzdd_index  ="gzdd_index";
       ///<summary>
       ///操作日期字段
       ///</summary>
       public static string gzdd_cdate  ="gzdd_cdate";
       #endregion
       
       #region 创建参数
       ///<summary>
       ///可写入的列名
       ///</summary>
       public string[] columns = new string[] { gzdd_value, gzdd_sort, gzdd_cdate };
       ///<summary>
       ///根据列名构建参数
       ///</summary>	
	   public SqlParameter GetParam(string columnName,object value)
	   {	   
	   // Maps a column name to its typed parameter builder. The match is exact and case-sensitive,
	   // so "GZDD_ID" falls through to the exception. Unlike columns, this also accepts the key
	   // and index names, so callers can get a parameter for any of the five columns, for example
	   // for the where and param arguments of the query and delete methods.
	   SqlParameter param=null;
	    if(gzdd_id==columnName)
                {
                param=gzdd_idParam(value);
                }
	     else if(gzdd_value==columnName)
                {
                param=gzdd_valueParam(value);
                }
	     else if(gzdd_sort==columnName)
                {
                param=gzdd_sortParam(value);
                }
	     else if(gzdd_index==columnName)
                {
                param=gzdd_indexParam(value);
                }
	     else if(gzdd_cdate==columnName)
                {
                param=gzdd_cdateParam(value);
                }
		else
			{
			// Any name other than the five column fields ends here with a general Exception rather
			// than a null parameter.
			throw new Exception("列名无法找到对应的参数构造方法！");
		    }
		 return param;   
       }
		
       /// <summary>
       /// 构建主键sql参数
       /// </summary>		
       private SqlParameter gzdd_idParam(object value)
       {
           // The key travels as a 16-byte uniqueidentifier. SourceColumn only matters for
           // DataAdapter mapping, because every call here binds by the @ name.
           return new SqlParameter("@gzdd_id",SqlDbType.UniqueIdentifier,16)
           {
           SourceColumn ="gzdd_id",
           Value =value
           };
       }
       /// <summary>
       /// 构建地点sql参数
       /// </summary>		
       private SqlParameter gzdd_valueParam(object value)
       {
           // Size 50 caps the location text sent at 50 characters.
           return new SqlParameter("@gzdd_value",SqlDbType.NVarChar,50)
           {
           SourceColumn ="gzdd_value",
           Value =value
           };
       }
       /// <summary>
       /// 构建排序sql参数
       /// </summary>		
       private SqlParameter gzdd_sortParam(object value)
       {
           // The sort value is sent as a 4-byte int.
           return new SqlParameter("@gzdd_sort",SqlDbType.Int,4)
           {
           SourceColumn ="gzdd_sort",
           Value =value
           };
       }
       /// <summary>
       /// 构建标识号sql参数
       /// </summary>		
       private SqlParameter gzdd_indexParam(object value)
       {
           // The index column is never written by Add or Update, so this builder is reached only
           // through GetParam.
           return new SqlParameter("@gzdd_index",SqlDbType.Int,4)
           {
           SourceColumn ="gzdd_index",
           Value =value
           };
       }
       /// <summary>
       /// 构建操作日期sql参数
       /// </summary>		
       private SqlParameter gzdd_cdateParam(object value)
       {
           // No size is given. It is sent as SQL Server datetime, whose range starts far later
           // than DateTime.MinValue.
           return new SqlParameter("@gzdd_cdate",SqlDbType.DateTime)
           {
           SourceColumn ="gzdd_cdate",
           Value =value
           };
       }

       #endregion
       #region 增加、修改、刪除記錄
       /// <summary>
       /// 创建新记录
       /// </summary>
       public bool Add(SOLLAZO_GongZuoDiDian_Model model, SqlTransaction tran = null)
       {
       	   StringBuilder strSql=new StringBuilder();
           // Builds the text from TableName, the key and columns. With the current fields it reads
           // insert into SOLLAZO_GongZuoDiDian(gzdd_id,gzdd_value,gzdd_sort,gzdd_cdate) values
           // (@gzdd_id,@gzdd_value,@gzdd_sort,@gzdd_cdate).
           strSql.Append(string.Format("insert into {0}(",TableName));
           strSql.Append(string.Format("{0},",gzdd_id));
            strSql.Append(string.Join(",", columns));
           strSql.Append(") values (");
           strSql.Append(string.Format("@{0},",gzdd_id));
           // Commas go only between placeholders. For three columns one is appended after i=0 and
           // after i=1, but not after i=2.
           for (int i = 0; i < columns.Length; i++)
           {
              strSql.Append(string.Format("@{0}", columns[i]));
              if(i!=columns.Length-1){strSql.Append(',');}
           }
           strSql.Append(") ");
           // The parameter list is written by hand, so a column added to columns also needs a
           // parameter here and in Update. Guid.Empty and DateTime.MinValue are treated as unset
           // and sent as DBNull, since MinValue would fall outside the datetime range. gzdd_value
           // and gzdd_sort are passed as given.
           SqlParameter[] parameters ={ 

                     gzdd_idParam(model.gzdd_id==Guid.Empty?Convert.DBNull:model.gzdd_id),
                     gzdd_valueParam(model.gzdd_value),
                     gzdd_sortParam(model.gzdd_sort),
                     gzdd_cdateParam(model.gzdd_cdate==DateTime.MinValue?Convert.DBNull:model.gzdd_cdate)};
           int r=0;
           // A caller's transaction keeps the insert inside its unit of work. Without one, the
           // statement runs on its own connection from WebConnection.ConnectionString.
           if(tran!=null)
           {
            r=  SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(), parameters);
                   }
           else
           {
               r=  SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(), parameters);

           }
           // The result is true when at least one row was affected.
           if (r > 0)
           {
               return true;
           }
           else
           {
               return false;
           }
       }
       /// <summary>
       /// 更新一条记录
       /// </summary>
       public bool Update(SOLLAZO_GongZuoDiDian_Model model, SqlTransaction tran = null)
       {
       	StringBuilder strSql=new StringBuilder();
			// Produces update SOLLAZO_GongZuoDiDian set  gzdd_value = @gzdd_value , gzdd_sort =
			// @gzdd_sort , gzdd_cdate = @gzdd_cdate  where gzdd_id=@gzdd_id. Every writable column
			// is overwritten from the model, not just the changed ones.
			strSql.Append(string.Format("update {0} set ",TableName));
			for (int i = 0; i < columns.Length; i++) {
				 strSql.Append(string.Format(" {0} = @{0} ", columns[i]));
				if(i!=columns.Length-1){strSql.Append(',');}
			}
           // The key column is written literally here instead of through gzdd_id, so changing that
           // field does not change this clause.
           strSql.Append(" where gzdd_id=@gzdd_id  ");
           SqlParameter[] parameters ={ 

                     gzdd_idParam(model.gzdd_id==Guid.Empty?Convert.DBNull:model.gzdd_id),
                     gzdd_valueParam(model.gzdd_value),
                     gzdd_sortParam(model.gzdd_sort),
                     gzdd_cdateParam(model.gzdd_cdate==DateTime.MinValue?Convert.DBNull:model.gzdd_cdate)};
           int r=0;
           if(tran!=null)
           {
            r=  SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(), parameters);
           }
           else
           {
               r=  SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(), parameters);
           }
           // False means no row carried that key.
           if (r > 0)
           {
               return true;
           }
           else
           {
               return false;
           }
       }
       
       /// <summary>
       /// 删除主键字段的记录
       /// </summary>
       public bool DeleteItem(Guid key)
       {
          // Shortcut that deletes outside any transaction.
          return DeleteItem(key,null);
       }
       /// <summary>
       /// 删除主键字段的记录
       /// </summary>
       public bool DeleteItem(Guid key,SqlTransaction tran)
        {
       	    StringBuilder strSql=new StringBuilder();
            strSql.Append(string.Format("delete from {0} ",TableName));
            // The statement reads delete from SOLLAZO_GongZuoDiDian  where gzdd_id=@gzdd_id.
            // Unlike in Add and Update, Guid.Empty is sent as is rather than as DBNull.
            strSql.Append(string.Format(" where {0}=@{0} ",gzdd_id));
            SqlParameter parameter=gzdd_idParam(key);
           int r=0;
           if(tran!=null)
           {
             r=  SQLServerHelper.ExecuteNonQuery(tran,CommandType.Text, strSql.ToString(), new SqlParameter[] { parameter });
           }
           else
           {
               
             r=  SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(), new SqlParameter[] { parameter });

           }
           // Returns true only if the key matched a row. A missing key is not an error.
           if (r > 0)
           {
               return true;
           }
           else
           {
               return false;
           }
       
       }
       /// <summary>
       /// 删除主键字段的记录
       /// </summary>
       public int DeleteList(string[] keys)
       {
           // Counts the keys whose delete removed a row. Unknown keys are skipped without aborting
           // the batch. An empty array commits an empty transaction and returns 0.
           int result=0;
           using(SqlConnection cnn=new SqlConnection(WebConnection.ConnectionString))
           {
               cnn.Open();
               // One transaction covers the whole batch, and each DeleteItem call receives it.
               SqlTransaction tran=cnn.BeginTransaction();
               try
               {
                   foreach(string key in keys)
                   {
                       // new Guid(key) throws FormatException on a malformed string. That lands in
                       // the catch, which rolls back the deletions already made for earlier keys.
                       if (DeleteItem(new Guid(key), tran))
                       {
                           result++;
                       }
                   }
                   // The commit happens only after every key has been processed.
                   tran.Commit();
               }
               catch (Exception ex)
               {
                   try
                   {
                       // A failed rollback is swallowed, so the exception that triggered the
                       // rollback is the one rethrown.
                       tran.Rollback();
                   }
                   catch
                   {

                   }
                   throw ex;
               }
           }
           // The using block has disposed the connection by the time the count is returned.
           return result;
       }
       /// <summary>
       /// 根据删除指定条件的记录
       /// </summary>
       public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
       {
       	    StringBuilder strSql=new StringBuilder();
            // The where text is pasted into the statement as is, so values belong in param as @
            // parameters, for example from GetParam. The text must not be empty, because the where
            // keyword is always written. Returns the number of rows deleted, which is 0 when
            // nothing matched.
            strSql.Append(string.Format("delete from {0} ",TableName));
            strSql.Append(string.Format(" where {0} ",where));
            int r=0;
           if(tran ==null)
           {
             r=  SQLServerHelper.ExecuteNonQuery( WebConnection.ConnectionString,CommandType.Text, strSql.ToString(), param);
           }
           else
           {
             r=  SQLServerHelper.ExecuteNonQuery(tran , CommandType.Text, strSql.ToString(), param);
           }
           return r;
       
       }
        /// <summary>
       /// 根据删除指定条件的记录
       /// </summary>
       public int DeleteWhereData(string where,params SqlParameter[] param)
       {
       	    // Same delete, with no transaction.
       	    return DeleteWhereData(where,null,param);
       
       }

       #endregion
         #region 执行sql方法
       /// <summary>
       /// 执行sql方法
       /// </summary>
       /// <param name="sql"></param>
       /// <param name="commandParameters"></param>
       /// <param name="tran"></param>
       /// <returns></returns>
       public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
       {
          // Runs any sql, not only against this table. It uses the caller's transaction when one
          // is given, otherwise the default connection.
          if(tran!=null)
          {
           return  SQLServerHelper.ExecuteScalar(tran,CommandType.Text, sql, commandParameters);
          }
          else
          {
           return  SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text, sql, commandParameters);
          }

       }
       /// <summary>
       /// 执行指定连接字符串数据库的sql语句
       /// </summary>
       /// <param name="ConnectionString">连接字符串，请注意数据库类型必修是SqlServer。不然会出错</param>
       /// <param name="sql"></param>
       /// <param name="commandParameters"></param>
       /// <returns></returns>
       public object ExecuteScalar(string ConnectionString ,string sql, params SqlParameter[] commandParameters)
       {
           // Targets whatever database ConnectionString names instead of WebConnection's.
           return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
       }

       #endregion
       #region 查询方法

       /// <summary>
       /// Passes string.Empty as order, so no Order by clause is written.
       /// </summary>
       public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
       {
           return GetWhereData (null,where ,string.Empty, commandParameters);
        
       }
       /// <summary>
       /// Runs outside any transaction.
       /// </summary>
       public DataTable GetWhereData(string where,string order, params SqlParameter[] commandParameters)
       {
           return GetWhereData (null,where ,order, commandParameters);
        
       }
       public DataTable GetWhereData(SqlTransaction tran,string where,string order, params SqlParameter[] commandParameters)
       {
           StringBuilder strSql=new StringBuilder();
           // The column list is the key, then the writable columns, then gzdd_index, giving Select
           // gzdd_id,gzdd_value,gzdd_sort,gzdd_cdate,gzdd_index From SOLLAZO_GongZuoDiDian. The
           // returned table has its columns in that order.
           strSql.Append(string.Format(" Select {0},{1}",gzdd_id,string.Join(",",columns )));
           strSql.Append(string.Format(",{0}", gzdd_index));
           strSql.Append(string.Format(" From {0} ",TableName));
           // Only string.Empty omits a clause. Any other where or order text is inserted verbatim,
           // for example "gzdd_sort>@gzdd_sort" with order "gzdd_sort desc".
           if(where!=string.Empty)
           {
            strSql.Append(string.Format(" Where {0} ",where));
           }
           if(order!=string.Empty)
           {
           	strSql.Append(string.Format(" Order by {0} ",order));
           }
           DataTable dt=null;
           // A null tran reads on the default connection. A given tran lets the read see
           // uncommitted changes made within it.
           if(tran==null)
           {
            dt= SQLServerHelper.DataTable(WebConnection.ConnectionString,CommandType.Text, strSql.ToString(), commandParameters);
           }
           else
           {
               
            dt= SQLServerHelper.DataTable(tran,CommandType.Text, strSql.ToString(), commandParameters);
           
           }
           return dt;
       }
       /// <summary>
       /// 分页获取数据
       /// </summary>
       /// <param name="pageindex">起始页</param>
       /// <param name="pagesize">每页行数</param>
       /// <param name="query">条件</param>
       /// <returns></returns>
       public DataTable PageingQuery(int pageindex,int pagesize, MyQuery query, out int count)
       {
           // The inherited FastPageInfo does the paging, given the key column and table name, and
           // it fills count.
           return FastPageInfo(WebConnection.ConnectionString, gzdd_id, TableName, pageindex, pagesize, query, out count);
       }

       /// <summary>
       /// 游标分页获取数据
       /// </summary>
       /// <param name="execSql"></param>
       /// <param name="pageindex"></param>
       /// <param name="pagesize"></param>
       /// <param name="pageCount"></param>
       /// <param name="recoredcount"></param>
       /// <returns></returns>
       public DataTable CursorPageingQuery(string execSql,int pageindex, int pagesize, out int pageCount, out int recoredcount)
       {
           // execSql goes straight to the inherited CursorPageInfo, which fills pageCount and
           // recoredcount.
           return base.CursorPageInfo(WebConnection.ConnectionString,execSql, pageindex, pagesize, out pageCount, out recoredcount);
       }

       /// <summary>
       /// 测试指定条件的记录是否存在
       /// </summary>
       public bool isExist(string where,params SqlParameter[] param)
       {
          // Select 1 Where Exists (...) yields one row holding 1 when a match exists and no row
          // otherwise. The test relies on the scalar being null in the no-row case. It always uses
          // the default connection, never a transaction.
          string sql=string.Format("Select 1 Where Exists (Select 1 From {0} where {1})",TableName,where);
          if(SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,CommandType.Text, sql, param)!=null)
          {
             return true;
          }
          return false;
       }

       /// <summary>
       /// 查询数据
       /// </summary>
       /// <param name="query"></param>
       /// <returns></returns>
       public DataTable QueryData(MyQuery query)
       {
           // query supplies both the SQL text and its parameters. This class's table plays no
           // part.
           return SQLServerHelper.DataTable(WebConnection.ConnectionString,
                       CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
       }

       /// <summary>
       /// 查询数据，返回单一的结果
       /// </summary>
       /// <param name="query"></param>
       /// <returns></returns>
       public object QueryScalarData(MyQuery query)
       {
           // Works like QueryData but returns only the scalar result.
           return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString,
                        CommandType.Text, query.ToSql(), query.ToParameter().ToArray());

       }

       #endregion
  }
}
