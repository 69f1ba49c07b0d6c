/*
 * Stores and reads VIP photo records for the business layer, sending most calls to one
 * SOLLAZO_VIP_Photo_DAL instance. The upload method opens its own connection and transaction. It
 * shrinks each posted image onto disk with ImageOper.MakeSmallImg, then inserts one row per image
 * through the transactional Add overload, so the rows are committed together. Reads come back as
 * DataTables, which DataRowToModel and DataTableToList turn into models; GetModel combines a keyed
 * DAL lookup with DataRowToModel. Deletion, existence checks and paging are thin wrappers over the
 * same DAL object.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using Marriage_DBUtility;
using Marriage_Model;
using Marriage_DAL;
using Marriage_Common;
using System.IO;
namespace Marriage_BLL
{	
	/// <summary>
	/// VIP照片(SOLLAZO_VIP_Photo)数据业务逻辑类
	/// </summary>
	public class SOLLAZO_VIP_Photo_BLL
	{
		/// <summary>
		/// Every method in the class goes through this one DAL object, and the class keeps no other
		/// state.
		/// </summary>
		readonly SOLLAZO_VIP_Photo_DAL service = new SOLLAZO_VIP_Photo_DAL();
        public System.Data.SqlClient.SqlParameter GetParam(string ColumnName, object value)
        {
            // Delegates to the DAL; isExist and GetModel use the same builder for their @column
            // parameters.
            return service.GetParam(ColumnName, value);
        }
        /// <summary>
        /// Saves each non-empty posted file for VIP vid under path and inserts a photo row for it
        /// inside one transaction. Returns true only after the commit, and false as soon as an
        /// image save, an insert or any other exception fails. Files with ContentLength 0 are
        /// skipped, so a collection of only empty files commits nothing and still returns true.
        /// </summary>
        public bool Add(Guid vid, System.Web.HttpFileCollection fills, string path)
        {
            using (SqlConnection conn = new SqlConnection(Marriage_DBUtility.WebConnection.ConnectionString))
            {
                conn.Open();
                // The photo rows of one call share this transaction and are committed together by
                // the single Commit after the loop.
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    // The current employee's id is read once and stamped on every row as vp_ecmp;
                    // a value that is not a Guid string throws here and ends in the outer catch,
                    // which returns false.
                    Guid emp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
                    for (int i = 0; i < fills.Count; i++)
                    {
                        var fill = fills.Get(i);
                        SOLLAZO_VIP_Photo_Model model = new Marriage_Model.SOLLAZO_VIP_Photo_Model();
                        // The row id is created before the image is saved because it also becomes
                        // the image file name, which ties the file on disk to the row.
                        model.vp_id = Guid.NewGuid();
                        string FullPath = string.Empty;
                        if (fill.ContentLength > 0)
                        {
                            //保存图片
                            string savepath = DateTime.Now.ToString("yyyy_MM");
                            // Images are grouped into one folder per month under path: the yyyy_MM
                            // format gives the year, an underscore and the two-digit month. Only
                            // this folder name, not the full path, is later stored in vp_imgPath.
                            FullPath = string.Format("{0}/{1}", path, savepath);
                            // The folder is created only when it is missing, so the first upload
                            // of a month creates it and later uploads reuse it.
                            if (!Directory.Exists(FullPath))
                            {
                                Directory.CreateDirectory(FullPath);
                            }
                            try
                            {
                                // Writes a reduced copy of the upload into FullPath, named after
                                // vp_id, with 1000 and 1000 as the size arguments; any exception
                                // here makes the whole call return false.
                                ImageOper.MakeSmallImg(fill.InputStream, FullPath, model.vp_id.ToString(), 1000, 1000);
                            }
                            catch
                            {
                                return false;
                            }
                            model.vp_imgPath = savepath;
                            model.vp_ecmp = emp;
                            // The title is the client file name without directory or extension,
                            // e.g. "wedding.jpg" becomes "wedding".
                            model.vp_title = Path.GetFileNameWithoutExtension(fill.FileName);
                            model.vp_ecmp = emp;
                            // The creation time is read again here, separately from the month used
                            // for the folder.
                            model.vp_cdate = DateTime.Now;
                            model.vp_vid = vid;
                            // Inserts through this call's transaction; a false result rolls back
                            // the rows inserted so far and tries to remove the image just written.
                            if (!this.Add(model, trans))
                            {
                                trans.Rollback();
                                File.Delete(string.Format("{0}/{1}/{2}.jpg", FullPath, model.vp_imgPath, model.vp_id.ToString()));
                                return false;
                            }
                        }
                    }
                    // Reached only after every file has been handled, so all rows become visible
                    // at once.
                    trans.Commit();
                    return true;
                }
                catch (Exception e)
                {
                    // Rollback has its own try because the transaction may already be finished,
                    // e.g. rolled back above before File.Delete threw; any error from it is
                    // swallowed so the method still returns false.
                    try
                    {
                        trans.Rollback();
                    }
                    catch { }
                    return false;
                }
            }
        }
		/// <summary>
		/// 增加实体
		/// </summary>
		/// <param name="model">实体</param>
		public bool Add( Marriage_Model.SOLLAZO_VIP_Photo_Model model ,System.Data.SqlClient.SqlTransaction tran)
		{
			 // Inserts one row through the DAL inside tran; this class has no Add overload without
			 // a transaction.
			 return service.Add( model, tran );
		}
		/// <summary>
		/// 查询数据库存储过程分页
		/// </summary>
		/// <param name="pageindex">匹配的开始结果行的索引</param>
		/// <param name="pagesize">匹配的结果行数</param>
		/// <param name="query">查询条件</param>
		/// <param name="count">总记录数</param>
		/// <returns>符合条件的数据集</returns>
		public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
		{
			return service.PageingQuery( pageindex, pagesize, query, out  count);
		}
		/// <summary>
		/// 查询数据库
		/// </summary>
		/// <param name="query">查询条件</param>
		/// <returns></returns>
		public DataTable QueryData(MyQuery query)
		{
			return service.QueryData(query);
		}
        /// <summary>
        /// 查询数据库存储过程分页
        /// </summary>
        /// <param name="pageindex">匹配的开始结果行的索引</param>
        /// <param name="pagesize">匹配的结果行数</param>
        /// <param name="query">查询条件</param>
        /// <returns>符合条件的数据集</returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int pagecount;
            // Convenience overload that discards the page count and hands back only the total
            // record count.
            return CursorQueryData(pageindex, pagesize, query,out pagecount, out recoredcount);
        }
        /// <summary>
        /// 查询数据库存储过程分页
        /// </summary>
        /// <param name="pageindex">匹配的开始结果行的索引</param>
        /// <param name="pagesize">匹配的结果行数</param>
        /// <param name="query">查询条件</param>
        /// <param name="PageCount">总页数</param>
        /// <param name="recoredcount">总记录数</param>
        /// <returns>符合条件的数据集</returns>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
        {
            // Passes the query's SQL text, not the MyQuery object, to the DAL's cursor paging,
            // which fills both totals.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }
		/// <summary>
		/// 修改实体
		/// </summary>
		/// <param name="model">实体</param>
		public bool Update( Marriage_Model.SOLLAZO_VIP_Photo_Model model )
		{
			// Passing null makes the update run without a transaction.
			return service.Update( model ,null);
		}
		/// <summary>
		/// 根据主键KeyList数组删除一个或多个记录
		/// </summary>
		/// <param name="Keys">主键列表</param>
		public int Delete(params string[] keys )
		{
		    // A single key goes through DeleteItem and its success flag becomes 1 or 0; the key
		    // must be a Guid string or new Guid throws. Any other count, including none, goes to
		    // DeleteList and its count is returned. So Delete(a) returns 1 when the row was
		    // removed, while Delete(a, b) returns what DeleteList reports.
		    if (keys.Length == 1)
		    {
                return (service.DeleteItem(new Guid(keys[0]))) ? 1 : 0;
		    }
		    return service.DeleteList( keys );
		}
		/// <summary>
		/// 判定是否存在对应的主键值
		/// </summary>
		/// <param name="columnName">字段名</param>
		/// <param name="value">主键值</param>
		/// <returns>存在返回true 不存在返回false</returns>
		public bool isExist(string columnName,object value)
		{
		      // The column name is pasted into the condition text, so only names made entirely of
		      // letters, digits and underscores pass. For example "vp_vid" is checked, while
		      // "vp_vid or 1=1" or a null name returns false without any query.
		      if (columnName == null || !System.Text.RegularExpressions.Regex.IsMatch(columnName, @"^\w+$"))
		      {
		          return false;
		      }
		      // For "vp_vid" the condition becomes "vp_vid = @vp_vid", and the value goes in as
		      // the matching parameter.
		      return service.isExist(columnName+" = @"+columnName,service.GetParam(columnName,value));
		 }
		/// <summary>
		/// 根据表主键得到一个实体
		/// </summary>
		/// <param name="key">主键</param>
		/// <returns>对应的实体模型。</returns>
		public Marriage_Model.SOLLAZO_VIP_Photo_Model GetModel(Guid key)
		{
            // Looks the row up by the DAL's key-column name, with key bound as a parameter.
            DataTable ds = service.GetWhereData(SOLLAZO_VIP_Photo_DAL.vp_id + "=@" + SOLLAZO_VIP_Photo_DAL.vp_id, service.GetParam(SOLLAZO_VIP_Photo_DAL.vp_id, key));
			// Exactly one row maps to a model. More than one throws, because the key should be
			// unique, and none returns null.
			if (ds.Rows.Count == 1)
			{
                return DataRowToModel(ds.Rows[0]);
			}else if(ds.Rows.Count > 1){
				throw(new Exception("主键查询出现多个结果数据库设计有误！"));
			}
			return null;
		}
		/// <summary>
		/// DataRow 转换为 Model
		/// </summary>
		public Marriage_Model.SOLLAZO_VIP_Photo_Model DataRowToModel(DataRow row)
		{
			Marriage_Model.SOLLAZO_VIP_Photo_Model model=new Marriage_Model.SOLLAZO_VIP_Photo_Model();
			if (row != null)
			{
				// ToString yields an empty string for DBNull, so empty columns are skipped and
				// keep the model's defaults; non-empty values must parse as Guid, int or DateTime
				// or this throws.
				if(row["vp_id"].ToString()!= string.Empty)
				{
					model.vp_id = new Guid(row["vp_id"].ToString());
				}
				if(row["vp_vid"].ToString()!= string.Empty)
				{
                    model.vp_vid = new Guid(row["vp_vid"].ToString());
				}
				// Text columns are copied as they are, so a DBNull becomes an empty string rather
				// than null.
				model.vp_title=row["vp_title"].ToString();
				model.vp_imgPath=row["vp_imgPath"].ToString();
				if(row["vp_index"].ToString()!= string.Empty)
				{
					model.vp_index=int.Parse(row["vp_index"].ToString());
				}
				if(row["vp_cdate"].ToString()!= string.Empty)
				{
					// DateTime.Parse reads the value's string form using the current culture.
					model.vp_cdate=DateTime.Parse(row["vp_cdate"].ToString());
				}
				if(row["vp_ecmp"].ToString()!= string.Empty)
				{
                    model.vp_ecmp = new Guid(row["vp_ecmp"].ToString());
				}
				return model;
			}
			// A null row gives null rather than an empty model.
			return null;
		}
		/// <summary>
		/// DataTable 转换为 List
		/// </summary>
		public List<Marriage_Model.SOLLAZO_VIP_Photo_Model> DataTableToList(DataTable dt)
		{
			var modelList = new List<Marriage_Model.SOLLAZO_VIP_Photo_Model>();
			// An empty table returns null, not an empty list, so callers must check for null; a
			// null table throws here.
			if (dt.Rows.Count == 0 )
			{
				return null;
			}
			foreach (DataRow dr in dt.Rows)
			{
				// The list keeps the table's row order.
				modelList.Add( DataRowToModel(dr) );
			}
			return modelList;
		}
	}
}
