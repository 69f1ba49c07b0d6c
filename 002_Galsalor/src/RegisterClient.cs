/*
 * Runs the client side of licensing: registering this machine with the license server and
 * rechecking the stored license online. The shared state is info and the key file info.key at the
 * site root: RegisterServer fills MACCode, HIDCode and EndTime and writes the file, while
 * CheckKeyOnline and CheckState read it back through RegisterInfoBinder, send MAC, MAC code and
 * HIDCode to the check endpoint, and rewrite EndTime on a date reply. Each public method returns a
 * bool plus a user-facing message in ErrMsg.
 */
using System;
using System.Text;
using System.Web;
using System.IO;

namespace Galsalor
{
    public class RegisterClient
    {
        /// <summary>
        /// Stateless helper for HTTP, hashing and input checks.
        /// </summary>
        ClientFunction cf = new ClientFunction();
        /// <summary>
        /// Starts with the SysType from the constructor; the check methods replace it wholesale
        /// with the deserialized key file contents.
        /// </summary>
        RegisterInfo info = new RegisterInfo();
        string filepath = "";

        //构造函数
        public RegisterClient(string SysType)
        {
            // MapPath needs HttpContext.Current, so constructing this outside a web request
            // throws.
            filepath = HttpContext.Current.Server.MapPath("/") + "/info.key";
            info.SysType = SysType;
        }

        //在线查询授权信息
        public bool CheckKeyOnline(out string ErrMsg)
        {
            bool result = false;
            string[] sMac = { "1", "2", "3", "4" };
            // After the split, index 0 is the MAC string and index 1 the IP. mac_code uses the
            // constructor's SysType, while the URL below uses the SysType read from the file.
            sMac = cf.GetMAC().Split('|');
            string mac_code = cf.GetMacCodeForKey(info.SysType, sMac[0]);

            try
            {
                // A missing key file is reported as unlicensed with false.
                if (!System.IO.File.Exists(filepath))
                {
                    ErrMsg = "本软件未授权";
                    return false;
                }
                else
                {
                    try
                    {
                        FileStream fstream = new FileStream(filepath, FileMode.Open);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The binder only admits RegisterInfo; any other type in the file throws,
                        // and the catch reports a damaged key file.
                        deserializer.Binder = new RegisterInfoBinder();
                        info = deserializer.Deserialize(fstream) as RegisterInfo;
                        fstream.Close();
                    }
                    catch (Exception)
                    {
                        ErrMsg = "授权文件异常";
                        return false;
                    }
                }

                // The posted body is a fixed placeholder; every value the server needs travels in
                // the query string.
                string serverurl = "http://reg.license-server.example/RegisterServerCheck.ashx?SysType=" + info.SysType + "&MAC=" + sMac[0] + "&MACCode=" + mac_code + "&HIDCode=" + info.HIDCode;

                string postData = "test";
                string result_str = cf.RequestPost(postData, serverurl, true);
                // Known error codes map to messages; any other reply is treated as the license end
                // time.
                switch (result_str)
                {
                    case "Err0":
                        ErrMsg = "连接服务器异常";
                        return false;
                    case "Err1":
                        ErrMsg = "提交验证的资料不完整";
                        return false;
                    case "Err2":
                        ErrMsg = "本软件未授权";
                        return false;
                    case "Err3":
                        ErrMsg = "授权检查失败";
                        return false;
                }

                //验证成功，更新过期时间
                if (Convert.ToDateTime(result_str) < DateTime.Now)
                {
                    ErrMsg = "授权已到期";
                    return false;
                }

                // FileMode.Create truncates the existing file, so the key file is fully rewritten
                // with the refreshed EndTime.
                info.EndTime = Convert.ToDateTime(result_str);
                FileStream fistream_w = new FileStream(filepath, FileMode.Create);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer_w = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer_w.Serialize(fistream_w, info);
                fistream_w.Close();

                ErrMsg = "验证成功";
                result = true;

            }
            catch (Exception)
            {
                ErrMsg = "网络连接异常";
                result = false;
            }

            return result;
        }

