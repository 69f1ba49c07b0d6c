/*
 * Deletes consumption records for users holding ConsumeDelete and answers with a JSON object whose
 * state is 1 or -1 and whose data holds a message or a count. A deleteKey request is handled first
 * and returns; otherwise a deleteList request is handled.
 */
using System;
using Jayrock.Json;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();

        if (auth.NotContains(SOLLAZO_VIP_Consume_BLL.ConsumeDelete))
        {
            Response.Write("没有权限");
            Response.End();
        }

        if (Request["deleteKey"] != null)
        {
            SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();
            JsonObject jsonObj = new JsonObject();

            try
            {
                // Success here means Delete returned exactly 1 for the single key; zero or any
                // other count is reported as a failure.
                if (bll.Delete(new string[] { Request["deleteKey"].ToString() }) == 1)
                {
                    jsonObj.Accumulate("state", 1);
                    jsonObj.Accumulate("data", "已删除该项!");
                }
                else
                {
                    jsonObj.Accumulate("state", -1);
                    jsonObj.Accumulate("data", "删除操作失败！");
                }
            }
            catch (Exception)
            {
                jsonObj.Accumulate("state", -1);
                jsonObj.Accumulate("data", " 删除操作失败！是否存在关联信息！");
                
            }

            Response.Write(jsonObj);
            Response.End();
            return;
        }

        if (Request["deleteList"] != null)
        {
            SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();
            JsonObject jsonObj = new JsonObject();
            // deleteList is split on commas without removing blanks, so "a,,b" passes three keys,
            // one of them empty. The count Delete returns is sent back as data even when it is
            // lower than the number of keys.
            string deleteStr = Request["deleteList"].ToString().Trim();
            if (deleteStr.Trim() == string.Empty)
            {
                jsonObj.Accumulate("state", -1);
                jsonObj.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    string[] keyArr = deleteStr.Split(',');
                    int result = bll.Delete(keyArr);
                    
                    jsonObj.Accumulate("state", 1);
                    jsonObj.Accumulate("data", result);
                }
                catch (Exception)
                {
                    jsonObj.Accumulate("state", -1);
                    jsonObj.Accumulate("data", "删除操作失败！是否存在关联信息！");
                }

            }
            Response.Write(jsonObj);
            Response.End();
        }
    }
}
