/*
 * Sums consumption amounts over a date range three ways: by department, for the whole company and
 * by employee, each into its own grid. The handler checks that both dates are present, parses
 * them, then calls the three bind methods in turn. All three share one VIP business object and the
 * same whole-day bounds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using System.Data;

public partial class marriage_admin_statistics_ResultsStatistics :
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
        if (s_date.Text.Trim() == string.Empty || e_date.Text.Trim() == string.Empty)
        {
            MessageBox.Show(this, "请选择时间段！");
            return;
        }

        // Convert.ToDateTime parses with the current culture and throws FormatException on text it
        // cannot read, so no grid is rebound in that case.
        DateTime startDate = Convert.ToDateTime(s_date.Text.Trim());
        DateTime endDate = Convert.ToDateTime(e_date.Text.Trim());

        // bind department
        bindDepartment(startDate, endDate);

        // bind company
        bindCompany(startDate, endDate);

        // bind employee
        bindEmployee(startDate, endDate);
    }

    /// <summary>
    /// Created with each page instance, so once per request, and used by all three bind methods.
    /// </summary>
    private SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();

    private void bindDepartment(DateTime startDate, DateTime endDate)
    {
        // Only the date part is kept, and appending 00:00:00 and 23:59:59 makes the range cover
        // whole days, so equal start and end dates select that single day. Amounts roll up through
        // the employee matched by v_cemp to that employee's department, and only departments with
        // d_show = 1 appear.
        string sql = string.Format(@"SELECT d_value as 部门, sum(vc_Amount) as 交费金额 FROM 
        ((SOLLAZO_Department as dt inner Join 

        SOLLAZO_Employee as ee on dt.d_id = ee.e_did)

        inner join SOLLAZO_VIP as vip  on vip.v_cemp = ee.e_id)

        inner join SOLLAZO_VIP_Consume as vc on vc.vc_vid = vip.v_id

        where d_show = 1 AND vc_xfDate between '{0} 00:00:00' AND '{1} 23:59:59'  

        group by d_id,d_value", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));

        DataTable data = bll.QueryData(sql);
        DepartView.DataSource = data;
        DepartView.DataBind();
    }
    private void bindCompany(DateTime startDate, DateTime endDate)
    {
        // With no group by this always yields one row, and sum over no matching rows gives NULL
        // rather than 0.
        string sql = string.Format(@"
select '公司' as 公司, sum(vc_Amount) as 交费金额 from SOLLAZO_VIP as vip
                       
inner join SOLLAZO_VIP_Consume as vc on vc.vc_vid = vip.v_id

 where  vc_xfDate between '{0} 00:00:00' AND  '{1} 23:59:59'
                    ", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));

        DataTable data = bll.QueryData(sql);
        CompanyView.DataSource = data;
        CompanyView.DataBind();
    }
    private void bindEmployee(DateTime startDate, DateTime endDate)
    {
        // Grouping by e_id keeps two employees who share a name in separate rows.
        string sql = string.Format(@"
        Select e_name as 员工姓名,sum(vc_Amount) as 交费金额 from 
         
        SOLLAZO_Employee as ee

        inner join SOLLAZO_VIP as vip  on vip.v_cemp = ee.e_id

        inner join SOLLAZO_VIP_Consume as vc on vc.vc_vid = vip.v_id

        where  vc_xfDate between '{0} 00:00:00' AND  '{1} 23:59:59'

        group by e_id,e_name
        ", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));

        DataTable data = bll.QueryData(sql);
        EmployeeView.DataSource = data;
        EmployeeView.DataBind();
    }
}