        //在线查询授权信息
        public bool CheckState(out string ErrMsg)
        {
            // The meaning of the result is inverted compared with CheckKeyOnline: true means a new
            // registration may go ahead (no key file, or the server says unlicensed), and false
            // means already licensed or an error.
            bool result = true;
            string[] sMac = { "1", "2", "3", "4" };
            sMac = cf.GetMAC().Split('|');
            string mac_code = cf.GetMacCodeForKey(info.SysType, sMac[0]);

            try
            {
                if (!System.IO.File.Exists(filepath))
                {
                    ErrMsg = "本软件未授权";
                    // No key file means nothing is registered yet, so applying is allowed.
                    return true;
                }
                else
                {
                    try
                    {
                        FileStream fstream = new FileStream(filepath, FileMode.Open);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        deserializer.Binder = new RegisterInfoBinder();
                        info = deserializer.Deserialize(fstream) as RegisterInfo;
                        fstream.Close();
                    }
                    catch (Exception)
                    {
                        ErrMsg = "授权文件异常";
                        return false;
                    }
                }

                string serverurl = "http://reg.license-server.example/RegisterServerCheck.ashx?SysType=" + info.SysType + "&MAC=" + sMac[0] + "&MACCode=" + mac_code + "&HIDCode=" + info.HIDCode;

                string postData = "test";
                string result_str = cf.RequestPost(postData, serverurl, true);
                switch (result_str)
                {
                    case "Err0":
                        ErrMsg = "连接服务器异常";
                        return false;
                    case "Err1":
                        ErrMsg = "提交验证的资料不完整";
                        return false;
                    case "Err2":
                        ErrMsg = "本软件未授权";
                        // The server knows no license for this MAC, so applying is allowed.
                        return true;
                    case "Err3":
                        ErrMsg = "授权检查失败";
                        return false;
                }

                //验证成功，更新过期时间
                if (Convert.ToDateTime(result_str) < DateTime.Now)
                {
                    ErrMsg = "授权已到期";
                    return false;
                }

                // A valid license still refreshes the stored end time before reporting that no new
                // application is needed.
                info.EndTime = Convert.ToDateTime(result_str);
                FileStream fistream = new FileStream(filepath, FileMode.Create);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Serialize(fistream, info);
                fistream.Close();

                ErrMsg = "服务器已经授权，授权码为" + info.MACCode + "，不需要重复申请，若有问题请联系客服！";
                // The message quotes the MACCode read from the key file.
                result = false;

            }
            catch (Exception)
            {
                ErrMsg = "网络连接异常";
                result = false;
            }

            return result;
        }


