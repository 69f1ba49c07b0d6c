using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Marriage_Common;

namespace Marriage_DBUtility
{
    /// <summary>
    /// Two ways to read one page of rows from SQL Server, each also reporting the total count of
    /// matches.
    /// </summary>
    public abstract class SqlPagingHandler
    {
        /// <summary>
        /// Uses a 1-based pageindex: it counts distinct keys first, then nests TOP queries to take
        /// that page's keys and joins them back to MainTableMain for the shown columns.
        /// </summary>
        public DataTable FastPageInfo(string ConnectionString, string keyID, string MainTableMain, int pageindex, int pageSize, MyQuery query,out int dataCount)
        {
            string str = query.ToFastColumn();
            string str2 = query.ToFastOrderColumn();
            string fromStr = query.ToFastFrom();
            string whereStr = query.ToFastWhere();
            string testOrderColumn = query.ToFastOrder();
            string pageOrderColumn = query.ToFastPageOrder();
            string showFromStr = query.ToFastShowFrom();
            SqlParameter[] parameter = query.ToParameter().ToArray();
            DataTable dt;
            string sqlString = null;
            // The count runs on the bare where text, before it gets its WHERE prefix, because
            // SelectCount adds the keyword itself; both commands use the same parameter array.
            int serachCount = this.SelectCount(ConnectionString, fromStr, keyID, whereStr, parameter);

            dataCount = serachCount;


            // Trims the last page, e.g. pageSize 10, pageindex 3, 25 matches: selectTotalCount 30
            // drops to 25 and selectCount to 5; with 15 matches selectCount becomes -5 and an
            // empty table is returned.
            int selectCount = pageSize;
            int selectTotalCount = pageSize * pageindex;
            if (serachCount < selectTotalCount)
            {
                selectCount -= selectTotalCount - serachCount;
                selectTotalCount = serachCount;
            }
            if (selectCount > 0)
            {
                // The query's where text has no keyword, so it is added here, and an empty string
                // stays empty.
                whereStr = whereStr == string.Empty ? string.Empty : string.Format(" WHERE {0}", whereStr);

                // The inner TOP takes the first selectTotalCount distinct keys in testOrderColumn
                // order, the middle TOP keeps the last selectCount of them by pageOrderColumn, and
                // the outer select restores testOrderColumn order after the join.
                sqlString = string.Format(@"Select  
                
                {0}

                From ( SELECT TOP {1} *   

	                FROM 
                	 
	                (SELECT DISTINCT TOP {2} {3} as KeyID,{4}  FROM 
                	 
	                {5}
                	
                    {6}                  

	                ORDER BY  {7})
                	
	                AS T1  
                	
	                ORDER BY {8}

                ) as T2


                INNER JOIN {9} ON T2.KeyID = {9}.{10}
                {11}

                ORDER BY  {7}
                ", str, selectCount, selectTotalCount, keyID, str2, fromStr, whereStr, testOrderColumn, pageOrderColumn, MainTableMain, keyID, showFromStr);
            }
            else
            {
                return new DataTable();
            }

            dt = SQLServerHelper.DataTable(ConnectionString, CommandType.Text, sqlString, parameter);
            return dt;
        }

     

        /// <summary>
        /// Counts distinct keyID values rather than rows, so joins that repeat a key count it once;
        /// null or empty whereClauses means no WHERE.
        /// </summary>
        public int SelectCount(string ConnectionString, string fromStr, string keyID, string whereClauses, SqlParameter[] paramenters)
        {
            string strSql = "Select Count(*) From (Select distinct {0} From {1} {2}) as t";
            strSql = string.Format(strSql, keyID, fromStr, whereClauses == null || whereClauses == string.Empty ? "" : " WHERE " + whereClauses);
            return Convert.ToInt32(SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, strSql, paramenters));
        }

        /// <summary>
        /// Installs the Cursor_Pager procedure when it is absent, then runs it. The procedure opens
        /// a server cursor, turns its row count into a page count and fetches pagesize rows from
        /// the page's first row, e.g. page 3 of size 10 starts at row 21, and 45 rows give
        /// ceiling(4.5) = 5 pages.
        /// </summary>
        public DataTable CursorPageInfo(string ConnectionString, string execSql, int currentPage, int pagesize, out int pagecount, out int recoredcount)
        {
            string sql = @"
            create procedure Cursor_Pager
            @sql nvarchar(4000), --要执行的sql语句
            @currentpage int=2, --要显示的页码
            @pagesize int=10, --每页的大小
            @recordcount int=0 out, --记录数
            @pagecount int=0 out --总页数
            as
            set nocount on
            declare @p1 int
            exec sp_cursoropen @p1 output,@sql,@scrollopt=1,@ccopt=1,@rowcount=@pagecount output

            select @recordcount=@pagecount,@pagecount=ceiling(1.0*@pagecount/@pagesize)        
            ,@currentpage=(@currentpage-1)*@pagesize+1        
            exec sp_cursorfetch @p1,16,@currentpage,@pagesize        
            exec sp_cursorclose @p1
            ";

            string sql2 = "SELECT 1 WHERE Exists(SELECT [name] FROM sysobjects WHERE NAME = 'Cursor_Pager' and type='P')";

            // ExecuteScalar gives null when the EXISTS check returns no row, which means the
            // procedure has not been created yet.
            if (SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql2) == null)
            {//不存在
                SQLServerHelper.ExecuteNonQuery(ConnectionString, CommandType.Text, sql);

            }

            //创建Sqlcommand关联游标存储过程
            SqlParameter sql11 = new SqlParameter("@sql", SqlDbType.NVarChar);
            sql11.Value = execSql;

            SqlParameter intCurrentPage = new SqlParameter("@currentpage", SqlDbType.Int);
            intCurrentPage.Value = currentPage;

            SqlParameter intPageSize = new SqlParameter("@pagesize", SqlDbType.Int);
            intPageSize.Value = pagesize;

            SqlParameter intRecordCount = new SqlParameter("@recordCount", SqlDbType.Int);
            intRecordCount.Direction = ParameterDirection.Output;



            SqlParameter intPageCount = new SqlParameter("@pagecount", SqlDbType.Int);
            intPageCount.Direction = ParameterDirection.Output;
            DataSet myDataSet = SQLServerHelper.ExecuteDataset(ConnectionString, CommandType.StoredProcedure, "Cursor_Pager", sql11, intCurrentPage, intPageSize, intRecordCount, intPageCount);
            // Output values that come back as DBNull are reported as 0.
            recoredcount = intRecordCount.Value == DBNull.Value ? 0 : Convert.ToInt32(intRecordCount.Value);
            pagecount = intPageCount.Value == DBNull.Value ? 0 : Convert.ToInt32(intPageCount.Value);
            // The page rows are read from the second result set the procedure returns.
            return myDataSet.Tables[1];
        }
    }
}
