/*
 * Lets an authorized admin view and change two configuration rows, a user name and an encrypted
 * password, each looked up by a fixed Guid key. Page_Load shows the stored user name only on first
 * load, so a postback keeps what was typed. btnSubmit_Click then saves both rows inside one SQL
 * transaction, so they change together or not at all.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Model;
using Marriage_Common;
using Marriage_DAL;
using System.Data.SqlClient;
using Marriage_DBUtility;

public partial class marriage_admin_duanxin_setInfoConfig : System.Web.UI.Page
{
    SOLLAZO_Config_BLL bll = new SOLLAZO_Config_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        if (auth.NotContains(SOLLAZO_Config_BLL.duanxinfasongConfig))
        {
            Response.Write("无效权限"); Response.End();
        }
        // Without this check, each postback would reload the stored value and overwrite the edit
        // before btnSubmit_Click reads it.
        if (!IsPostBack)
        {
            Guid usernameKey = Guid.Parse("8124ACB9-4E09-4DE1-ADEF-7733E7F13AAE");
            SOLLAZO_Config_Model item = bll.GetModel(usernameKey);
            txtUser.Text = item.c_value;
        }
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        #region
        string username = txtUser.Text.Trim();
        // The password box is never prefilled, so a save encrypts and stores a new password only
        // when one was typed this time.
        string password = txtPass.Text.Trim();
        string passwordKey = "52107F6B-04AA-4992-9F67-F8085CB869A2";

        // The user name row is always updated, even when unchanged. When the password box is
        // empty, mod2 keeps the value it was loaded with.
        SOLLAZO_Config_Model mod = bll.GetModel(Guid.Parse("8124ACB9-4E09-4DE1-ADEF-7733E7F13AAE"));
        mod.c_value = username;

        SOLLAZO_Config_Model mod2 = bll.GetModel(Guid.Parse(passwordKey));
        if (password != "")
        {
            mod2.c_value = EncryptString.Encrypt(password, EncryptString.passKey);
        }

        string connectionString = WebConnection.ConnectionString;

        using (SqlConnection conn = new SqlConnection(connectionString))
        {
            conn.Open();
            SqlTransaction tran = conn.BeginTransaction();
            try
            {
                // Because && short-circuits, the second update is not attempted if the first
                // returns false, and the whole save is rolled back. The success message is queued
                // before Commit.
                if (bll.Update(mod, tran) && bll.Update(mod2, tran))
                {
                    MessageBox.Show(this, "已保存设置！");
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
            finally
            {
                // This always runs. On the exception path it undoes the uncommitted updates. After
                // a Commit or an earlier Rollback, this call throws, and the empty catch swallows
                // that so the earlier outcome stands.
                try
                {
                    tran.Rollback();
                }
                catch {}
            }
        }
        #endregion
    }
} 
