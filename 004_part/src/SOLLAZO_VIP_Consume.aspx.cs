/*
 * Builds lookup text for the consumption list page before it renders. Page_Load first requires a
 * logged-in admin and either the ConsumeShow or ConsumeAllShow right. Response.End ends the
 * request when neither right is held, so bindParams never runs for such users. bindParams then
 * asks twelve option sources for one DataTable each. It hands each table to
 * StaticOper.FillSBDWList together with one of the public StringBuilder fields, which the page's
 * .aspx markup can read after load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_BLL;
using Marriage_Model;
using System.Text;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume : System.Web.UI.Page
{
    /// <summary>
    /// Each StringBuilder starts empty and is filled once per request by bindParams from a single
    /// option table.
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
    /// <summary>
    /// The login check runs before the rights lookup. The rights test passes when either show right
    /// is present, so users who may only see their own records still reach this page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();

        if (!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow) &&!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
        {
            // Response.End ends the request here, so nothing below writes to the response for a
            // user without rights.
            Response.Write("没有权限");
            Response.End();
        }

        bindParams();
    }

    /// <summary>
    /// Each block is independent: one BLL object's Options table goes into exactly one builder, so
    /// reordering or removing a block only affects that builder. The third argument is string.Empty
    /// in every call.
    /// </summary>
    private void bindParams()
    {
            
            SOLLAZO_HueiYuanLeiXing_BLL hylx = new SOLLAZO_HueiYuanLeiXing_BLL();

            DataTable hylxTable = hylx.Options();
            StaticOper.FillSBDWList(hylxTable,leixing, string.Empty);
        
            SOLLAZO_HueiYuanZhuangTai_BLL hyzht = new SOLLAZO_HueiYuanZhuangTai_BLL();

            DataTable hyzhtTable = hyzht.Options();
            StaticOper.FillSBDWList(hyzhtTable,hueiyuanzhuangtai, string.Empty);
        
            SOLLAZO_HuenYinZhuangKuang_BLL hyzk = new SOLLAZO_HuenYinZhuangKuang_BLL();

            DataTable hyzkTable = hyzk.Options();
            StaticOper.FillSBDWList(hyzkTable,hyzhuangkuang, string.Empty);
        
            SOLLAZO_ZiNvQingKuang_BLL znqk = new SOLLAZO_ZiNvQingKuang_BLL();

            DataTable znqkTable = znqk.Options();
            StaticOper.FillSBDWList(znqkTable,zinvqingkuang, string.Empty);
        
            SOLLAZO_XueLi_BLL xl = new SOLLAZO_XueLi_BLL();

            DataTable xlTable = xl.Options();
            StaticOper.FillSBDWList(xlTable,v_xueli, string.Empty);
        
            SOLLAZO_YueShouRu_BLL ysr = new SOLLAZO_YueShouRu_BLL();

            DataTable ysrTable = ysr.Options();
            StaticOper.FillSBDWList(ysrTable,v_yueshouru, string.Empty);
        
            SOLLAZO_ZhuFangQingKuang_BLL bzfqk = new SOLLAZO_ZhuFangQingKuang_BLL();

            DataTable bzfqkTable = bzfqk.Options();
            StaticOper.FillSBDWList(bzfqkTable,v_zhufangqingkuang, string.Empty);
        
            SOLLAZO_BeiCheQingKuang_BLL bcqk = new SOLLAZO_BeiCheQingKuang_BLL();

            DataTable bcqkTable = bcqk.Options();
            StaticOper.FillSBDWList(bcqkTable,v_beicheqingkuang, string.Empty);
        
            SOLLAZO_HuJiDi_BLL hjd = new SOLLAZO_HuJiDi_BLL();

            DataTable hjdTable = hjd.Options();
            StaticOper.FillSBDWList(hjdTable,v_hujidi, string.Empty);
        
            SOLLAZO_JuZhuDi_BLL jzd = new SOLLAZO_JuZhuDi_BLL();

            DataTable jzdTable = jzd.Options();
            StaticOper.FillSBDWList(jzdTable,v_juzhudi, string.Empty);
        
            SOLLAZO_GongZuoDiDian_BLL gzdd = new SOLLAZO_GongZuoDiDian_BLL();

            DataTable gzddTable = gzdd.Options();
            StaticOper.FillSBDWList(gzddTable,v_gongzuodidian, string.Empty);
        
            SOLLAZO_ZhiYe_BLL zy = new SOLLAZO_ZhiYe_BLL();

            DataTable zyTable = zy.Options();
            StaticOper.FillSBDWList(zyTable,v_zhiye, string.Empty);
    }
}
