/*
 * Opens the visit list of one VIP: it reads the VIP id, requires a logged-in admin with either
 * view right, then turns the add, edit and delete rights into "true"/"false" strings and a height
 * value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using Jayrock.Json;
using Marriage_Common;//调用公共类
using Marriage_Model;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit : System.Web.UI.Page
{
    public string vid = string.Empty;
    public string add = "false";
    public string edit = "false";
    public string remove = "false";
    public int height;
    protected void Page_Load(object sender, EventArgs e)
    {
        // The id is checked before the login, so a missing or empty id ends the response even for
        // someone who is not logged in.
        if (Request["id"] != null && Request["id"].ToString()!=string.Empty)
        {
            vid = Request["id"].ToString();
        }
        else
        {
            Response.Write("无效参数");
            Response.End();
        }
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
        if (!authorityList.Contains(SOLLAZO_VIP_BLL.VIPAllShow) && !authorityList.Contains(SOLLAZO_VIP_BLL.VIPShow))
        {
            Response.Write("没有权限");
            Response.End();
        }
     
        if (authorityList.Contains(SOLLAZO_VIP_BLL.VIPAdd))
        {
            add = "true";
        }
        if (authorityList.Contains(SOLLAZO_VIP_BLL.VIPEdit))
        {
            edit = "true";
            // Only edit and delete grow height, by 50 each from 0: both rights give 100, and add
            // alone leaves 0.
            height += 50;
        }
        if (authorityList.Contains(SOLLAZO_VIP_BLL.VIPDelete))
        {
            remove = "true";
            height += 50;
        }
    }
}
