/*
 * Builds the main frame for a logged-in user. It shows the user name and decides which top-level
 * menu entries appear, each from a group of SOLLAZO_Authority_List permissions. The groups match
 * the panel groups in FunMenu's "all" branch. The public field tishi becomes "true" only when the
 * user holds the xitongtixing permission.
 */
using System;
using Marriage_BLL;

public partial class marriage_admin_index_Main : System.Web.UI.Page
{
    /// <summary>
    /// Stored as the text "false" or "true" rather than a bool. A new page instance is created for
    /// each request, so the value starts at "false" every time.
    /// </summary>
    public String tishi = "false";
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // The label shows ea_user from the model returned by UserModel(); that model is used
        // without a null check.
        labCurrentLabel.Text = string.Format("当前用户：{0}", authority.UserModel().ea_user);
        if (authority.Contains(SOLLAZO_Config_BLL.xitongtixing))
        {
            // xitongtixing also counts toward the lianyi group below, so a user with this
            // permission always sees lianyi too.
            tishi = "true";
        }
        //会员
        if (authority.Contains(SOLLAZO_VIP_BLL.VIPQuery)
            || authority.Contains(SOLLAZO_VIP_BLL.VIPAllQuery)
            || authority.Contains(SOLLAZO_VIP_BLL.VIPAdd)
            || authority.Contains(SOLLAZO_VIP_BLL.VIPShow)
            || authority.Contains(SOLLAZO_VIP_BLL.VIPAllShow)
            || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAdd)
            || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow)
            || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeDelete)
            || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeEdit)
            || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow)
            )
        {
            // Each top-level entry uses the same permission set as its counterpart panel in
            // FunMenu (hueiyuan with panelhueiyuan, yuejian with panelyuejian, and so on), so a
            // change to one group should be made in the other as well.
            hueiyuan.Visible = true;
        }
        //约检
        if (authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAdd)
            || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAllShow)
            || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppDelete)
            || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppEdit)
            || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppShow)
            || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAdd)
            || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAllShow)
            || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppDelete)
            || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppEdit)
            || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppShow)
            )
        {
            yuejian.Visible = true;
        }

        //联谊
        if (authority.Contains(SOLLAZO_Activity_BLL.ActivityAdd)
            || authority.Contains(SOLLAZO_Activity_BLL.ActivityAllShow)
            || authority.Contains(SOLLAZO_Activity_BLL.ActivityDelete)
            || authority.Contains(SOLLAZO_Activity_BLL.ActivityEdit)
            || authority.Contains(SOLLAZO_Activity_BLL.ActivityShow)
            || authority.Contains(SOLLAZO_Config_BLL.duanxinfasong)
            || authority.Contains(SOLLAZO_Config_BLL.xitongtixing)
            )
        {
            // The lianyi group takes the five activity permissions plus the SMS and
            // system-reminder Config permissions.
            lianyi.Visible = true;
        }
        //配对
        if (authority.Contains(SOLLAZO_Config_BLL.diannaopeidui))
        {
            peidui.Visible  = true;
        }

        //系统设置
        if (authority.Contains(SOLLAZO_Employee_Account_BLL.AccountManager)
            || authority.Contains(SOLLAZO_Config_BLL.canshushezhi)
            || authority.Contains(SOLLAZO_Employee_BLL.EmployeeManager)
            || authority.Contains(SOLLAZO_Config_BLL.shujubeifen)
            || authority.Contains(SOLLAZO_Config_BLL.duanxinfasongConfig)
            )
        {
            // System settings opens for any of five permissions: AccountManager, canshushezhi,
            // EmployeeManager, shujubeifen and duanxinfasongConfig.
            xitongshezhi.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Config_BLL.tongjichaxun))
        {
            // Unlike the other entries, statistics depends on the single permission tongjichaxun.
            tongji.Visible = true;
        }
    }
}
