using System;
using System.Collections.Generic;
using System.Linq;

namespace Marriage_BLL
{
    /// <summary>
    /// 权限验证
    /// </summary>
    public class SOLLAZO_Authority_List
    {
        private Marriage_Model.SOLLAZO_Employee_Account_Model userModel;

        private List<string> list = new List<string>();//存储权限列表

        /// <summary>
        /// 权限列表
        /// </summary>
        public SOLLAZO_Authority_List()
        {
        
            // Runs at construction. It throws if the stored user id is not a valid GUID, and
            // throws NullReferenceException on the next line when no account matches, so only
            // build this for a logged-in employee.
            userModel = (new SOLLAZO_Employee_Account_BLL()).GetModel(new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.SystemUser)));
            SOLLAZO_Employee_Authority_BLL eaBll = new SOLLAZO_Employee_Authority_BLL();
            // The permission list is loaded once and never reloaded, so changes to an employee's
            // rights only show up in a new instance.
            list = eaBll.GetAccountAuth(userModel.eaid);
        }


        /// <summary>
        /// 包含该权限
        /// </summary>
        /// <param name="auth"></param>
        /// <returns></returns>
        public bool Contains(string auth)
        {
            // Exact, case-sensitive string match against keys such as
            // SOLLAZO_Activity_BLL.ActivityAdd.
            return list.Contains(auth);
        }

        /// <summary>
        /// 不包含该权限
        /// </summary>
        /// <param name="auth"></param>
        /// <returns></returns>
        public bool NotContains(string auth)
        {
            return !list.Contains(auth);
        }

        /// <summary>
        /// 当前用户模型
        /// </summary>
        /// <returns></returns>
        public Marriage_Model.SOLLAZO_Employee_Account_Model UserModel()
        {
            return userModel;
        }
    }
}
