/*
 * Renders a read-only, printable view of one VIP record chosen by the "id" query value. On the
 * first request Page_Load checks the login, calls bindParams to fill every option list, loads the
 * record through SOLLAZO_VIP_BLL and copies each field into a control. It then disables each
 * criteria control whose paired checkbox is unchecked, ticks the record's hobbies and hides
 * contact and identity fields from some users. bindParams must run before the record is copied,
 * because list-control values can only match items that already exist. Postbacks skip all of this
 * and rely on view state.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Marriage_BLL;
using Marriage_DAL;
using Marriage_Model;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Print : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, but the record is loaded only on the first one. Without a valid "id"
    /// query value it writes a message and ends the response instead of rendering the page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Called before the postback test, so it runs on every request, postback or not, before
        // any record data is read.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        // Control values set below live in view state, so on a postback they are not reloaded or
        // overwritten.
        if (!IsPostBack)
        {
            if (Request["id"] != null)
            {
                // Must come first: setting Text or SelectedValue on a list control selects a
                // matching item, so the items have to be bound before the record values are
                // assigned.
                bindParams();
                // The raw query value is kept in view state and then parsed from there; it must be
                // in a format the Guid constructor accepts.
                ViewState["key"] = Request["id"].ToString();
                SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
                Guid id = new Guid(ViewState["key"].ToString());
                SOLLAZO_VIP_Model Model = bll.GetModel(id);

                // List-backed fields are assigned through Text, which selects the item whose value
                // equals the model value's string form.
                ddlv_shuxiang.Text = Model.v_shuxiang.ToString();
                ddlv_xingzuo.Text = Model.v_xingzuo.ToString();
                txtv_shengao.Text = Model.v_shengao.ToString();
                txtv_tizhong.Text = Model.v_tizhong.ToString();
                ddlv_tixing.Text = Model.v_tixing.ToString();
                ddlv_xuexing.Text = Model.v_xuexing.ToString();
                ddlv_jkzhuangkuang.Text = Model.v_jkzhuangkuang.ToString();
                ddlv_xueli.Text = Model.v_xueli.ToString();
                // Each optional string field follows the same rule: null becomes an empty string,
                // so the text box never receives null.
                txtv_biyexuexiao.Text = Model.v_biyexuexiao != null ? Model.v_biyexuexiao.ToString() : string.Empty;
                txtv_zhuanye.Text = Model.v_zhuanye != null ? Model.v_zhuanye.ToString() : string.Empty;
                txtv_numberID.Text = Model.v_numberID != null ? Model.v_numberID.ToString() : string.Empty;
                ddlv_hyzhuangkuang.Text = Model.v_hyzhuangkuang.ToString();
                ddlv_zinvqingkuang.Text = Model.v_zinvqingkuang.ToString();
                ddlv_minzu.Text = Model.v_minzu.ToString();
                ddlv_yueshouru.Text = Model.v_yueshouru.ToString();
                ddlv_zhufangqingkuang.Text = Model.v_zhufangqingkuang.ToString();
                ddlv_beicheqingkuang.Text = Model.v_beicheqingkuang.ToString();
                ddlv_hujidi.Text = Model.v_hujidi.ToString();
                ddlv_juzhudi.Text = Model.v_juzhudi.ToString();
                ddlv_shifouxiyan.Text = Model.v_shifouxiyan.ToString();
                ddlv_shifouhejiu.Text = Model.v_shifouhejiu.ToString();
                // DateTime.MinValue stands for "no date" and shows as blank. Any other date is
                // written with the custom pattern, which gives a zero-padded four-digit year,
                // two-digit month and two-digit day joined by literal characters.
                txtv_ruhueiriqi.Text = Model.v_ruhueiriqi == DateTime.MinValue ? string.Empty : Model.v_ruhueiriqi.ToString("yyyy年MM月dd日");
                txtv_jiatingchengyuan.Text = Model.v_jiatingchengyuan != null ? Model.v_jiatingchengyuan.ToString() : string.Empty;
                txtv_zhaopianshuoming.Text = Model.v_zhaopianshuoming != null ? Model.v_zhaopianshuoming.ToString() : string.Empty;
                // Boolean flags go straight to checkboxes. Most of the criteria checkboxes set
                // further down also decide which controls are disabled in the region below.
                chkv_gongkaizhaopian.Checked = Model.v_gongkaizhaopian;
                txtv_jiguan.Text = Model.v_jiguan;
                txtv_hukou.Text = Model.v_hukou;
                // The image URL is set only when the photo folder value is not the empty string.
                // Otherwise the image control keeps its markup default.
                if (Model.v_zhaopian != string.Empty)
                {
                    // Builds WebRoot + "/marriage/control/ps/" + v_zhaopian + "/" + v_id +
                    // ".jpg?d=" + the current millisecond (0–999). For example, folder "a" yields
                    // ".../ps/a/<guid>.jpg?d=417". The changing query value changes the URL
                    // between requests, so a cached copy under an older URL is not reused.
                    idImg.ImageUrl = string.Format("{0}{1}", UrlOper.WebRoot(), "/marriage/control/ps/" + Model.v_zhaopian + "/" + Model.v_id + ".jpg?d=" + DateTime.Now.Millisecond);
                }
                ddlv_hueiyuanzhuangtai.Text = Model.v_hueiyuanzhuangtai.ToString();
                ddlv_chengxindu.Text = Model.v_chengxindu.ToString();
                txtv_beizhu.Text = Model.v_beizhu != null ? Model.v_beizhu.ToString() : string.Empty;
                ddlv_gongzuodidian.Text = Model.v_gongzuodidian.ToString();
                ddlv_zhiye.Text = Model.v_zhiye.ToString();
                txtv_zhicheng.Text = Model.v_zhicheng != null ? Model.v_zhicheng.ToString() : string.Empty;
                ddlv_leixing.Text = Model.v_leixing.ToString();
                txtv_zhiwu.Text = Model.v_zhiwu != null ? Model.v_zhiwu.ToString() : string.Empty;
                txtv_gongzuodanwei.Text = Model.v_gongzuodanwei != null ? Model.v_gongzuodanwei.ToString() : string.Empty;
                ddlv_danweixingzhi.Text = Model.v_danweixingzhi.ToString();
                ddlv_xingge.Text = Model.v_xingge.ToString();
                txtv_tcjzhengshu.Text = Model.v_tcjzhengshu != null ? Model.v_tcjzhengshu.ToString() : string.Empty;
                txtv_teshuyaoqiu.Text = Model.v_teshuyaoqiu != null ? Model.v_teshuyaoqiu.ToString() : string.Empty;
                chkv_dnianling.Checked = Model.v_dnianling;
                // Numeric ranges are shown with plain ToString, so an unset value shows as
                // whatever the model holds, for example 0, not as blank.
                txtv_dmnianling.Text = Model.v_dmnianling.ToString();
                txtv_dxnianling.Text = Model.v_dxnianling.ToString();
                chkv_dshengao.Checked = Model.v_dshengao;
                txtv_shenfenzheng.Text = Model.v_shenfenzheng != null ? Model.v_shenfenzheng.ToString() : string.Empty;
                txtv_dmshengao.Text = Model.v_dmshengao.ToString();
                txtv_dxshengao.Text = Model.v_dxshengao.ToString();
                chkv_dxueli.Checked = Model.v_dxueli;
                ddlv_dmxueli.Text = Model.v_dmxueli.ToString();
                chkv_dyueshouru.Checked = Model.v_dyueshouru;
                ddlv_dmyueshouru.Text = Model.v_dmyueshouru.ToString();
                chkv_dishyzhuangkuang.Checked = Model.v_dishyzhuangkuang;
                // The criteria lists filled by the second group in bindParams are assigned through
                // SelectedValue rather than Text. Both need the value to match a bound item.
                ddlv_dhyzhuangkuang.SelectedValue = Model.v_dhyzhuangkuang.ToString();
                chkv_diszinvqingkuang.Checked = Model.v_diszinvqingkuang;
                ddlv_dzinvqingkuang.SelectedValue = Model.v_dzinvqingkuang.ToString();
                txtv_xingming.Text = Model.v_xingming != null ? Model.v_xingming.ToString() : string.Empty;
                chkv_diszhufangqingkuang.Checked = Model.v_diszhufangqingkuang;
                ddlv_dzhufangqingkuang.SelectedValue = Model.v_dzhufangqingkuang.ToString();
                chkv_disbeicheqingkuang.Checked = Model.v_disbeicheqingkuang;
                ddlv_dbeicheqingkuang.SelectedValue = Model.v_dbeicheqingkuang.ToString();
                chkv_diszhiye.Checked = Model.v_diszhiye;
                ddlv_dzhiye.SelectedValue = Model.v_dzhiye.ToString();
                chkv_dishujidi.Checked = Model.v_dishujidi;
                ddlv_dhujidi.SelectedValue = Model.v_dhujidi.ToString();
                chkv_disjuzhudi.Checked = Model.v_disjuzhudi;
                ddlv_djuzhudi.SelectedValue = Model.v_djuzhudi.ToString();
                txtv_xingbie.Text = Model.v_xingbie != null ? Model.v_xingbie.ToString() : string.Empty;
                chkv_disgongzuodidian.Checked = Model.v_disgongzuodidian;
                ddlv_dgongzuodidian.SelectedValue = Model.v_dgongzuodidian.ToString();
                chkv_disshifouxiyan.Checked = Model.v_disshifouxiyan;
                ddlv_dshifouxiyan.SelectedValue = Model.v_dshifouxiyan.ToString();
                chkv_disshifouhejiu.Checked = Model.v_disshifouhejiu;
                ddlv_dshifouhejiu.SelectedValue = Model.v_dshifouhejiu.ToString();
                txtv_dianhua.Text = Model.v_dianhua != null ? Model.v_dianhua.ToString() : string.Empty;
                txtv_shouji.Text = Model.v_shouji != null ? Model.v_shouji.ToString() : string.Empty;
                txtv_tongxindizhi.Text = Model.v_tongxindizhi != null ? Model.v_tongxindizhi.ToString() : string.Empty;
                txtv_youbian.Text = Model.v_youbian != null ? Model.v_youbian.ToString() : string.Empty;
                txtv_chushengnianyue.Text = Model.v_chushengnianyue == DateTime.MinValue ? string.Empty : Model.v_chushengnianyue.ToString("yyyy年MM月dd日");

                txtv_qqmsn.Text = Model.v_qqmsn != null ? Model.v_qqmsn.ToString() : string.Empty;
                txtv_dianziyoujian.Text = Model.v_dianziyoujian != null ? Model.v_dianziyoujian.ToString() : string.Empty;
                SOLLAZO_Employee_BLL bllasdf = new SOLLAZO_Employee_BLL();
                // Guid.Empty means no employee is recorded and shows as blank. Otherwise the
                // employee's e_name is fetched with a separate GetModel call. The same lookup is
                // repeated for the updating employee.
                ddlv_cemp.Text = Model.v_cemp != Guid.Empty ? bllasdf.GetModel(Model.v_cemp).e_name : string.Empty;
                ddlv_uemp.Text = Model.v_uemp != Guid.Empty ? bllasdf.GetModel(Model.v_uemp).e_name : string.Empty;
                // Same MinValue-means-blank rule and date pattern as the other date fields.
                txtv_udate.Text = Model.v_udate == DateTime.MinValue ? string.Empty : Model.v_udate.ToString("yyyy年MM月dd日");
                txtv_nianling.Text = Model.v_nianling.ToString();

                #region "初始化判断"
                // For each criteria checkbox that is unchecked, its control gets an HTML disabled
                // attribute. Browsers grey such fields out and do not submit them. Checked
                // criteria stay enabled.
                if (!chkv_diszinvqingkuang.Checked)
                {
                    ddlv_dzinvqingkuang.Attributes["disabled"] = "disabled";
                }
                if (!chkv_diszhufangqingkuang.Checked)
                {
                    ddlv_dzhufangqingkuang.Attributes["disabled"] = "disabled";
                }
                if (!chkv_disbeicheqingkuang.Checked)
                {
                    ddlv_dbeicheqingkuang.Attributes["disabled"] = "disabled";
                }
                if (!chkv_diszhiye.Checked)
                {
                    ddlv_dzhiye.Attributes["disabled"] = "disabled";
                }
                if (!chkv_dishujidi.Checked)
                {
                    ddlv_dhujidi.Attributes["disabled"] = "disabled";
                }
                if (!chkv_disjuzhudi.Checked)
                {
                    ddlv_djuzhudi.Attributes["disabled"] = "disabled";
                }
                if (!chkv_disgongzuodidian.Checked)
                {
                    ddlv_dgongzuodidian.Attributes["disabled"] = "disabled";
                }
                if (!chkv_disshifouxiyan.Checked)
                {
                    ddlv_dshifouxiyan.Attributes["disabled"] = "disabled";
                }
                if (!chkv_disshifouhejiu.Checked)
                {
                    ddlv_dshifouhejiu.Attributes["disabled"] = "disabled";
                }
                if (!chkv_dishyzhuangkuang.Checked)
                {
                    ddlv_dhyzhuangkuang.Attributes["disabled"] = "disabled";
                }
                // Age and height each have two text boxes, so both are disabled together when
                // their checkbox is unchecked.
                if (!chkv_dnianling.Checked)
                {
                    txtv_dmnianling.Attributes["disabled"] = "disabled";
                    txtv_dxnianling.Attributes["disabled"] = "disabled";
                }
                if (!chkv_dshengao.Checked)
                {
                    txtv_dmshengao.Attributes["disabled"] = "disabled";
                    txtv_dxshengao.Attributes["disabled"] = "disabled";
                }
                if (!chkv_dxueli.Checked)
                {
                    ddlv_dmxueli.Attributes["disabled"] = "disabled";
                }
                if (!chkv_dyueshouru.Checked)
                {
                    ddlv_dmyueshouru.Attributes["disabled"] = "disabled";
                }
                // VipAiHao returns the record's hobby values as strings. They must be in the same
                // string form as the ah_id values bound to cblAiHao in bindParams for any match to
                // occur.
                SOLLAZO_VIP_AiHao_BLL noiva = new SOLLAZO_VIP_AiHao_BLL();
                List<String> ainoliva = noiva.VipAiHao(Model.v_id);
                // An item is ticked only when its Value appears in the returned list. List entries
                // with no matching item are ignored, and items not in the list keep their default
                // state. Contains is a linear scan, so the cost is items × list length.
                foreach (ListItem item in cblAiHao.Items)
                {
                    if (ainoliva.Contains(item.Value))
                    {
                        item.Selected = true;
                    }
                }
                // Contact details are hidden unless the current user model has ea_isAdmin set, or
                // its ea_eid equals the record's v_cemp (creating employee). Both ids are compared
                // as strings. UserModel() is called once per test.
                SOLLAZO_Authority_List elist = new SOLLAZO_Authority_List();
                if (!elist.UserModel().ea_isAdmin && elist.UserModel().ea_eid.ToString() != Model.v_cemp.ToString())
                {
                    // Visible = false keeps these controls out of the rendered HTML entirely, not
                    // just out of sight.
                    panelContact.Visible = false;
                    txtv_shenfenzheng.Visible = false;
                    txtv_xingming.Visible = false;
                }
                #endregion
            }
            else
            {
                // Response.End stops page processing after the message, so nothing else is
                // rendered for a request without "id".
                Response.Write("无效参数！");
                Response.End();
            }
        }
    }
    /// <summary>
    /// Fills the hobby checkbox list and every option list from each BLL's Options() table. The
    /// record values assigned in Page_Load can only select items bound here.
    /// </summary>
    private void bindParams()
    {
        SOLLAZO_AiHao_BLL aiHaoBll = new SOLLAZO_AiHao_BLL();
        // Text and value column names come from constants on SOLLAZO_AiHao_DAL. The value column
        // is what Page_Load compares against the record's hobby list.
        cblAiHao.DataTextField = SOLLAZO_AiHao_DAL.ah_value;
        cblAiHao.DataValueField = SOLLAZO_AiHao_DAL.ah_id;
        // DataBind must follow the three property assignments; the items are created only when it
        // runs.
        cblAiHao.DataSource = aiHaoBll.Options();
        cblAiHao.DataBind();

        SOLLAZO_HueiYuanLeiXing_BLL huiyuanleixing = new SOLLAZO_HueiYuanLeiXing_BLL();
        DataTable dtleixing = huiyuanleixing.Options();
        // Each profile list is filled by StaticOper.FillDwList with true as the third argument.
        // Each table is held in a local so the criteria lists below can reuse it without another
        // Options() call.
        StaticOper.FillDwList(dtleixing, ddlv_leixing, true);

        SOLLAZO_ShuXiang_BLL shuxiangBLL = new SOLLAZO_ShuXiang_BLL();
        DataTable dtshuxiang = shuxiangBLL.Options();
        StaticOper.FillDwList(dtshuxiang, ddlv_shuxiang, true);

        SOLLAZO_XingZuo_BLL xingzuoBLL = new SOLLAZO_XingZuo_BLL();
        DataTable dtXingZuo = xingzuoBLL.Options();
        StaticOper.FillDwList(dtXingZuo, ddlv_xingzuo, true);

        SOLLAZO_TiXing_BLL tixingBLL = new SOLLAZO_TiXing_BLL();
        DataTable dtTiXing = tixingBLL.Options();
        StaticOper.FillDwList(dtTiXing, ddlv_tixing, true);

        SOLLAZO_XueXing_BLL xuexingBLL = new SOLLAZO_XueXing_BLL();
        DataTable dtxuexingBLL = xuexingBLL.Options();
        StaticOper.FillDwList(dtxuexingBLL, ddlv_xuexing, true);

        SOLLAZO_JianKangZhuangKuang_BLL jkzkBLL = new SOLLAZO_JianKangZhuangKuang_BLL();
        DataTable dtjkzkBLL = jkzkBLL.Options();
        StaticOper.FillDwList(dtjkzkBLL, ddlv_jkzhuangkuang, true);

        SOLLAZO_XueLi_BLL xueliBLL = new SOLLAZO_XueLi_BLL();
        DataTable dtXueLi = xueliBLL.Options();
        StaticOper.FillDwList(dtXueLi, ddlv_xueli, true);

        SOLLAZO_HuenYinZhuangKuang_BLL hyzkBLL = new SOLLAZO_HuenYinZhuangKuang_BLL();
        DataTable dthyzkBLL = hyzkBLL.Options();
        StaticOper.FillDwList(dthyzkBLL, ddlv_hyzhuangkuang, true);

        SOLLAZO_ZiNvQingKuang_BLL zinvqkBLL = new SOLLAZO_ZiNvQingKuang_BLL();
        DataTable dtZiNvQingKuang = zinvqkBLL.Options();
        StaticOper.FillDwList(dtZiNvQingKuang, ddlv_zinvqingkuang, true);

        SOLLAZO_MinZu_BLL MinZuBLL = new SOLLAZO_MinZu_BLL();
        DataTable dtMinZu = MinZuBLL.Options();
        StaticOper.FillDwList(dtMinZu, ddlv_minzu, true);

        SOLLAZO_YueShouRu_BLL YueShouRuBLL = new SOLLAZO_YueShouRu_BLL();
        DataTable dtYueShouRu = YueShouRuBLL.Options();
        StaticOper.FillDwList(dtYueShouRu, ddlv_yueshouru, true);

        SOLLAZO_ZhuFangQingKuang_BLL ZhuFangQingKuangBLL = new SOLLAZO_ZhuFangQingKuang_BLL();
        DataTable dtZhuFangQingKuang = ZhuFangQingKuangBLL.Options();
        StaticOper.FillDwList(dtZhuFangQingKuang, ddlv_zhufangqingkuang, true);

        SOLLAZO_BeiCheQingKuang_BLL BeiCheQingKuangBLL = new SOLLAZO_BeiCheQingKuang_BLL();
        DataTable dtBeiCheQingKuang = BeiCheQingKuangBLL.Options();
        StaticOper.FillDwList(dtBeiCheQingKuang, ddlv_beicheqingkuang, true);

        SOLLAZO_HuJiDi_BLL HuJiDiBLL = new SOLLAZO_HuJiDi_BLL();
        DataTable dtHuJiDi = HuJiDiBLL.Options();
        StaticOper.FillDwList(dtHuJiDi, ddlv_hujidi, true);

        SOLLAZO_JuZhuDi_BLL JuZhuDiBLL = new SOLLAZO_JuZhuDi_BLL();
        DataTable dtJuZhuDi = JuZhuDiBLL.Options();
        StaticOper.FillDwList(dtJuZhuDi, ddlv_juzhudi, true);

        SOLLAZO_ShiFouXiYan_BLL ShiFouXiYanBLL = new SOLLAZO_ShiFouXiYan_BLL();
        DataTable dtShiFouXiYan = ShiFouXiYanBLL.Options();
        StaticOper.FillDwList(dtShiFouXiYan, ddlv_shifouxiyan, true);

        SOLLAZO_ShiFouHeJiu_BLL ShiFouHeJiuBLL = new SOLLAZO_ShiFouHeJiu_BLL();
        DataTable dtShiFouHeJiu = ShiFouHeJiuBLL.Options();
        StaticOper.FillDwList(dtShiFouHeJiu, ddlv_shifouhejiu, true);

        SOLLAZO_HueiYuanZhuangTai_BLL HueiYuanZhuangTaiBLL = new SOLLAZO_HueiYuanZhuangTai_BLL();
        DataTable dtHueiYuanZhuangTai = HueiYuanZhuangTaiBLL.Options();
        StaticOper.FillDwList(dtHueiYuanZhuangTai, ddlv_hueiyuanzhuangtai, true);

        SOLLAZO_ChengXinDu_BLL ChengXinDuBLL = new SOLLAZO_ChengXinDu_BLL();
        DataTable dtChengXinDu = ChengXinDuBLL.Options();
        StaticOper.FillDwList(dtChengXinDu, ddlv_chengxindu, true);

        SOLLAZO_GongZuoDiDian_BLL GongZuoDiDianBLL = new SOLLAZO_GongZuoDiDian_BLL();
        DataTable dtGongZuoDiDian = GongZuoDiDianBLL.Options();
        StaticOper.FillDwList(dtGongZuoDiDian, ddlv_gongzuodidian, true);

        SOLLAZO_ZhiYe_BLL ZhiYeBLL = new SOLLAZO_ZhiYe_BLL();
        DataTable dtZhiYe = ZhiYeBLL.Options();
        StaticOper.FillDwList(dtZhiYe, ddlv_zhiye, true);

        SOLLAZO_DanWeiXingZhi_BLL DanWeiXingZhiBLL = new SOLLAZO_DanWeiXingZhi_BLL();
        DataTable dtDanWeiXingZhi = DanWeiXingZhiBLL.Options();
        StaticOper.FillDwList(dtDanWeiXingZhi, ddlv_danweixingzhi, true);

        SOLLAZO_XingGe_BLL XingGeBLL = new SOLLAZO_XingGe_BLL();
        DataTable dtXingGe = XingGeBLL.Options();
        StaticOper.FillDwList(dtXingGe, ddlv_xingge, true);


        // The criteria lists reuse the tables loaded above. The third argument is true for the two
        // lists that have a dm prefix and false for the ten lists assigned through SelectedValue
        // in Page_Load, so the two groups are filled differently.
        StaticOper.FillDwList(dtXueLi, ddlv_dmxueli, true);
        StaticOper.FillDwList(dtYueShouRu, ddlv_dmyueshouru, true);
        // This is where the ten false-argument criteria lists begin. Each must be bound here
        // before Page_Load sets its SelectedValue from the record.
        StaticOper.FillDwList(dthyzkBLL, ddlv_dhyzhuangkuang, false);
        StaticOper.FillDwList(dtZiNvQingKuang, ddlv_dzinvqingkuang, false);
        StaticOper.FillDwList(dtZhuFangQingKuang, ddlv_dzhufangqingkuang, false);
        StaticOper.FillDwList(dtBeiCheQingKuang, ddlv_dbeicheqingkuang, false);
        StaticOper.FillDwList(dtZhiYe, ddlv_dzhiye, false);
        StaticOper.FillDwList(dtHuJiDi, ddlv_dhujidi, false);
        StaticOper.FillDwList(dtJuZhuDi, ddlv_djuzhudi, false);
        StaticOper.FillDwList(dtGongZuoDiDian, ddlv_dgongzuodidian, false);
        StaticOper.FillDwList(dtShiFouXiYan, ddlv_dshifouxiyan, false);
        StaticOper.FillDwList(dtShiFouHeJiu, ddlv_dshifouhejiu, false);
    }
}
