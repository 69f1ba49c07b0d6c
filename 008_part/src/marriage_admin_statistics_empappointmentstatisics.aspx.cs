/*
 * Counts appointments per consultant, either for all employees or for the one whose id is in the
 * hidden field. The grouped result is bound to the grid behind the same login and permission gate
 * as the other statistics pages.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using System.Data;

public partial class marriage_admin_statistics_EmpAppointmentStatisics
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
        string empId = hfEmpID.Value.Trim();
        // An empty field drops the where clause, so every employee with appointments gets a row.
        // Otherwise the id must parse as a Guid, or the constructor throws FormatException before
        // any query runs.
        string sql = string.Format(@"
                Select e_name as 顾问 ,count(*) as 约见次数 from SOLLAZO_Emp_Appointment inner join SOLLAZO_Employee on SOLLAZO_Emp_Appointment.ea_empid = SOLLAZO_Employee.e_id
                {0}
                group by e_id,e_name
            ", hfEmpID.Value == string.Empty ? string.Empty : string.Format("where e_id='{0}'",new Guid(empId).ToString()));

        SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
        DataTable data = bll.QueryData(sql);

        dataView.DataSource = data;
        dataView.DataBind();
    }
}
