/*
 * Handles delete requests for activities and answers with a JSON object whose state is 1 on
 * success or -1 on failure, with a message or a count in data. After the login and
 * delete-permission checks, a single key from deleteKey or a comma-separated list from deleteList
 * goes through IsOthers, which blocks the request when the caller may only touch activities they
 * created, and only then reaches the business layer's Delete.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_DAL;
using Marriage_Model;
using Marriage_BLL;
using Marriage_Common;
using Jayrock.Json;

public partial class marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        // Response.End stops the request here, so a caller without the delete right never reaches
        // either branch below.
        if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityDelete))
        {
            Response.Write("无效权限");
            Response.End();
        }

        if (Request["deleteKey"] != null)
        {
            SOLLAZO_Activity_BLL bll = new SOLLAZO_Activity_BLL();
            JsonObject jo = new JsonObject();

            try
            {
                string[] keys = new string[] { Request["deleteKey"].ToString() };
                // The && short-circuits, so Delete runs only when IsOthers passed; success also
                // needs exactly one deleted row reported, so a key that matches nothing yields
                // state -1.
                bool flag = !IsOthers(auth, bll, keys) && (bll.Delete(keys) == 1);
                if (flag)
                {
                    jo.Accumulate("state", 1);
                    jo.Accumulate("data", "已删除该项!");
                }
                else
                {
                    jo.Accumulate("state", -1);
                    jo.Accumulate("data", "删除操作失败！");
                }
            }
            catch (Exception)
            {
                // A malformed key makes new Guid throw inside IsOthers, and exceptions from Delete
                // also land here, so both get the same related-information message.
                jo.Accumulate("state", -1);
                jo.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }

            Response.Write(jo);
            Response.End();
        }
        else if (Request["deleteList"] != null)
        {
            SOLLAZO_Activity_BLL bll = new SOLLAZO_Activity_BLL(); ;
            JsonObject jo = new JsonObject();

            string deleteList = Request["deleteList"].ToString().Trim();
            // The value is trimmed before this check, so a list of only spaces is rejected as an
            // invalid parameter.
            if (deleteList.Trim() == string.Empty)
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // Entries are not filtered, so "a,,b" yields an empty entry whose Guid parse
                    // throws in IsOthers and ends in the catch below.
                    string[] delList = deleteList.Split(',');
                    if (IsOthers(auth, bll, delList))
                    {
                        jo.Accumulate("state", -1);
                        jo.Accumulate("data", "删除操作失败！");
                    }
                    else
                    {
                        // Unlike the single-key branch, any count, zero included, is reported as
                        // state 1 with the count as data.
                        int count = bll.Delete(delList);

                        jo.Accumulate("state", 1);
                        jo.Accumulate("data", count);
                    }
                }
                catch (Exception)
                {
                    jo.Accumulate("state", -1);
                    jo.Accumulate("data", "删除操作失败！是否存在关联信息！");
                }
            }

            Response.Write(jo);
            Response.End();
        }
    }

    /// <summary>
    /// 不是管理所有活动的只能删除自己创建的活动
    /// </summary>
    private bool IsOthers(SOLLAZO_Authority_List auth, SOLLAZO_Activity_BLL bll, string[] keys)
    {
        // Holders of ActivityAllShow may act on every activity, so the ownership scan is skipped.
        if (auth.Contains(SOLLAZO_Activity_BLL.ActivityAllShow))
        {
            return false;
        }
        foreach (string key in keys)
        {
            // A key with no matching record (null model) is skipped rather than treated as someone
            // else's; the first record whose creator differs from the logged-in employee's id
            // makes the whole batch fail.
            SOLLAZO_Activity_Model model = bll.GetModel(new Guid(key));
            if (model != null && model.a_cemp != auth.UserModel().ea_eid)
            {
                return true;
            }
        }
        return false;
    }
}
