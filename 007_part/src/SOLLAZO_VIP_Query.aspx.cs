/*
 * Prepares the member search page: it requires a logged-in admin who holds either of two query
 * permissions, then loads twelve lookup tables. Each table goes to StaticOper.FillSBDWList along
 * with a matching public StringBuilder, which page code can read afterwards. Every lookup follows
 * the same steps: create its BLL, call Options for a DataTable, and fill one builder. Apart from
 * the login and permission checks, no request data is read.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;
using Marriage_DBUtility;
using Marriage_Common;


public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Query : System.Web.UI.Page
{
    /// <summary>
    /// Each of the twelve builders starts empty for every page instance and is written only by
    /// bindParams, once per request that passes the permission check.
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

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List alist = new SOLLAZO_Authority_List();
        // Either permission is enough; without both, a plain-text refusal is written and
        // Response.End stops the request before any lookup table is loaded.
        if (!alist.Contains(SOLLAZO_VIP_BLL.VIPQuery) && !alist.Contains(SOLLAZO_VIP_BLL.VIPAllQuery))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        bindParams();
    }

    /// <summary>
    /// Pairs each lookup BLL with its own builder, and every call passes string.Empty as the third
    /// argument to FillSBDWList. The order of the blocks doesn't matter because each writes to a
    /// different builder; that is why the work-place list is filled before the occupation list
    /// here, although their fields are declared the other way round.
    /// </summary>
    private void bindParams() {

        //用户类型
        SOLLAZO_HueiYuanLeiXing_BLL userType = new SOLLAZO_HueiYuanLeiXing_BLL();
        DataTable userType_Data = userType.Options();
        StaticOper.FillSBDWList(userType_Data, leixing, string.Empty);

        //会员等级
        SOLLAZO_HueiYuanZhuangTai_BLL userState = new SOLLAZO_HueiYuanZhuangTai_BLL();
        DataTable userState_Data = userState.Options();
        StaticOper.FillSBDWList(userState_Data, hueiyuanzhuangtai, string.Empty);
        //婚姻状况
        SOLLAZO_HuenYinZhuangKuang_BLL userleavel = new SOLLAZO_HuenYinZhuangKuang_BLL();
        // The local names don't always match the data: userleavel reads from the
        // HuenYinZhuangKuang BLL and fills hyzhuangkuang.
        DataTable userleavel_Data = userleavel.Options();
        StaticOper.FillSBDWList(userleavel_Data, hyzhuangkuang, string.Empty);

        //子女情况
        SOLLAZO_ZiNvQingKuang_BLL zinvqingkuang1 = new SOLLAZO_ZiNvQingKuang_BLL();
        DataTable zinvqingkuang_Data = zinvqingkuang1.Options();
        StaticOper.FillSBDWList(zinvqingkuang_Data, zinvqingkuang, string.Empty);

        //学历
        SOLLAZO_XueLi_BLL v_xueli1 = new SOLLAZO_XueLi_BLL();
        DataTable v_xueli_Data = v_xueli1.Options();
        StaticOper.FillSBDWList(v_xueli_Data, v_xueli, string.Empty);

        //月收入
        SOLLAZO_YueShouRu_BLL v_yueshouru1 = new SOLLAZO_YueShouRu_BLL();
        DataTable v_yueshouru_Data = v_yueshouru1.Options();
        StaticOper.FillSBDWList(v_yueshouru_Data, v_yueshouru, string.Empty);

        //住房情况
        SOLLAZO_ZhuFangQingKuang_BLL v_zhufangqingkuang1 = new SOLLAZO_ZhuFangQingKuang_BLL();
        DataTable v_zhufangqingkuang_Data = v_zhufangqingkuang1.Options();
        StaticOper.FillSBDWList(v_zhufangqingkuang_Data, v_zhufangqingkuang, string.Empty);

        //买车情况
        SOLLAZO_BeiCheQingKuang_BLL v_beicheqingkuang1 = new SOLLAZO_BeiCheQingKuang_BLL();
        DataTable v_beicheqingkuang_Data = v_beicheqingkuang1.Options();
        StaticOper.FillSBDWList(v_beicheqingkuang_Data, v_beicheqingkuang, string.Empty);

        //户籍地
        SOLLAZO_HuJiDi_BLL v_hujidi1 = new SOLLAZO_HuJiDi_BLL ();
        DataTable v_hujidi_Data = v_hujidi1.Options();
        StaticOper.FillSBDWList(v_hujidi_Data, v_hujidi, string.Empty);

        //居住地
        SOLLAZO_JuZhuDi_BLL v_juzhudi1 = new SOLLAZO_JuZhuDi_BLL ();
        DataTable v_juzhudi_Data = v_juzhudi1.Options();
        StaticOper.FillSBDWList(v_juzhudi_Data, v_juzhudi, string.Empty);

        //工作地点
        SOLLAZO_GongZuoDiDian_BLL v_gongzuodidian1 = new SOLLAZO_GongZuoDiDian_BLL();
        DataTable v_gongzuodidian_Data = v_gongzuodidian1.Options();
        StaticOper.FillSBDWList(v_gongzuodidian_Data, v_gongzuodidian, string.Empty);
        
        //职业
        SOLLAZO_ZhiYe_BLL v_zhiye1 = new SOLLAZO_ZhiYe_BLL();
        DataTable v_zhiye_Data = v_zhiye1.Options();
        // Adding another lookup takes a new public builder plus one more create, Options and fill
        // block here.
        StaticOper.FillSBDWList(v_zhiye_Data, v_zhiye, string.Empty); 

    }
}
