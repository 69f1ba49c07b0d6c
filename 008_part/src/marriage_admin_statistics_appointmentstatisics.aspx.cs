/*
 * Reports the appointment count of one selected member. Page_Load admits only a logged-in admin
 * holding the tongjichaxun permission, and btnSubmit_Click reads the member id from a hidden
 * field, builds a grouped query and binds the resulting table to the grid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using System.Data;

public partial class marriage_admin_statistics_AppointmentStatisics :
    System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List list = new SOLLAZO_Authority_List();
        if (list.NotContains(SOLLAZO_Config_BLL.tongjichaxun))
        {
            this.Response.Write("无效权限");
            this.Response.End();
            return;
        }
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        string vipId = hfVipID.Value;
        if (vipId == string.Empty)
        {
            MessageBox.Show(this, "请选择查看的会员！");
            return;
        }

        // Single quotes in the id are doubled, so O'B becomes O''B and stays inside the quoted
        // literal. A row comes back only if that member has at least one appointment.
        string sql = string.Format(
            @"Select v_numberID as 会员编号,v_xingming as 会员姓名,v_xingbie as 性别, count(*) as 约见次数 From SOLLAZO_VIP_Appointment  Inner Join SOLLAZO_VIP on SOLLAZO_VIP_Appointment.va_vid = SOLLAZO_VIP.v_id
                 
                 {0}
                    
                 group by va_vid,v_numberID,v_xingming,v_xingbie", vipId != string.Empty ? string.Format("Where v_id = '{0}'",vipId.Replace("'", "''")) : string.Empty);

        SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
        DataTable data = bll.QueryData(sql);

        dataView.DataSource = data;
        dataView.DataBind();
        // Clearing the field means the next submit shows the empty-id message until a member is
        // chosen again.
        hfVipID.Value = string.Empty;
    }
}
