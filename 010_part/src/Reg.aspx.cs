/*
 * Renders a registration form and, on postback, creates a member record from the posted values.
 * Every request fills three repeaters with option tables from the BLL classes. On postback the
 * handler reads the posted fields and checks them in a fixed order, stopping at the first missing
 * or invalid one with a script alert. Valid input fills a SOLLAZO_VIP_Model with posted values and
 * fixed GUIDs and constants. The record is added only when isExist finds no member with the same
 * v_shouji, and success sends the browser to Login.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class mobile_Reg : System.Web.UI.Page
{
    /// <summary>
    /// Binding the option repeaters comes first, so they are filled on every request, including
    /// postbacks where a validation branch later returns early.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        mobile_BLL.SOLLAZO_HuenYinZhuangKuang_BLL huenyin = new mobile_BLL.SOLLAZO_HuenYinZhuangKuang_BLL();
        System.Data.DataTable hunyindt = huenyin.GetOptions();
        this.rpthunyin.DataSource = hunyindt;
        this.rpthunyin.DataBind();

        mobile_BLL.SOLLAZO_YueShouRu_BLL yueshouri = new mobile_BLL.SOLLAZO_YueShouRu_BLL();
        System.Data.DataTable yueshurudt = yueshouri.GetOptions();
        this.rptyuexin.DataSource = yueshurudt;
        this.rptyuexin.DataBind();

        mobile_BLL.SOLLAZO_XueLi_BLL xueli = new mobile_BLL.SOLLAZO_XueLi_BLL();
        System.Data.DataTable xuelidt = xueli.GetOptions();
        this.rptxueli.DataSource = xuelidt;
        this.rptxueli.DataBind();

        // These empty defaults are read only inside the postback branch, so a first request just
        // shows the bound form.
        string sex = "";
        string province = "";
        string birth = "";
        string height = "";
        string education = "";
        string marrige = "";
        string sal = "";
        string phone = "";
        string password = "";
        if (IsPostBack)
        {
            // Values come from the Request indexer under keys that differ from some locals: "area"
            // feeds province and "pass" feeds password.
            sex = Request["sex"];
            province = Request["area"];
            birth = Request["birth"];
            height = Request["height"];
            education = Request["education"];
            marrige = Request["marrige"];
            sal = Request["sal"];
            phone = Request["phone"];
            password = Request["pass"];

            // Each check writes an alert script and returns, so the user sees only the first
            // failing field in this order.
            if (string.IsNullOrEmpty(sex))
            {
                //注册用户失败，请选择性别
                Response.Write("<script>alert('请输入性别')</script>");
                return;
            }
            if (string.IsNullOrEmpty(province))
            {
                //注册用户失败，请选择省份
                Response.Write("<script>alert('请输入所在地')</script>");
                return;
            }
            if (string.IsNullOrEmpty(birth))
            {
                //注册用户失败，请选择生日
                Response.Write("<script>alert('请输入生日')</script>");
                return;
            }
            if (string.IsNullOrEmpty(height))
            {
                //注册用户失败，请选择身高
                Response.Write("<script>alert('请输入身高')</script>");
                return;
            }
            if (string.IsNullOrEmpty(education))
            {
                //注册用户失败，请选择学历
                Response.Write("<script>alert('请输入学历')</script>");
                return;
            }
            if (string.IsNullOrEmpty(marrige))
            {
                //注册用户失败，请选择婚姻状况
                Response.Write("<script>alert('请输入婚姻状况')</script>");
                return;
            }
            if (string.IsNullOrEmpty(sal))
            {
                //注册用户失败，请选择月收入
                Response.Write("<script>alert('请输入月薪')</script>");
                return;
            }
            if (string.IsNullOrEmpty(phone))
            {
                Response.Write("<script>alert('请输入手机号')</script>");
                return;
            }
            // Only the length is tested, not the characters, and an exact length of 11 keeps the
            // Substring(2, 7) below in range.
            if (phone.Length != 11)
            {
                Response.Write("<script>alert('手机号长度应为11')</script>");
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                Response.Write("<script>alert('请输入密码')</script>");
                return;
            }

            mobile_BLL.SOLLAZO_VIP_BLL member = new mobile_BLL.SOLLAZO_VIP_BLL();
            mobile_Model.SOLLAZO_VIP_Model vipModel = new mobile_Model.SOLLAZO_VIP_Model();

            vipModel.v_id = System.Guid.NewGuid();
            // This takes seven characters starting at index 2, so "13812345678" gives "8123456".
            vipModel.v_numberID = phone.Substring(2, 7);//编号
            vipModel.v_ruhueiriqi = DateTime.Now;
            vipModel.v_leixing = new Guid("CC86CFF2-9E86-4CA5-ACE2-755CA6EB03FF");
            vipModel.v_shenfenzheng = "xxxxxxxxx";
            vipModel.v_xingming = phone;
            vipModel.v_xingbie = sex;
            // The checks above test only for emptiness, so a birth value DateTime.Parse cannot
            // read throws here instead of producing an alert.
            vipModel.v_chushengnianyue = DateTime.Parse(birth);
            DateTime dt = DateTime.Parse(birth);
            // This subtracts the birth year from the current year and ignores month and day.
            vipModel.v_nianling = DateTime.Now.Year - dt.Year;
            // A non-numeric height makes int.Parse throw FormatException.
            vipModel.v_shengao = int.Parse(height);
            vipModel.v_tizhong = 50;

            vipModel.v_tixing = new Guid("A253080D-9D7E-4A80-8F18-4CACB3C61457");
            vipModel.v_jkzhuangkuang = new Guid("9B5159A0-DD2F-4511-BC4E-F3089EB81B23");
            // The posted education, marrige and sal values must be GUID strings, or the Guid
            // constructor throws FormatException.
            vipModel.v_xueli = new Guid(education);
            vipModel.v_hyzhuangkuang = new Guid(marrige);
            vipModel.v_yueshouru = new Guid(sal);
            vipModel.v_shouji = phone;
            vipModel.v_pass = password;
            vipModel.v_minzu = new Guid("354C6D4E-2E73-40CC-BE47-C31D7DE289B1");
            // The single "area" value is stored in all three location fields.
            vipModel.v_jiguan = (province);
            vipModel.v_hukou = province;
            vipModel.v_newjuzhudi = (province);
            vipModel.v_hueiyuanzhuangtai = new Guid("639D512A-259D-49B0-BB25-4349C3713925");
            vipModel.v_cemp = new Guid("48D7C826-EB7F-4623-84F9-DAF5AD730007");
            vipModel.v_cdate = DateTime.Now;

            // This looks up an existing member by phone before inserting. If Add returns false,
            // the user gets the same duplicate-phone message as when a match is found.
            if (member.isExist("v_shouji", phone) == false)
            {
                if (member.Add(vipModel))
                {
                    // On success the script shows an alert and then moves the browser to
                    // Login.aspx through window.location.
                    Response.Write("<script>alert('注册成功');window.location.href='Login.aspx';</script>");
                }
                else
                {
                    Response.Write("<script>alert('注册失败,存在相同的手机号')</script>");
                }
            }
            else
            {
                Response.Write("<script>alert('注册失败,存在相同的手机号')</script>");
            }
        }

    }
}
