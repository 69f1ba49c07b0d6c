/*
 * Handles a request to change the current account's name and password. All five request fields
 * must be present; otherwise nothing is written and the page renders normally. The old credentials
 * are verified through Login. Then the new name is checked for duplicates, the two new passwords
 * are compared, and the encrypted password and new name are stored through Update. Every reply is
 * a JSON object with state 1, or state -1 and a msg.
 */
using System;
using Jayrock.Json;
using Marriage_BLL;
using Marriage_Common;
using Marriage_DAL;

public partial class admin_index_UpdatePassword : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
        object _oldName = Request["oldName"];
        object _oldPassword = Request["oldPassword"];
        object _newName = Request["newName"];
        object _newPassword = Request["newPassword"];
        object _newPasswordTow = Request["newPasswordTow"];
        if (_oldName != null && _oldPassword != null && _newName != null && _newPassword != null && _newPasswordTow != null)
        {
            // Login returning null covers both an unknown name and a wrong password, and both give
            // the same message.
            var userModel = bll.Login(_oldName.ToString(), _oldPassword.ToString());
            JsonObject result = new JsonObject();
            if (userModel != null)
            {
                // The duplicate-name lookup runs only when the requested name differs from the
                // current ea_user, so keeping the same name skips it.
                if (userModel.ea_user!=_newName.ToString())
                {
                    if (bll.isExist(SOLLAZO_Employee_Account_DAL.ea_user,_newName.ToString()))
                    {
                        result.Accumulate("state", -1);
                        result.Accumulate("msg", "新用户名称已存在请重新填写！");
                        Response.Write(result);
                        // Response.End stops the request here, so no update happens after an error
                        // reply.
                        Response.End();
                    }
                }

                // This comparison runs only after the credentials and name checks pass, so a wrong
                // old password is reported before a password mismatch.
                if (_newPassword.ToString() != _newPasswordTow.ToString())
                {
                    result.Accumulate("state", -1);
                    result.Accumulate("msg", "两次输入的新密码不一致！");
                    Response.Write(result);
                    Response.End();
                }

                // The model is changed only once all checks pass. The password goes through
                // EncryptString.Encrypt with passKey before Update saves it.
                userModel.ea_user = _newName.ToString();
                userModel.ea_pass = EncryptString.Encrypt(_newPassword.ToString(), EncryptString.passKey);
                var state = bll.Update(userModel);
                if (state)
                {
                    result.Accumulate("state", 1);
                }
                else
                {
                    result.Accumulate("state", -1);
                    result.Accumulate("msg", "用户密码修改失败！");
                }
            }
            else
            {
                result.Accumulate("state", -1);
                result.Accumulate("msg", "用户名或密码错误！");
            }
            Response.Write(result);
            Response.End();
        }
    }

}
