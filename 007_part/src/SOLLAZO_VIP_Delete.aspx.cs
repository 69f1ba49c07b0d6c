/*
 * Answers member-record delete requests with a JSON object holding a state of 1 or -1 and a data
 * value, after requiring a logged-in admin with the delete permission. A deleteKey parameter
 * removes one record; failing that, a comma-separated deleteList removes several; with neither,
 * nothing is written.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using Jayrock.Json;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;
using Marriage_DBUtility;
using Marriage_Common;



public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List alist = new SOLLAZO_Authority_List();
        if (!alist.Contains(SOLLAZO_VIP_BLL.VIPDelete))
        {
            Response.Write("没有权限");
            Response.End();
        }




        //单项删除
        if (Request["deleteKey"] != null)
        {
            SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
            JsonObject ret = new JsonObject();
            try
            {
                // Only a return value of exactly 1 counts as success; 0 or any other count is
                // reported as failure.
                if (bll.Delete(new string[] { Request["deleteKey"].ToString() }) == 1)
                {
                    ret.Accumulate("state", 1);
                    ret.Accumulate("data", "已删除该项!");
                }
                else
                {
                    ret.Accumulate("state", -1);
                    ret.Accumulate("data", "删除操作失败！");
                }
            }
            catch (Exception)
            {
                ret.Accumulate("state", -1);
                ret.Accumulate("data", " 删除操作失败！是否存在关联信息！" );
            }
            Response.Write(ret);
            Response.End();
            // Response.End normally stops the request already; the return also makes sure the
            // deleteList branch below never runs when both parameters are sent.
            return;
        }

        //多项删除
        if (Request["deleteList"] != null)
        {
            SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
            JsonObject ret = new JsonObject();
            string ids = Request["deleteList"].ToString().Trim();
            if (ids.Trim() == string.Empty)
            {
                ret.Accumulate("state", -1);
                ret.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // Split keeps empty pieces, so "3,,4" gives three ids, one of them empty, and
                    // all of them are passed to Delete.
                    string[] idss = ids.Split(',');
                    int count = bll.Delete(idss);
                    
                    // State is 1 whenever Delete returns without throwing, even if the count is 0;
                    // data carries that count rather than a message.
                    ret.Accumulate("state", 1);
                    ret.Accumulate("data",count);
                }
                catch (Exception)
                {
                    ret.Accumulate("state", -1);
                    ret.Accumulate("data", "删除操作失败！是否存在关联信息！" );
                }
            }
            Response.Write(ret);
            Response.End();
        }
    }
}
