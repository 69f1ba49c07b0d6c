/*
 * Counts members whose v_ruhueiriqi falls in a date range, by department, company-wide and by
 * employee, binding each result to its own grid. The flow matches the consumption report, with
 * counts in place of sums.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using System.Data;

public partial class marriage_admin_statistics_VipStatistics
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
        if (s_date.Text.Trim() == string.Empty || e_date.Text.Trim() == string.Empty)
        {
            MessageBox.Show(this, "请选择时间段！");
            return;
        }

        // Unparseable text makes Convert.ToDateTime throw here, before any of the three queries
        // run.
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
    /// Shared by the three bind methods, with a fresh instance coming with each request's page.
    /// </summary>
    private SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();

    private void bindDepartment(DateTime startDate, DateTime endDate)
    {
        // count(v_index) counts only real member rows, not null outer-join padding. Because the
        // date test sits in WHERE, departments and employees with no member in the range are
        // filtered out as well.
        string sql = string.Format(@"SELECT d_value as 部门, count(v_index) as 会员人数 FROM 
        (SOLLAZO_Department as dt left Outer Join 

        SOLLAZO_Employee as ee on dt.d_id = ee.e_did)

        left outer join SOLLAZO_VIP as vip  on vip.v_cemp = ee.e_id

        where d_show = 1 AND v_ruhueiriqi between '{0} 00:00:00' AND '{1} 23:59:59'  

        group by d_id,d_value", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));

        DataTable data = bll.QueryData(sql);
        DepartView.DataSource = data;
        DepartView.DataBind();
    }

    private void bindCompany(DateTime startDate, DateTime endDate)
    {
        // Returns one row even for an empty range, since count(*) over no rows is 0.
        string sql = string.Format(@"select '公司' as 公司, Count(*) as 会员人数 from SOLLAZO_VIP
                        where  v_ruhueiriqi between '{0} 00:00:00' AND  '{1} 23:59:59'
                    ", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));

        DataTable data = bll.QueryData(sql);
        CompanyView.DataSource = data;
        CompanyView.DataBind();
    }

    private void bindEmployee(DateTime startDate, DateTime endDate)
    {
        // Each member counts toward the employee matched by v_cemp. Employees with no members in
        // the range get no row.
        string sql = string.Format(@"
        Select e_name as 员工姓名,count(*) as 会员人数 from 
         
        SOLLAZO_Employee as ee

        inner join SOLLAZO_VIP as vip  on vip.v_cemp = ee.e_id

        where  v_ruhueiriqi between '{0} 00:00:00' AND  '{1} 23:59:59'

        group by e_id,e_name
        ", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));
        
        DataTable data = bll.QueryData(sql);
        EmployeeView.DataSource = data;
        EmployeeView.DataBind();
    }
}
