/*
 * Sets up the appointment list page. After the login check it fills the status options on the
 * first load only and turns the caller's rights into flags. The response ends if neither view
 * right is held.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Model;
using Marriage_BLL;
using Marriage_Common;
using System.Text;

public partial class marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment : System.Web.UI.Page
{
    /// <summary>
    /// Holds the status options written by StaticOper.FillSBDWList; it is filled only on the first
    /// request, not on postbacks.
    /// </summary>
    public StringBuilder yjzt = new StringBuilder();
    public string edit = "false";
    public string remove = "false";
    public string add = "false";
    /// <summary>
    /// Grows by 40 for each of the edit and delete rights, giving 0, 40 or 80; the add right leaves
    /// it unchanged.
    /// </summary>
    public int height = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        if (!IsPostBack)
        {
            SOLLAZO_YueJianZhuangTai_BLL yyjl = new SOLLAZO_YueJianZhuangTai_BLL();
            StaticOper.FillSBDWList(yyjl.Options(), yjzt, string.Empty);
        }
        SOLLAZO_Authority_List authoritylist = new SOLLAZO_Authority_List();

        if (authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppShow) && authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppAllShow))
        {
            Response.Write("没有权限");
            Response.End();
        }
        if (authoritylist.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppEdit))
        {
            edit = "true";
            height += 40;
        }
        if (authoritylist.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppDelete))
        {
            remove = "true";
            height += 40;
        }
        if (authoritylist.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAdd))
        {
            add = "true";
        }


    }
}
