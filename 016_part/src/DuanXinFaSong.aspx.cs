/*
 * Serves an admin page for logged-in callers who hold the relevant permission. It loads twelve
 * option tables from their business-layer classes and hands each one to StaticOper.FillSBDWList
 * along with a matching public StringBuilder field. Page_Load does the login and permission checks
 * first and calls bindParams last, so the builders are filled only for authorized requests. The
 * builders come from field initializers, which run before Page_Load, so none is null when filled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data;
using Marriage_BLL;
using Marriage_Common;
using Marriage_Model;
using Marriage_DAL;

public partial class marriage_admin_duanxin_DuanXinFaSong : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        // If the check fails, Response.End ends request processing in ASP.NET, so bindParams never
        // runs for an unauthorized caller.
        if (auth.NotContains(SOLLAZO_Config_BLL.duanxinfasong))
        {
            Response.Write("无效权限"); Response.End();
        }
        // This runs on every request, postbacks included, because there is no IsPostBack check.
        // Each request gets a new page instance, so the builders start empty every time.
        bindParams();
    }
    /// <summary>
    /// The same pattern repeats twelve times: create the business-layer object, call Options for a
    /// DataTable, then pass that table, the matching field and string.Empty to
    /// StaticOper.FillSBDWList. A new option list needs both a field below and one more block here.
    /// </summary>
    private void bindParams()
    {

        SOLLAZO_HueiYuanLeiXing_BLL hueiyuanleixingbll = new SOLLAZO_HueiYuanLeiXing_BLL();
        DataTable hueiyuanleixing = hueiyuanleixingbll.Options();
        // The local here is named hueiyuanleixing, so leixing needs no prefix. In every later
        // block the local DataTable has the same name as the field, and this. is what selects the
        // StringBuilder.
        StaticOper.FillSBDWList(hueiyuanleixing, leixing, string.Empty);

        SOLLAZO_HueiYuanZhuangTai_BLL hueiyuanzhuangtaibll = new SOLLAZO_HueiYuanZhuangTai_BLL();
        DataTable hueiyuanzhuangtai = hueiyuanzhuangtaibll.Options();
        StaticOper.FillSBDWList(hueiyuanzhuangtai, this.hueiyuanzhuangtai, string.Empty);

        SOLLAZO_HuenYinZhuangKuang_BLL hyzhuangkuangbll = new SOLLAZO_HuenYinZhuangKuang_BLL();
        DataTable hyzhuangkuang = hyzhuangkuangbll.Options();
        StaticOper.FillSBDWList(hyzhuangkuang, this.hyzhuangkuang, string.Empty);

        SOLLAZO_ZiNvQingKuang_BLL zinvqingkuangbll = new SOLLAZO_ZiNvQingKuang_BLL();
        DataTable zinvqingkuang = zinvqingkuangbll.Options();
        StaticOper.FillSBDWList(zinvqingkuang, this.zinvqingkuang, string.Empty);

        SOLLAZO_XueLi_BLL v_xuelibll = new SOLLAZO_XueLi_BLL();
        DataTable v_xueli = v_xuelibll.Options();
        StaticOper.FillSBDWList(v_xueli, this.v_xueli, string.Empty);

        SOLLAZO_YueShouRu_BLL v_yueshourubll = new SOLLAZO_YueShouRu_BLL();
        DataTable v_yueshouru = v_yueshourubll.Options();
        StaticOper.FillSBDWList(v_yueshouru, this.v_yueshouru, string.Empty);

        SOLLAZO_ZhuFangQingKuang_BLL v_zhufangqingkuangbll = new SOLLAZO_ZhuFangQingKuang_BLL();
        DataTable v_zhufangqingkuang = v_zhufangqingkuangbll.Options();
        StaticOper.FillSBDWList(v_zhufangqingkuang, this.v_zhufangqingkuang, string.Empty);

        SOLLAZO_BeiCheQingKuang_BLL v_beicheqingkuangbll = new SOLLAZO_BeiCheQingKuang_BLL();
        DataTable v_beicheqingkuang = v_beicheqingkuangbll.Options();
        StaticOper.FillSBDWList(v_beicheqingkuang, this.v_beicheqingkuang, string.Empty);

        SOLLAZO_HuJiDi_BLL v_hujidibll = new SOLLAZO_HuJiDi_BLL();
        DataTable v_hujidi = v_hujidibll.Options();
        StaticOper.FillSBDWList(v_hujidi, this.v_hujidi, string.Empty);

        SOLLAZO_JuZhuDi_BLL v_juzhudibll = new SOLLAZO_JuZhuDi_BLL();
        DataTable v_juzhudi = v_juzhudibll.Options();
        StaticOper.FillSBDWList(v_juzhudi, this.v_juzhudi, string.Empty);

        SOLLAZO_GongZuoDiDian_BLL v_gongzuodidianbll = new SOLLAZO_GongZuoDiDian_BLL();
        DataTable v_gongzuodidian = v_gongzuodidianbll.Options();
        StaticOper.FillSBDWList(v_gongzuodidian, this.v_gongzuodidian, string.Empty);

        SOLLAZO_ZhiYe_BLL v_zhiyebll = new SOLLAZO_ZhiYe_BLL();
        DataTable v_zhiye = v_zhiyebll.Options();
        StaticOper.FillSBDWList(v_zhiye, this.v_zhiye, string.Empty);

    }

    /// <summary>
    /// These are public so code outside the class can read them, and each is paired with exactly
    /// one Options table in bindParams.
    /// </summary>
    public StringBuilder leixing = new StringBuilder();
    public StringBuilder hueiyuanzhuangtai = new StringBuilder();
    public StringBuilder hyzhuangkuang = new StringBuilder();
    public StringBuilder zinvqingkuang = new StringBuilder();
    public StringBuilder v_xueli = new StringBuilder();
    public StringBuilder v_yueshouru = new StringBuilder();
    public StringBuilder v_zhufangqingkuang = new StringBuilder();
    public StringBuilder v_beicheqingkuang = new StringBuilder();
    public StringBuilder v_hujidi = new StringBuilder();
    public StringBuilder v_juzhudi = new StringBuilder();
    public StringBuilder v_zhiye = new StringBuilder();
    public StringBuilder v_gongzuodidian = new StringBuilder();

}
