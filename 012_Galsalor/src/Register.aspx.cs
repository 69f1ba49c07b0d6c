/*
 * Code-behind for a licence-request page. On each load it asks RegisterClient whether the
 * installation's state is valid and shows the matching panel, with the MAC and IP/computer name
 * pre-filled. On submit it saves a new system-admin user and password, then sends the form fields
 * to the licence server. The result is shown in LabMsg, with the 'Danger' style on failure.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_BLL;


namespace Galsalor
{
public partial class Register : System.Web.UI.Page
{

    ClientFunction sf = new ClientFunction();
    RegisterClient registerclient = new RegisterClient("B002");
    //注册并连接数据库
    RegisterClientDatabase.ClassDatabase db = new RegisterClientDatabase.ClassDatabase();

    /// <summary>
    /// Runs on every request, including the postback raised by btnAdd, before its Click handler.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // On a first load CheckDefault runs here before ConnKeyStr is assigned, and again
            // below after it.
            CheckDefault();
        }

        db.ConnKeyStr = Marriage_DBUtility.WebConnection.ConnectionString;
        CheckDefault();

        //禁掉"确定"按钮
        btnAdd.Attributes.Add("onclick", ClientScript.GetPostBackEventReference(btnAdd, "Click") + ";this.disabled=true; this.value='请求中…';this.style.backgroundColor='#FFFFC0';");

        return;
    }


    /// <summary>
    /// 检查参数是否正确，没注册过则从局域网获取参数
    /// </summary>
    /// <returns></returns>
    protected bool CheckDefault()
    {
        bool ok = true;
        string errMsg="";
        string str = "首次申请！";

        string strmac = sf.GetMAC();
        string[] pp = strmac.Split('|');

        ok = registerclient.CheckState(out errMsg);

        // InitDefault shows Panel2, but the lines below override it so Panel1 is the one shown.
        if (ok)
        {
            InitDefault(str);

            Panel1.Visible = true;
            Panel2.Visible = false;
            Panel3.Visible = false;

            return true;
        }
        else
        {

            Panel1.Visible = false;
            Panel2.Visible = false;
            Panel3.Visible = true;

            LabMsg.Text = "资料检查错误";
            LabError.Text = errMsg;
            // On failure only Panel3 is visible.
            ClientScript.RegisterStartupScript(Page.GetType(), "", "ChangeMsgClass('Danger')", true);


            return false;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    protected void InitDefault(string str)
    {

        // The value is expected as MAC and name joined by '|'; for "AA-BB|PC1", TxtMAC gets
        // "AA-BB" and TxtIPName gets "PC1".
        string strmac = (sf.GetMAC());

        //从局域网中得到mac和电脑名
        if (String.IsNullOrEmpty(strmac))
        {
            LabMsg.Text = "无法申请授权！";
            ClientScript.RegisterStartupScript(Page.GetType(), "", "ChangeMsgClass('Danger')", true);
        }
        else
        {
            string[] pp = strmac.Split('|');

            TxtIPName.Text = pp[1].ToString();
            TxtMAC.Text = pp[0].ToString();

            LabMsg.Text = str + "请输入授权资料";
        }

        Panel1.Visible = false;
        Panel2.Visible = true;
        Panel3.Visible = false;
    }

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        bool ok = true;
        string errMsg="";
        string SysAdminPass = TxtPassword.Text.ToString(); //系统管理员新密码
        string user = TxtUser.Text.ToString();

        string IPName = TxtIPName.Text.ToString();		//申请者电脑的IP及起机名
        string MAC = TxtMAC.Text.ToString();			//申请者(网卡)MAC地址  
        string CustName = TxtCustName.Text.ToString(); 	//用户单位名称
        string DomainName = TxtDomainName.Text.ToString(); //用户域名
        string Contacts = TxtContacts.Text.ToString();		//用户联系人
        string QQ = TxtQQ.Text.ToString();					//申请者的qq
        string TelePhone = TxtTelePhone.Text.ToString();	//用户联系电话
        string Email = TxtEmail.Text.ToString();			//用户邮箱


        SOLLAZO_Employee_Account_BLL BLLEmployeeAccount = new SOLLAZO_Employee_Account_BLL();
        //更新管理员密码
        bool resultUP = BLLEmployeeAccount.UpdateSysAdminUserAndPass(user, SysAdminPass);

        //向服务器申请授权
        ok = registerclient.RegisterServer(IPName , MAC , CustName , DomainName , Contacts , QQ , TelePhone , Email , out errMsg);

        //修改管理员密码
        if (ok && !resultUP)
        {
            ok = false;
            errMsg = "授权已成功,密码重置失败！";
        }


        if (ok)
        {
            LabMsg.Text = "申请授权成功";
            // On success, errMsg carries the text from RegisterServer, which is shown as
            // information.
            LabInfo.Text = errMsg;

            Panel1.Visible = false;
            Panel2.Visible = true;
            Panel3.Visible = false;
        }
        else
        {
            LabMsg.Text = errMsg;
            ClientScript.RegisterStartupScript(Page.GetType(), "", "ChangeMsgClass('Danger')", true);
        }
    }
}
}
