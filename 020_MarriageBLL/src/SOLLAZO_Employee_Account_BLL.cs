/*
 * Handles employee accounts: it forwards plain data calls to a DAL instance, maps rows onto
 * account models, and saves an account together with its authority rows. The list-taking Add and
 * Update open their own connection and transaction, write the account first, then write one
 * authority row per id through the authority BLL in that same transaction, and commit only when
 * every write succeeds. Login matches a user name and the encrypted password. The static members
 * read and clear an encrypted cookie that holds the signed-in account's eaid, and they redirect to
 * the login page by writing a script and ending the response.
 */
namespace Marriage_BLL {
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    using Marriage_DBUtility;
    using Marriage_Model;
    using Marriage_DAL;
    
    /// <summary>
    /// 业务逻辑类 BLL 位置：Marriage_BLL
    /// </summary>  
    public class SOLLAZO_Employee_Account_BLL {
        /// <summary>
        /// The only instance state; all data calls of this instance go through it.
        /// </summary>
        SOLLAZO_Employee_Account_DAL service = new SOLLAZO_Employee_Account_DAL();

        /// <summary>
        /// 创建一个参数 
        /// </summary>
        /// <param name="ColumnName">参数名</param>
        /// <param name="value">值</param>
        public SqlParameter GetParam(string ColumnName, object value) {
            return service.GetParam(ColumnName, value);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Add(SOLLAZO_Employee_Account_Model model, List<string> list) {
            // The connection comes from WebConnection.ConnectionString, and the using block
            // disposes it on every path, including the early returns.
            using (SqlConnection connection = new SqlConnection(WebConnection.ConnectionString)) {
                connection.Open();
                // The account insert and every authority insert below share this transaction, so
                // they are committed or rolled back together.
                SqlTransaction tran = connection.BeginTransaction();
                try {
                    // If the account row is not written, nothing else is attempted and the
                    // transaction is rolled back.
                    if (this.service.Add(model, tran)) {
                        Marriage_BLL.SOLLAZO_Employee_Authority_BLL authB = new SOLLAZO_Employee_Authority_BLL();
                        // Each string must be Guid-formatted text naming an authority. An empty
                        // list commits the account with no authority rows, and a null list throws
                        // into the catch below.
                        foreach (string item in list) {
                            Marriage_Model.SOLLAZO_Employee_Authority_Model authM = new SOLLAZO_Employee_Authority_Model();
                            // Each authority row gets a fresh id and today's timestamp, and it is
                            // linked to the account by the account's eaid, which the model must
                            // already carry.
                            authM.ey_id = Guid.NewGuid();
                            authM.ey_eaid = model.eaid;
                            authM.ey_ayid = new Guid(item);
                            authM.ey_cdate = DateTime.Now;
                            if (!authB.Add(authM, tran)) {
                                // One failed authority insert undoes the account insert as well.
                                tran.Rollback();
                                return false;
                            }
                        }
                        // Commit runs only after every id in the list has been written.
                        tran.Commit();

                        return true;
                    } else {
                        tran.Rollback();
                        return false;
                    }
                } catch {
                    // Any exception, such as malformed id text or a database error, triggers a
                    // rollback. A failure of the rollback itself is ignored, so the method still
                    // returns false rather than throwing.
                    try {
                        tran.Rollback();
                    } catch {
                        /* 无需任何处理 */
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Add(SOLLAZO_Employee_Account_Model model, SqlTransaction tran) {
            // Lets a caller include the account insert in a transaction it already holds, without
            // touching authority rows.
            return service.Add(model, tran);
        }
        
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">页容</param>
        /// <param name="query">高级查询类</param>
        /// <param name="count">总记录</param>
        /// <returns>结果集</returns>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count) {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        /// <param name="query">高级查询类</param>
        /// <returns>结果集</returns>
        public DataTable QueryData(MyQuery query) {
            return service.QueryData(query);
        }

        /// <summary>
        /// 表格控件分页
        /// </summary>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount) {
            int PageCount;
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 表格控件分页
        /// </summary>
        public DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount) {
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Update(SOLLAZO_Employee_Account_Model model) {
            // Updates the account only, outside any transaction, and leaves its authority rows as
            // they are.
            return service.Update(model, null);;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Update(SOLLAZO_Employee_Account_Model model, List<string> list) {
            using (SqlConnection connection = new SqlConnection(WebConnection.ConnectionString)) {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();
                try {
                    // Replaces the account's authority set inside one transaction. The account row
                    // is updated first, and its existing authority rows are deleted before the new
                    // ones are written.
                    if (this.service.Update(model,tran)) {
                        Marriage_BLL.SOLLAZO_Employee_Authority_BLL authB = new SOLLAZO_Employee_Authority_BLL();
                        //删除所有权限
                        authB.DeleteAllAuth(model.eaid, tran);
                        // The delete above has already run in this transaction, so the list
                        // becomes the complete new set. For example, an account holding A and B
                        // that is given [B, C] ends with B and C, each under a new row id.
                        foreach (string item in list) {
                            Marriage_Model.SOLLAZO_Employee_Authority_Model authM = new SOLLAZO_Employee_Authority_Model();
                            authM.ey_id = Guid.NewGuid();
                            authM.ey_eaid = model.eaid;
                            authM.ey_ayid = new Guid(item);
                            authM.ey_cdate = DateTime.Now;
                            if (!authB.Add(authM, tran)) {
                                tran.Rollback();
                                return false;
                            }
                        }
                        // Commit runs only after the update, the delete and every insert have
                        // succeeded.
                        tran.Commit();

                        return true;
                    } else {
                        tran.Rollback();
                        return false;
                    }
                } catch {
                    try {
                        // As in Add, an exception leads to a best-effort rollback and a false
                        // result.
                        tran.Rollback();
                    } catch {
                        /* 无需任何处理 */
                    }
                }

                return false;
            }
        }

        /// <summary>  
        /// 删除
        /// </summary>  
        public int Delete(params string[] keys)
        {
            if (keys.Length == 1) {
                // A single key must parse as a Guid and gives 1 or 0. Any other number of keys is
                // passed as strings to DeleteList.
                return service.DeleteItem(new Guid(keys[0])) ? 1 : 0;
            } else {
                return service.DeleteList(keys);
            }
        }
       
        /// <summary>
        /// 编码是否存在
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">值</param>
        public bool isExist(string columnName, object value)
        {
            // columnName is used both as the column and as the parameter name in the filter text.
            return service.isExist(string.Format("{0} = @{0}", columnName), GetParam(columnName, value));
        }

        /// <summary>
        /// 查询单行
        /// </summary>
        /// <param name="key">主键</param>
        public SOLLAZO_Employee_Account_Model GetModel(Guid key)
        {
            System.Data.DataTable dt = service.GetWhereData(string.Format("{0}=@{0}", SOLLAZO_Employee_Account_DAL.eaid), GetParam(SOLLAZO_Employee_Account_DAL.eaid, key));
            // One row gives the model, more than one throws, and none gives null.
            if (dt.Rows.Count == 1)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else if (dt.Rows.Count > 1)
            {
                throw (new Exception("主键查询出现多个结果数据库设计有误！"));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 数据行转换为一个对象
        /// </summary>
        public SOLLAZO_Employee_Account_Model DataRowToModel(DataRow row)
        {
            SOLLAZO_Employee_Account_Model model = new SOLLAZO_Employee_Account_Model();
            if (row != null)
            {
                // Empty text from a NULL cell leaves the Guid, date and number fields at their
                // defaults.
                if (row["eaid"].ToString() != "")
                {
                    model.eaid = new Guid(row["eaid"].ToString());
                }
                if (row["ea_eid"].ToString() != "")
                {
                    model.ea_eid = new Guid(row["ea_eid"].ToString());
                }
                model.ea_user = row["ea_user"].ToString();
                model.ea_pass = row["ea_pass"].ToString();
                if (row["ea_cdate"].ToString() != "")
                {
                    model.ea_cdate = DateTime.Parse(row["ea_cdate"].ToString());
                }
                if (row["ea_index"].ToString() != "")
                {
                    model.ea_index = Convert.ToInt32(row["ea_index"].ToString());
                }
                model.ea_note = row["ea_note"].ToString();
                // For ea_islogin and ea_isAdmin alike, "1" or any casing of "true" reads as true,
                // other text as false, and NULL leaves the default.
                if (row["ea_islogin"].ToString() != "")
                {
                    if ((row["ea_islogin"].ToString() == "1") || (row["ea_islogin"].ToString().ToLower() == "true"))
                    {
                        model.ea_islogin = true;
                    }
                    else
                    {
                        model.ea_islogin = false;
                    }
                }
                if (row["ea_isAdmin"].ToString() != "")
                {
                    if ((row["ea_isAdmin"].ToString() == "1") || (row["ea_isAdmin"].ToString().ToLower() == "true"))
                    {
                        model.ea_isAdmin = true;
                    }
                    else
                    {
                        model.ea_isAdmin = false;
                    }
                }
                return model;
            }
            return null;
        }
        
        /// <summary>
        /// 将数据表转化为一个链表
        /// </summary>
        /// <param name="dt">数据表</param>
        public List<SOLLAZO_Employee_Account_Model> DataTableToList(DataTable dt) {
            List<SOLLAZO_Employee_Account_Model> reval = new List<SOLLAZO_Employee_Account_Model>();
            // No rows returns null instead of an empty list.
            if (dt.Rows.Count == 0) {
                return null;
            }
            foreach (DataRow row in dt.Rows) {
                reval.Add(DataRowToModel(row));
            }
            return reval;
        }

        /// <summary>
        /// 登录
        /// </summary>
        public SOLLAZO_Employee_Account_Model Login(string username, string password) {
            // The password is encrypted with the shared key before comparison, so a match needs
            // the stored ea_pass to hold text encrypted the same way with the same key.
            DataTable dt = service.GetWhereData(string.Format("{0} = @{0} AND {1}=@{1}"
                , SOLLAZO_Employee_Account_DAL.ea_user
                , SOLLAZO_Employee_Account_DAL.ea_pass), GetParam(SOLLAZO_Employee_Account_DAL.ea_user, username), service.GetParam(SOLLAZO_Employee_Account_DAL.ea_pass, Marriage_Common.EncryptString.Encrypt(password, Marriage_Common.EncryptString.passKey)));
            // If several rows match, the first is returned. No match returns null.
            if (dt.Rows.Count > 0) {
                return DataRowToModel(dt.Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 管理账户GUID 7bd26d7d-38b0-429b-a369-fdc220cb7212
        /// </summary>
        public static readonly string AccountManager = "7bd26d7d-38b0-429b-a369-fdc220cb7212";
        /// <summary>
        /// SystemUser is the cookie name that isAdminLogin reads and AdminExist clears.
        /// </summary>
        public static string SystemUser = "25175_Marriage_Admin";
        public static string UserEmployee = "25175_Marriage_Admin_Emp";

        /// <summary>
        /// Resolved once, when the class's static fields are first initialised.
        /// </summary>
        private static string LoginUrl = Marriage_Common.StaticOper.ResolveUrl("~/marriage/login/Login.aspx");

        /// <summary>
        /// 是否是管理员，如果没有登录返回到登陆面面
        /// </summary>
        public static bool AdminNotLoginBack() {
            // When no admin is signed in, back writes a confirm script and ends the response, so
            // the false return is reached only if processing continues after that.
            if (!SOLLAZO_Employee_Account_BLL.isAdminLogin()) {
                SOLLAZO_Employee_Account_BLL.back(SOLLAZO_Employee_Account_BLL.LoginUrl, true, "你还未登录或登录已超时！");
            } else {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 系统用管理雇员账户是否登录
        /// </summary>
        public static bool isAdminLogin() {
            // The cookie value is read through CookieEncrypt's decryption. An absent or empty
            // value counts as not signed in.
            string userid = Marriage_Common.CookieEncrypt.GetEncryptedCookieValue(SOLLAZO_Employee_Account_BLL.SystemUser);
            // The && short-circuit parses the value as a Guid only when it is non-empty, and
            // malformed text throws FormatException. The value then counts only if an account row
            // with that eaid exists.
            if (userid != null && userid != "" && new Marriage_BLL.SOLLAZO_Employee_Account_BLL().isExist(SOLLAZO_Employee_Account_DAL.eaid, new Guid(userid))) return true;
            else return false;
        }

        /// <summary>
        /// 系统雇员账户不存在时返回到系统管理登录页
        /// </summary>
        public static void AdminExist() {
            // The cookie value is blanked and its expiry is set to yesterday, so the browser
            // discards it on the next response.
            System.Web.HttpContext.Current.Response.Cookies[SOLLAZO_Employee_Account_BLL.SystemUser].Value = "";
            System.Web.HttpContext.Current.Response.Cookies[SOLLAZO_Employee_Account_BLL.SystemUser].Expires = System.DateTime.Now.AddDays(-1);
            // Redirects without a prompt, since confirm is false.
            SOLLAZO_Employee_Account_BLL.back(SOLLAZO_Employee_Account_BLL.LoginUrl, false, "");
        }

        /// <summary>
        /// 得到用户的GUID
        /// </summary>
        public static string getUser(string key) {
            // Returns the decrypted value of the named cookie. With the SystemUser key, that is
            // the value isAdminLogin checks against eaid.
            return Marriage_Common.CookieEncrypt.GetEncryptedCookieValue(key);
        }

        /// <summary>
        /// Writes a script that navigates the browser, then ends the response, so code after a call
        /// to back does not normally run.
        /// </summary>
        public static void back(string url, bool confirm, string message) {
            string script = null;
            // With confirm set, the message is shown with "！" appended. OK loads the url in the
            // top window and Cancel loads it in the current frame, so both choices leave the page.
            if (confirm)
            {
                script = "<Script Language='JavaScript'>if ( window.confirm('" + message + "！')) { top.location.href='" + url + "' }else{ location.href='" + url + "' } </script>";
            }
            else
            {
                // Without confirm, the top window goes straight to the url.
                script = "<Script Language='JavaScript'>top.location.href='" + url + "'</script>";
            }
            System.Web.HttpContext.Current.Response.Write(script);
            System.Web.HttpContext.Current.Response.End();
        }

        /// <summary>
        /// 修改系统配置文件中管理员的账户密码
        /// </summary>
        public bool UpdateSysAdminUserAndPass(string UserName, string Password)
        {
            // The password is encrypted with the same key that Login uses, so the stored value can
            // later match a login attempt.
            return service.UpdateSysAdminUserAndPass(UserName, Marriage_Common.EncryptString.Encrypt(Password, Marriage_Common.EncryptString.passKey));
        }
    }
}
