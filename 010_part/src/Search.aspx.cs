/*
 * Fills the choices on the search form: on every request the education and monthly-income option
 * tables from Options() are bound to rpt_xueli and rpt_shouru.
 */
using mobile_Model;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Marriage_BLL;

public class mobile_Search : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlMeta viewport;
    protected mobile_Style_Header Header;

    protected Repeater rpt_xueli;
    protected Repeater rpt_shouru;
    protected void Page_Load(object sender, EventArgs e)
    {
        //学历
        SOLLAZO_XueLi_BLL bll_xueli = new SOLLAZO_XueLi_BLL();
        DataTable datax = bll_xueli.Options();
        rpt_xueli.DataSource = datax;
        rpt_xueli.DataBind();
        // The income options are bound the same way, and each repeater gets its own full table.
        SOLLAZO_YueShouRu_BLL bll_yueshouru = new SOLLAZO_YueShouRu_BLL();
        DataTable datay = bll_yueshouru.Options();
        rpt_shouru.DataSource = datay;
        rpt_shouru.DataBind();
    }
}
