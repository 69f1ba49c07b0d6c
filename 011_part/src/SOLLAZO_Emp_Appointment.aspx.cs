/*
 * Prepares the appointment list page. After the login check it fills the status options once. It
 * stops with a permission message when the user holds neither view right, and turns the edit,
 * delete and add rights into public "true"/"false" strings and a height value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using System.Text;

public partial class marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment : Page
{
    public StringBuilder yjzt = new StringBuilder(); 
    public string edit = "false";
    public string remove = "false";
    public string add = "false";
    public int height = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        if (!IsPostBack)
        {
            SOLLAZO_YueJianZhuangTai_BLL bll = new SOLLAZO_YueJianZhuangTai_BLL();       	
            // Runs only on the first request, so yjzt is built once from the status options and is
            // not rebuilt on postbacks.
            StaticOper.FillSBDWList(bll.Options(), yjzt, string.Empty);
        }
        SOLLAZO_Authority_List all = new SOLLAZO_Authority_List();
        if ((all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppShow) && all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppAllShow)))
         {
             Response.Write("无效的权限");
            Response.End();
        }
        if (all.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppEdit))
        {
            edit = "true";
            // The edit and delete rights each add 40, so a user with both gets 80 and one with
            // neither keeps 0; the add right leaves height unchanged.
            height += 40;
        }
        if (all.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppDelete))
        {
            remove = "true";
            height += 40;
        }
        if (all.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAdd))
        {
            add = "true";
        }
    }
}
