/*
 * Lists male members whose age falls in an entered range, each with their appointment count,
 * highest first. The handler checks that both bounds are integers before it builds and runs the
 * query.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using System.Data;

public partial class marriage_admin_statistics_ManStatistics
: System.Web.UI.Page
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
        // Only the case where both bounds are empty is caught here. A single blank bound fails
        // TryParse below and gets the same message.
        if (s_nianling.Text.Trim() == string.Empty && e_nianling.Text.Trim() == string.Empty)
        {
            MessageBox.Show(this, "填写年龄段");
            return;
        }

        int s_age, e_age;
        if (!int.TryParse(s_nianling.Text.Trim(), out s_age) || !int.TryParse(e_nianling.Text.Trim(), out e_age))
        {
            MessageBox.Show(this, "填写年龄段");
            return;
        }

        // The query gets the parsed integers rather than the raw text, so an input of " 25 "
        // reaches it as 25.
        string s_nl = s_age.ToString();
        string e_nl = e_age.ToString();
        // BETWEEN is inclusive, so bounds of 20 and 30 include ages 20 and 30, and a start above
        // the end returns no rows. The inner join leaves out members with no appointments.
        string sql = string.Format(@"
                    Select v_numberID as 会员编号, v_xingming as 会员姓名,v_nianling as 会员年龄,count(*) as 会员约见次数 From 
                    SOLLAZO_VIP_Appointment  Inner join SOLLAZO_VIP  on SOLLAZO_VIP_Appointment.va_vid = SOLLAZO_VIP.v_id
                    
                    where v_nianling between {0} AND {1} AND  v_xingbie='男'
                        
                    group by v_id,v_xingming,v_nianling,v_numberID

                    order by 会员约见次数 desc
                ", s_nl, e_nl);
        
        SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
        DataTable data = bll.QueryData(sql);
        dataView.DataSource = data;
        dataView.DataBind();
    }
}