        //申请授权
        public bool RegisterServer(string IPName, string Mac, string CustName, string DomainName,
            string Contacts, string QQ, string Telephone, string Email, out string ErrMsg)
        {
            //过滤字符
            IPName = cf.InitString(IPName);
            // Quotes are stripped before validation, so the length limits below apply to the
            // filtered text.
            Mac = cf.InitString(Mac);
            CustName = cf.InitString(CustName);
            DomainName = cf.InitString(DomainName);
            Contacts = cf.InitString(Contacts);
            QQ = cf.InitString(QQ);
            Telephone = cf.InitString(Telephone);
            Email = cf.InitString(Email);

            ErrMsg = "";
            // Each block below runs only while result is still true, so ErrMsg holds the first
            // failure, checked in this order: CustName, DomainName, Contacts, QQ, Telephone,
            // Email, then IPName and Mac.
            bool result = true;

            if (result)
            {
                if (string.IsNullOrEmpty(CustName))
                {
                    result = false;
                    ErrMsg = "请输入单位名称";
                }
                else if (CustName.Length > 30)
                {
                    result = false;
                    ErrMsg = "单位名称太长";
                }
                else if (CustName.IndexOf("&") >= 0)
                {
                    result = false;
                    // Rejecting '&' keeps the value from splitting into extra parameters once it
                    // is concatenated into the query string.
                    ErrMsg = "不允许使用特殊字符&";
                }
            }

            if (result)
            {
                if (string.IsNullOrEmpty(DomainName) || DomainName == "http://")
                {
                    result = false;
                    ErrMsg = "请输入系统域名";
                }
                else if (DomainName.Length > 50)
                {
                    result = false;
                    ErrMsg = "系统域名太长";
                }
                else if (DomainName.IndexOf("&") >= 0)
                {
                    result = false;
                    ErrMsg = "不允许使用特殊字符&";
                }
            }

            if (result)
            {
                if (string.IsNullOrEmpty(Contacts))
                {
                    result = false;
                    ErrMsg = "请输入联系人";
                }
                else if (Contacts.Length > 20)
                {
                    result = false;
                    ErrMsg = "联系人太长";
                }
                else if (Contacts.IndexOf("&") >= 0)
                {
                    result = false;
                    ErrMsg = "不允许使用特殊字符&";
                }
            }

            if (result)
            {
                if (string.IsNullOrEmpty(QQ))
                {
                    result = false;
                    ErrMsg = "请输入QQ";
                }
                else if (QQ.Length > 20)
                {
                    result = false;
                    ErrMsg = "QQ太长";
                }
                else if (!cf.IsNumeric(QQ))
                {
                    result = false;
                    ErrMsg = "QQ必须是数字";
                }
            }

            if (result)
            {
                if (string.IsNullOrEmpty(Telephone))
                {
                    result = false;
                    ErrMsg = "请输入电话";
                }
                else if (Telephone.Length > 20)
                {
                    result = false;
                    ErrMsg = "电话太长";
                }
                else if (Telephone.IndexOf("&") >= 0)
                {
                    result = false;
                    ErrMsg = "不允许使用特殊字符&";
                }
            }

            if (result)
            {
                if (string.IsNullOrEmpty(Email))
                {
                    result = false;
                    ErrMsg = "请输入邮箱";
                }
                else if (Email.Length > 50)
                {
                    result = false;
                    ErrMsg = "邮箱太长";
                }
                else if (Email.IndexOf("&") >= 0)
                {
                    result = false;
                    ErrMsg = "不允许使用特殊字符&";
                }
                else if (Email.IndexOf("@") < 0 || Email.IndexOf(".") < 1)
                {
                    result = false;
                    ErrMsg = "邮箱格式错误";
                }
            }

            if (result)
            {
                // IPName and Mac are caller-supplied here, not read from GetMAC.
                if (string.IsNullOrEmpty(IPName) || string.IsNullOrEmpty(Mac))
                {
                    result = false;
                    ErrMsg = "无法取得完整系统资料，拒绝授权！";
                }
            }

            if (result)
            {
                string endTime = string.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now.AddDays(180));

                try
                {
                    // The key code is derived from the Mac argument and stored in info before the
                    // server call, so it is saved in the key file along with the rest on success.
                    string mac_code = cf.GetMacCodeForKey(info.SysType, Mac);
                    info.MACCode = mac_code;

                    string serverurl = "http://reg.license-server.example/RegisterServer.ashx?SysType=" + info.SysType + "&IPName=" + IPName + "&MAC=" + Mac + "&UserName=admin&Password=REGISTER_PASSWORD" +
                        "&CustName=" + CustName + "&DomainName=" + DomainName + "&MACCode=" + mac_code + "&Contacts=" + Contacts + "&QQ=" + QQ + "&TelePhone=" + Telephone + "&Email=" + Email;

                    string postData = "test";
                    string post_result = cf.RequestPost(postData, serverurl, true);
                    string[] result_comm;
                    switch (post_result)
                    {
                        case "Err0":
                            result = false;
                            ErrMsg = "连接服务器异常";
                            break;
                        case "Err1":
                            result = false;
                            ErrMsg = "提交的资料缺失";
                            break;
                        case "Err2":
                            result = false;
                            ErrMsg = "服务器返回资料错误";
                            break;
                        case "Err3":
                            result = false;
                            ErrMsg = "该MAC重复申请";
                            break;
                        case "Err4":
                            result = false;
                            ErrMsg = "服务器保存申请资料错误";
                            break;
                        case "Err5":
                            result = false;
                            ErrMsg = "该MAC已超过允许的授权次数";
                            break;
                        default:
                            // A success reply is comma-separated: index 1 is shown as the customer
                            // code, index 2 becomes HIDCode, and index 3 is parsed as EndTime,
                            // e.g. "a,b,c,d". Too few fields throw IndexOutOfRangeException,
                            // caught below with its message appended.
                            result_comm = post_result.Split(',');
                            ErrMsg = "<br>客户标识码: " + result_comm[1] + "<br>合法授权码: " + mac_code;
                            result = true;
                            break;
                    }

                    //验证成功
                    if (result)
                    {
                        StringBuilder queryString = new StringBuilder();
                        info.HIDCode = post_result.Split(',')[2];
                        info.EndTime = DateTime.Parse(post_result.Split(',')[3]);

                        // The key file is written only after HIDCode and EndTime parse, so a bad
                        // reply leaves any existing file untouched.
                        FileStream fistream = new FileStream(filepath, FileMode.Create);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        serializer.Serialize(fistream, info);
                        fistream.Close();
                        queryString.Clear();
                    }
                }
                catch (Exception ex)
                {
                    result = false;
                    ErrMsg = "申请授权失败,请重新申请" + ex.Message;
                }
            }

            return result;

        }

    }

    //授权文件只允许反序列化为授权信息类型
    sealed class RegisterInfoBinder : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Only the type's full name is compared; assemblyName is ignored, so any stream naming
        /// that type binds to the local RegisterInfo.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName == typeof(RegisterInfo).FullName)
            {
                return typeof(RegisterInfo);
            }
            throw new System.Runtime.Serialization.SerializationException("不允许的类型: " + typeName);
        }
    }
}
