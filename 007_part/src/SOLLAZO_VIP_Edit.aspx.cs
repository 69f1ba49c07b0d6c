/*
 * Serves an admin form that adds a member record when the request carries no id value and edits
 * the record with that id when it does. Page_Load checks the employee's right first. On the first
 * request it fills the option lists through bindParams, then either copies the stored model into
 * the controls or prepares an empty form through InitAdd. The edit key is kept in ViewState
 * between requests: Page_Load writes it and btnSubmit_Click reads it. On submit the posted text is
 * validated, converted into Guids, ints and dates, and merged into a model; an optional photo is
 * saved and the model is handed, with the selected hobby keys, to the business layer's Add or
 * Update. The result is reported to the browser by written script.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Model;
using Marriage_BLL;
using Marriage_DAL;
using Marriage_Common;


public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Edit : System.Web.UI.Page
{
    /// <summary>
    /// Rights of the signed-in account, created anew on every request in Page_Load and read again
    /// by InitAdd and btnSubmit_Click for the employee key (ea_eid) and the administrator flag
    /// (ea_isAdmin).
    /// </summary>
    SOLLAZO_Authority_List authlist;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Called ahead of the rights lookup, so the rights list and every form step below come
        // after it.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        authlist = new SOLLAZO_Authority_List();
        // Without an id the form adds a member (the menu's 会员添加 and the list's add button open
        // it so), which takes the VIPAdd right; with an id it edits that member, which takes the
        // VIPEdit right.
        // Response.End stops the request, so nothing below runs without the right. This covers the
        // submit postback too, because the check runs before the IsPostBack test.
        if (!authlist.Contains(Request["id"] == null ? SOLLAZO_VIP_BLL.VIPAdd : SOLLAZO_VIP_BLL.VIPEdit))
        {
            Response.Write("没有权限");
            Response.End();
        }
        // Controls are filled only on the first request. On a postback the values come from the
        // browser and view state, and filling them again here would overwrite what the user
        // entered before btnSubmit_Click reads it.
        if (!IsPostBack)
        {
            // Only an administrator may choose the recording employee. The picker link hfSelectEmp
            // and the validator rfvcemp are made visible only on this branch.
            if (authlist.UserModel().ea_isAdmin)
            {
                ddlv_cemp.ReadOnly = false;
                ddlv_cemp.BackColor = System.Drawing.Color.White;
                // Using the HTML attribute instead of the ReadOnly property blocks typing in the
                // browser but leaves the server-side TextBox writable. A value placed in the box
                // on the client is therefore still read back on postback.
                ddlv_cemp.Attributes["ReadOnly"] = "ReadOnly";
                hfSelectEmp.Visible = true;
                rfvcemp.Visible = true;
            }
            else
            {
                // For other employees the server-side ReadOnly property is set, and the recording
                // employee cannot be changed from this form.
                ddlv_cemp.ReadOnly = true;
            }
            if (Request["id"] != null)
            {

                // The lists are bound before the model's values are copied in. Setting Text or
                // SelectedValue on a list control selects an existing item, and a value that no
                // bound item has makes the selection fail.
                bindParams();
                // The key is kept in ViewState so btnSubmit_Click reloads the same record on
                // postback. new Guid raises a FormatException if the id text is not in Guid form.
                this.ViewState["key"] = Request["id"].ToString();
                SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
                SOLLAZO_VIP_Model model = bll.GetModel(new Guid(this.ViewState["key"].ToString()));

                // Each lookup field is a Guid, selected by its string form. That string must equal
                // the value of one of the items bindParams bound from the matching Options()
                // table.
                ddlv_shuxiang.Text = model.v_shuxiang.ToString();
                ddlv_xingzuo.Text = model.v_xingzuo.ToString();
                txtv_shengao.Text = model.v_shengao.ToString();
                txtv_tizhong.Text = model.v_tizhong.ToString();
                ddlv_tixing.Text = model.v_tixing.ToString();
                ddlv_xuexing.Text = model.v_xuexing.ToString();
                ddlv_jkzhuangkuang.Text = model.v_jkzhuangkuang.ToString();
                ddlv_xueli.Text = model.v_xueli.ToString();
                // Text fields that may be null in the model are shown as empty boxes.
                txtv_biyexuexiao.Text = model.v_biyexuexiao != null ? model.v_biyexuexiao.ToString() : string.Empty;
                txtv_zhuanye.Text = model.v_zhuanye != null ? model.v_zhuanye.ToString() : string.Empty;
                txtv_numberID.Text = model.v_numberID != null ? model.v_numberID.ToString() : string.Empty;
                ddlv_hyzhuangkuang.Text = model.v_hyzhuangkuang.ToString();
                ddlv_zinvqingkuang.Text = model.v_zinvqingkuang.ToString();
                ddlv_minzu.Text = model.v_minzu.ToString();
                ddlv_yueshouru.Text = model.v_yueshouru.ToString();
                ddlv_zhufangqingkuang.Text = model.v_zhufangqingkuang.ToString();
                ddlv_beicheqingkuang.Text = model.v_beicheqingkuang.ToString();
                ddlv_hujidi.Text = model.v_hujidi.ToString();
                ddlv_juzhudi.Text = model.v_juzhudi.ToString();
                ddlv_shifouxiyan.Text = model.v_shifouxiyan.ToString();
                ddlv_shifouhejiu.Text = model.v_shifouhejiu.ToString();

                // DateTime.MinValue marks a date that was never set and is shown as an empty box.
                // Otherwise the join date is written with year, month and day unit characters, the
                // same pattern InitAdd uses and the text btnSubmit_Click later hands to
                // DateTime.Parse.
                txtv_ruhueiriqi.Text = model.v_ruhueiriqi == DateTime.MinValue ? string.Empty : model.v_ruhueiriqi.ToString("yyyy年MM月dd日");

                txtv_jiatingchengyuan.Text = model.v_jiatingchengyuan != null ? model.v_jiatingchengyuan.ToString() : string.Empty;
                txtv_zhaopianshuoming.Text = model.v_zhaopianshuoming != null ? model.v_zhaopianshuoming.ToString() : string.Empty;
                chkv_gongkaizhaopian.Checked = model.v_gongkaizhaopian;
                txtv_jiguan.Text = model.v_jiguan;
                txtv_hukou.Text = model.v_hukou;
                // A non-empty v_zhaopian holds the yyyy_MM folder name written on upload, and the
                // file inside it is named after the member id. For a folder F and id K the image
                // points to /marriage/control/ps/F/K.jpg. The d value changes with the current
                // millisecond so the browser fetches a fresh copy after a new upload.
                if (model.v_zhaopian != string.Empty)
                {
                    idImg.ImageUrl = string.Format("{0}{1}", UrlOper.WebRoot(), string.Format("/marriage/control/ps/{0}/{1}.jpg?d={2}", model.v_zhaopian, model.v_id, DateTime.Now.Millisecond));
                }
                ddlv_hueiyuanzhuangtai.Text = model.v_hueiyuanzhuangtai.ToString();
                ddlv_chengxindu.Text = model.v_chengxindu.ToString();
                txtv_beizhu.Text = model.v_beizhu != null ? model.v_beizhu.ToString() : string.Empty;
                ddlv_gongzuodidian.Text = model.v_gongzuodidian.ToString();
                ddlv_zhiye.Text = model.v_zhiye.ToString();
                txtv_zhicheng.Text = model.v_zhicheng != null ? model.v_zhicheng.ToString() : string.Empty;
                ddlv_leixing.Text = model.v_leixing.ToString();
                txtv_zhiwu.Text = model.v_zhiwu != null ? model.v_zhiwu.ToString() : string.Empty;
                txtv_gongzuodanwei.Text = model.v_gongzuodanwei != null ? model.v_gongzuodanwei.ToString() : string.Empty;
                ddlv_danweixingzhi.Text = model.v_danweixingzhi.ToString();
                ddlv_xingge.Text = model.v_xingge.ToString();
                txtv_tcjzhengshu.Text = model.v_tcjzhengshu != null ? model.v_tcjzhengshu.ToString() : string.Empty;
                txtv_teshuyaoqiu.Text = model.v_teshuyaoqiu != null ? model.v_teshuyaoqiu.ToString() : string.Empty;
                // Each partner requirement is a check box paired with its value inputs. Age and
                // height have lower and upper bounds, education and income have a single minimum
                // list.
                chkv_dnianling.Checked = model.v_dnianling;
                txtv_dmnianling.Text = model.v_dmnianling.ToString();
                txtv_dxnianling.Text = model.v_dxnianling.ToString();
                chkv_dshengao.Checked = model.v_dshengao;
                txtv_shenfenzheng.Text = model.v_shenfenzheng != null ? model.v_shenfenzheng.ToString() : string.Empty;
                txtv_dmshengao.Text = model.v_dmshengao.ToString();
                txtv_dxshengao.Text = model.v_dxshengao.ToString();
                chkv_dxueli.Checked = model.v_dxueli;
                ddlv_dmxueli.Text = model.v_dmxueli.ToString();
                chkv_dyueshouru.Checked = model.v_dyueshouru;
                ddlv_dmyueshouru.Text = model.v_dmyueshouru.ToString();
                chkv_dishyzhuangkuang.Checked = model.v_dishyzhuangkuang;
                // The requirement ListBoxes are set through SelectedValue, which selects one item.
                // The model holds a single Guid per requirement.
                ddlv_dhyzhuangkuang.SelectedValue = model.v_dhyzhuangkuang.ToString();
                chkv_diszinvqingkuang.Checked = model.v_diszinvqingkuang;
                ddlv_dzinvqingkuang.SelectedValue = model.v_dzinvqingkuang.ToString();
                txtv_xingming.Text = model.v_xingming != null ? model.v_xingming.ToString() : string.Empty;
                chkv_diszhufangqingkuang.Checked = model.v_diszhufangqingkuang;
                ddlv_dzhufangqingkuang.SelectedValue = model.v_dzhufangqingkuang.ToString();
                chkv_disbeicheqingkuang.Checked = model.v_disbeicheqingkuang;
                ddlv_dbeicheqingkuang.SelectedValue = model.v_dbeicheqingkuang.ToString();
                chkv_diszhiye.Checked = model.v_diszhiye;
                ddlv_dzhiye.SelectedValue = model.v_dzhiye.ToString();
                chkv_dishujidi.Checked = model.v_dishujidi;
                ddlv_dhujidi.SelectedValue = model.v_dhujidi.ToString();
                chkv_disjuzhudi.Checked = model.v_disjuzhudi;
                ddlv_djuzhudi.SelectedValue = model.v_djuzhudi.ToString();
                txtv_xingbie.Text = model.v_xingbie != null ? model.v_xingbie.ToString() : string.Empty;
                chkv_disgongzuodidian.Checked = model.v_disgongzuodidian;
                ddlv_dgongzuodidian.SelectedValue = model.v_dgongzuodidian.ToString();
                chkv_disshifouxiyan.Checked = model.v_disshifouxiyan;
                ddlv_dshifouxiyan.SelectedValue = model.v_dshifouxiyan.ToString();
                chkv_disshifouhejiu.Checked = model.v_disshifouhejiu;
                ddlv_dshifouhejiu.SelectedValue = model.v_dshifouhejiu.ToString();
                txtv_dianhua.Text = model.v_dianhua != null ? model.v_dianhua.ToString() : string.Empty;
                txtv_shouji.Text = model.v_shouji != null ? model.v_shouji.ToString() : string.Empty;
                txtv_tongxindizhi.Text = model.v_tongxindizhi != null ? model.v_tongxindizhi.ToString() : string.Empty;
                txtv_youbian.Text = model.v_youbian != null ? model.v_youbian.ToString() : string.Empty;

                txtv_chushengnianyue.Text = model.v_chushengnianyue == DateTime.MinValue ? string.Empty : model.v_chushengnianyue.ToString("yyyy-MM-dd");

                txtv_qqmsn.Text = model.v_qqmsn != null ? model.v_qqmsn.ToString() : string.Empty;
                txtv_dianziyoujian.Text = model.v_dianziyoujian != null ? model.v_dianziyoujian.ToString() : string.Empty;
                SOLLAZO_Employee_BLL em = new SOLLAZO_Employee_BLL();
                // The creating and updating employees are shown by name, looked up by key.
                // Guid.Empty means no employee and leaves the box blank. hfEmpID keeps the
                // creating employee's key itself, which btnSubmit_Click uses when an administrator
                // saves.
                ddlv_cemp.Text = model.v_cemp != System.Guid.Empty ? em.GetModel(model.v_cemp).e_name : string.Empty;
                hfEmpID.Value = model.v_cemp.ToString();
                ddlv_uemp.Text = model.v_uemp != System.Guid.Empty ? em.GetModel(model.v_uemp).e_name : string.Empty;
                // The update date uses the same unit-character pattern as the join date, and
                // MinValue leaves it blank.
                txtv_udate.Text = model.v_udate == DateTime.MinValue ? string.Empty : model.v_udate.ToString("yyyy年MM月dd日");
                txtv_nianling.Text = model.v_nianling.ToString();
                // A requirement whose check box is off gets its input disabled through the HTML
                // attribute only. Browsers do not post disabled fields, which is why
                // btnSubmit_Click copies a requirement value into the model only while its check
                // box is on.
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
                if (!chkv_disshifouhejiu.Checked)
                {
                    ddlv_dshifouhejiu.Attributes["disabled"] = "disabled";
                }
                // With the age requirement off, both bound boxes are disabled together. The height
                // pair below is handled the same way.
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
                // Hobbies are stored apart from the member row. Each cblAiHao item bound by
                // bindParams is ticked when its value appears in the member's hobby key list. This
                // is a string comparison, so both sides must use the same Guid text form.
                SOLLAZO_VIP_AiHao_BLL vipBll = new SOLLAZO_VIP_AiHao_BLL();
                List<string> values = vipBll.VipAiHao(model.v_id);
                foreach (ListItem item in cblAiHao.Items)
                {
                    if (values.Contains(item.Value))
                    {
                        item.Selected = true;
                    }
                }

            }
            else
            {
                // Without an id the form starts empty, to add a member.
                InitAdd();
            }

        }
    }
    /// <summary>
    /// The empty form of a new member: the lists bound, the join date today, the recording
    /// employee the current user's (an administrator may pick another, as on edit: Page_Load sets
    /// that up for both), and every
    /// partner requirement off, so its boxes are disabled as on edit.
    /// </summary>
    private void InitAdd()
    {
        bindParams();
        // ea_eid of the signed-in account is the default recording employee. When it is
        // Guid.Empty, the hidden key and the name box both stay empty, and for an administrator
        // btnSubmit_Click refuses to save until an employee is chosen.
        Guid emp = authlist.UserModel().ea_eid;
        hfEmpID.Value = emp == Guid.Empty ? string.Empty : emp.ToString();
        SOLLAZO_Employee_Model empModel = emp == Guid.Empty ? null : new SOLLAZO_Employee_BLL().GetModel(emp);
        ddlv_cemp.Text = empModel != null ? empModel.e_name : string.Empty;
        // Today's date, written in the same pattern that Page_Load uses when editing.
        txtv_ruhueiriqi.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        // These are the same sixteen inputs that Page_Load disables one by one on edit when their
        // check box is off. A new member starts with every check box unticked.
        foreach (WebControl box in new WebControl[] {
            ddlv_dzinvqingkuang, ddlv_dzhufangqingkuang, ddlv_dbeicheqingkuang, ddlv_dzhiye, ddlv_dhujidi,
            ddlv_djuzhudi, ddlv_dgongzuodidian, ddlv_dshifouxiyan, ddlv_dshifouhejiu, ddlv_dhyzhuangkuang,
            txtv_dmnianling, txtv_dxnianling, txtv_dmshengao, txtv_dxshengao, ddlv_dmxueli, ddlv_dmyueshouru })
        {
            box.Attributes["disabled"] = "disabled";
        }
    }

    /// <summary>
    /// 绑定参数列表
    /// </summary>
    private void bindParams()
    {
        // Each lookup table is fetched once through Options(). Where a matching partner
        // requirement exists, the same DataTable fills both the member's own list and the
        // requirement list.
        SOLLAZO_AiHao_BLL ptBll = new SOLLAZO_AiHao_BLL();
        // Hobby items show ah_value and post ah_id, which btnSubmit_Click turns into a Guid key
        // for each ticked item.
        cblAiHao.DataTextField = SOLLAZO_AiHao_DAL.ah_value;
        cblAiHao.DataValueField = SOLLAZO_AiHao_DAL.ah_id;
        cblAiHao.DataSource = ptBll.Options();
        cblAiHao.DataBind();
        SOLLAZO_HueiYuanLeiXing_BLL leixing = new SOLLAZO_HueiYuanLeiXing_BLL();
        DataTable leDt = leixing.Options();
        // The third argument of FillDwList is true for every single-choice DropDownList here and
        // false only for the requirement ListBoxes at the end. What the flag changes is decided
        // inside StaticOper.
        StaticOper.FillDwList(leDt, this.ddlv_leixing, true);
        SOLLAZO_ShuXiang_BLL shuxiang = new SOLLAZO_ShuXiang_BLL();
        DataTable shuDt = shuxiang.Options();
        StaticOper.FillDwList(shuDt, this.ddlv_shuxiang, true);

        SOLLAZO_XingZuo_BLL xingzuo = new SOLLAZO_XingZuo_BLL();
        DataTable xizDt = xingzuo.Options();
        StaticOper.FillDwList(xizDt, this.ddlv_xingzuo, true);

        SOLLAZO_TiXing_BLL tixing = new SOLLAZO_TiXing_BLL();
        DataTable tixDt = tixing.Options();
        StaticOper.FillDwList(tixDt, this.ddlv_tixing, true);

        SOLLAZO_XueXing_BLL xuexing = new SOLLAZO_XueXing_BLL();
        DataTable xxDt = xuexing.Options();
        StaticOper.FillDwList(xxDt, this.ddlv_xuexing, true);

        SOLLAZO_JianKangZhuangKuang_BLL jkzhuangkuang = new SOLLAZO_JianKangZhuangKuang_BLL();
        DataTable jkDt = jkzhuangkuang.Options();
        StaticOper.FillDwList(jkDt, this.ddlv_jkzhuangkuang, true);

        SOLLAZO_XueLi_BLL xueli = new SOLLAZO_XueLi_BLL();
        DataTable xuDt = xueli.Options();
        StaticOper.FillDwList(xuDt, this.ddlv_xueli, true);

        SOLLAZO_HuenYinZhuangKuang_BLL yinZhuang = new SOLLAZO_HuenYinZhuangKuang_BLL();
        DataTable yinDt = yinZhuang.Options();
        StaticOper.FillDwList(yinDt, this.ddlv_hyzhuangkuang, true);

        SOLLAZO_ZiNvQingKuang_BLL ziNv = new SOLLAZO_ZiNvQingKuang_BLL();
        DataTable ziDt = ziNv.Options();
        StaticOper.FillDwList(ziDt, this.ddlv_zinvqingkuang, true);

        SOLLAZO_MinZu_BLL minzu = new SOLLAZO_MinZu_BLL();
        DataTable mTable = minzu.Options();
        StaticOper.FillDwList(mTable, this.ddlv_minzu, true);

        SOLLAZO_YueShouRu_BLL yueshou = new SOLLAZO_YueShouRu_BLL();
        DataTable yueDt = yueshou.Options();
        StaticOper.FillDwList(yueDt, this.ddlv_yueshouru, true);

        SOLLAZO_ZhuFangQingKuang_BLL zhufang = new SOLLAZO_ZhuFangQingKuang_BLL();
        DataTable zhuDt = zhufang.Options();
        StaticOper.FillDwList(zhuDt, this.ddlv_zhufangqingkuang, true);

        SOLLAZO_BeiCheQingKuang_BLL beiChe = new SOLLAZO_BeiCheQingKuang_BLL();
        DataTable beDt = beiChe.Options();
        StaticOper.FillDwList(beDt, this.ddlv_beicheqingkuang, true);

        SOLLAZO_HuJiDi_BLL hujidi = new SOLLAZO_HuJiDi_BLL();
        DataTable hjDt = hujidi.Options();
        StaticOper.FillDwList(hjDt, this.ddlv_hujidi, true);

        SOLLAZO_JuZhuDi_BLL juzhu = new SOLLAZO_JuZhuDi_BLL();
        DataTable juDt = juzhu.Options();
        StaticOper.FillDwList(juDt, this.ddlv_juzhudi, true);

        SOLLAZO_ShiFouXiYan_BLL shifouxiyan = new SOLLAZO_ShiFouXiYan_BLL();
        DataTable shiDt = shifouxiyan.Options();
        StaticOper.FillDwList(shiDt, this.ddlv_shifouxiyan, true);

        SOLLAZO_ShiFouHeJiu_BLL shifouheJiu = new SOLLAZO_ShiFouHeJiu_BLL();
        DataTable shifDt = shifouheJiu.Options();
        StaticOper.FillDwList(shifDt, this.ddlv_shifouhejiu, true);

        SOLLAZO_HueiYuanZhuangTai_BLL huiyuanzhuan = new SOLLAZO_HueiYuanZhuangTai_BLL();
        DataTable huiDt = huiyuanzhuan.Options();
        StaticOper.FillDwList(huiDt, this.ddlv_hueiyuanzhuangtai, true);

        SOLLAZO_ChengXinDu_BLL chengxindu = new SOLLAZO_ChengXinDu_BLL();
        DataTable chenDt = chengxindu.Options();
        StaticOper.FillDwList(chenDt, this.ddlv_chengxindu, true);

        SOLLAZO_GongZuoDiDian_BLL gongzuo = new SOLLAZO_GongZuoDiDian_BLL();
        DataTable gongDt = gongzuo.Options();
        StaticOper.FillDwList(gongDt, this.ddlv_gongzuodidian, true);

        SOLLAZO_ZhiYe_BLL zhiye = new SOLLAZO_ZhiYe_BLL();
        DataTable zhyeDt = zhiye.Options();
        StaticOper.FillDwList(zhyeDt, this.ddlv_zhiye, true);

        SOLLAZO_DanWeiXingZhi_BLL danwei = new SOLLAZO_DanWeiXingZhi_BLL();
        DataTable danDt = danwei.Options();
        StaticOper.FillDwList(danDt, this.ddlv_danweixingzhi, true);

        SOLLAZO_XingGe_BLL xinge = new SOLLAZO_XingGe_BLL();
        DataTable xinDt = xinge.Options();
        StaticOper.FillDwList(xinDt, this.ddlv_xingge, true);
        // The minimum education and minimum income requirements reuse the member's education and
        // income tables, and they take the same true flag as the single-choice lists.
        StaticOper.FillDwList(xuDt, this.ddlv_dmxueli, true);
        StaticOper.FillDwList(yueDt, this.ddlv_dmyueshouru, true);
        // The ten remaining requirement ListBoxes take the false flag, each bound from the table
        // of the member field it mirrors.
        StaticOper.FillDwList(yinDt, this.ddlv_dhyzhuangkuang, false);
        StaticOper.FillDwList(ziDt, this.ddlv_dzinvqingkuang, false);
        StaticOper.FillDwList(zhuDt, this.ddlv_dzhufangqingkuang, false);
        StaticOper.FillDwList(beDt, this.ddlv_dbeicheqingkuang, false);
        StaticOper.FillDwList(zhyeDt, this.ddlv_dzhiye, false);
        StaticOper.FillDwList(hjDt, this.ddlv_dhujidi, false);
        StaticOper.FillDwList(juDt, this.ddlv_djuzhudi, false);
        StaticOper.FillDwList(gongDt, this.ddlv_dgongzuodidian, false);
        StaticOper.FillDwList(shiDt, this.ddlv_dshifouxiyan, false);
        StaticOper.FillDwList(shifDt, this.ddlv_dshifouhejiu, false);
    }
    /// <summary>
    /// 修改按钮 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // A form opened without an id adds a member (Page_Load checked the add right).
        bool adding = Request["id"] == null;

        #region 验证整数类型输入

        // Checks run in the order below and stop at the first failure. Each failure shows one
        // message and returns before any model is loaded or changed. value is only a scratch
        // target for TryParse.
        int value = 0;
        // Height and weight must parse as Int32 here because they are later converted with
        // Convert.ToInt32, which would throw on text it cannot read.
        if (!Int32.TryParse(txtv_shengao.Text, out value))
        {
            MessageBox.Show(this.Page, "错误！身高(厘米)无效的数值格式！");
            return;
        }
        if (!Int32.TryParse(txtv_tizhong.Text, out value))
        {
            MessageBox.Show(this.Page, "错误！体重无效的数值格式！");
            return;
        }

        #endregion

        #region 验证字符输入

        // These caps equal the limits passed to PageValidate.InputText further down. For example,
        // a 60-character school name is refused here, and the message reports the current count.
        if (txtv_biyexuexiao.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "毕业学校最多只能填写50个字符！当前" + txtv_biyexuexiao.Text.Length + "字符");
            return;
        }
        if (txtv_zhuanye.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "专业最多只能填写50个字符！当前" + txtv_zhuanye.Text.Length + "字符");
            return;
        }
        if (txtv_numberID.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "会员编号最多只能填写50个字符！当前" + txtv_numberID.Text.Length + "字符");
            return;
        }
        if (txtv_jiatingchengyuan.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "家庭成员最多只能填写255个字符！当前" + txtv_jiatingchengyuan.Text.Length + "字符");
            return;
        }
        if (txtv_zhaopianshuoming.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "照片说明最多只能填写50个字符！当前" + txtv_zhaopianshuoming.Text.Length + "字符");
            return;
        }
        if (txtv_beizhu.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtv_beizhu.Text.Length + "字符");
            return;
        }
        if (txtv_zhicheng.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "职称最多只能填写50个字符！当前" + txtv_zhicheng.Text.Length + "字符");
            return;
        }
        if (txtv_zhiwu.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "职务最多只能填写50个字符！当前" + txtv_zhiwu.Text.Length + "字符");
            return;
        }
        if (txtv_gongzuodanwei.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "工作单位最多只能填写50个字符！当前" + txtv_gongzuodanwei.Text.Length + "字符");
            return;
        }
        if (txtv_tcjzhengshu.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "特长及证书最多只能填写255个字符！当前" + txtv_tcjzhengshu.Text.Length + "字符");
            return;
        }
        if (txtv_teshuyaoqiu.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "(征婚要求)特殊要求最多只能填写255个字符！当前" + txtv_teshuyaoqiu.Text.Length + "字符");
            return;
        }
        if (txtv_shenfenzheng.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "身份证号码最多只能填写50个字符！当前" + txtv_shenfenzheng.Text.Length + "字符");
            return;
        }

        // The requirement bounds are checked only while their check box is on. With the box off,
        // the inputs are disabled in the browser and their values are not copied into the model.
        if (chkv_dnianling.Checked)
        {
            if (!Int32.TryParse(txtv_dmnianling.Text, out value))
            {
                MessageBox.Show(this.Page, "错误！(征婚要求)年龄（下限）无效的数值格式！");
                return;
            }
            if (!Int32.TryParse(txtv_dxnianling.Text, out value))
            {
                MessageBox.Show(this.Page, "错误！(征婚要求)年龄（上限）无效的数值格式！");
                return;
            }
        }
        if (chkv_dshengao.Checked)
        {
            if (!Int32.TryParse(txtv_dmshengao.Text, out value))
            {
                MessageBox.Show(this.Page, "错误！(征婚要求)身高（下限）无效的数值格式！");
                return;
            }
            if (!Int32.TryParse(txtv_dxshengao.Text, out value))
            {
                MessageBox.Show(this.Page, "错误！(征婚要求)身高（上限）无效的数值格式！");
                return;
            }
        }

        // Name and contact fields are capped as well. Gender is read from a list, and its posted
        // value may be at most two characters.
        if (txtv_xingming.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "姓名最多只能填写50个字符！当前" + txtv_xingming.Text.Length + "字符");
            return;
        }
        if (txtv_xingbie.Text.Length > 2)
        {
            MessageBox.Show(this.Page, "性别最多只能填写2个字符！当前" + txtv_xingbie.Text.Length + "字符");
            return;
        }
        if (txtv_dianhua.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "电话最多只能填写50个字符！当前" + txtv_dianhua.Text.Length + "字符");
            return;
        }
        if (txtv_shouji.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "手机最多只能填写50个字符！当前" + txtv_shouji.Text.Length + "字符");
            return;
        }
        if (txtv_tongxindizhi.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "通信地址最多只能填写50个字符！当前" + txtv_tongxindizhi.Text.Length + "字符");
            return;
        }
        if (txtv_youbian.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "邮编最多只能填写50个字符！当前" + txtv_youbian.Text.Length + "字符");
            return;
        }
        if (txtv_qqmsn.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "QQ/MSN最多只能填写50个字符！当前" + txtv_qqmsn.Text.Length + "字符");
            return;
        }
        if (txtv_dianziyoujian.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "电子邮箱最多只能填写50个字符！当前" + txtv_dianziyoujian.Text.Length + "字符");
            return;
        }
        #endregion

        // Age must also parse, because Convert.ToInt32 reads it again when the values are
        // gathered.
        if (!Int32.TryParse(txtv_nianling.Text, out value))
        {
            MessageBox.Show(this.Page, "错误！年龄无效的数值格式！");
            return;
        }

        #region 获值
        // Each lookup list maps an empty selection to Guid.Empty and any other value through new
        // Guid. A value not in Guid form raises a FormatException. The posted values are the keys
        // that bindParams bound.
        Guid v_shuxiang = ddlv_shuxiang.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_shuxiang.Text.Trim());
        Guid v_xingzuo = ddlv_xingzuo.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_xingzuo.Text.Trim());
        int v_shengao = Convert.ToInt32(txtv_shengao.Text.Trim());
        int v_tizhong = Convert.ToInt32(txtv_tizhong.Text.Trim());
        Guid v_tixing = ddlv_tixing.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_tixing.Text.Trim());
        Guid v_xuexing = ddlv_xuexing.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_xuexing.Text.Trim());
        Guid v_jkzhuangkuang = ddlv_jkzhuangkuang.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_jkzhuangkuang.Text.Trim());
        Guid v_xueli = ddlv_xueli.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_xueli.Text.Trim());
        string v_biyexuexiao = PageValidate.InputText(txtv_biyexuexiao.Text, 50);
        string v_zhuanye = PageValidate.InputText(txtv_zhuanye.Text, 50);
        string v_numberID = PageValidate.InputText(txtv_numberID.Text, 50);
        Guid v_hyzhuangkuang = ddlv_hyzhuangkuang.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_hyzhuangkuang.Text.Trim());
        Guid v_zinvqingkuang = ddlv_zinvqingkuang.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_zinvqingkuang.Text.Trim());
        Guid v_minzu = ddlv_minzu.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_minzu.Text.Trim());
        Guid v_yueshouru = ddlv_yueshouru.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_yueshouru.Text.Trim());
        Guid v_zhufangqingkuang = ddlv_zhufangqingkuang.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_zhufangqingkuang.Text.Trim());
        Guid v_beicheqingkuang = ddlv_beicheqingkuang.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_beicheqingkuang.Text.Trim());
        Guid v_hujidi = ddlv_hujidi.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_hujidi.Text.Trim());
        Guid v_juzhudi = ddlv_juzhudi.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_juzhudi.Text.Trim());
        Guid v_shifouxiyan = ddlv_shifouxiyan.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_shifouxiyan.Text.Trim());
        Guid v_shifouhejiu = ddlv_shifouhejiu.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_shifouhejiu.Text.Trim());
        // DateTime.Parse reads the join date using the current culture's rules and raises a
        // FormatException on text it cannot read. None of the checks above covers it.
        DateTime v_ruhueiriqi = DateTime.Parse(txtv_ruhueiriqi.Text);
        string v_jiatingchengyuan = PageValidate.InputText(txtv_jiatingchengyuan.Text, 255);
        string v_zhaopianshuoming = PageValidate.InputText(txtv_zhaopianshuoming.Text, 50);
        bool v_gongkaizhaopian = chkv_gongkaizhaopian.Checked;
        Guid v_hueiyuanzhuangtai = ddlv_hueiyuanzhuangtai.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_hueiyuanzhuangtai.Text.Trim());
        Guid v_chengxindu = ddlv_chengxindu.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_chengxindu.Text.Trim());
        string v_beizhu = PageValidate.InputText(txtv_beizhu.Text, 255);
        Guid v_gongzuodidian = ddlv_gongzuodidian.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_gongzuodidian.Text.Trim());
        Guid v_zhiye = ddlv_zhiye.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_zhiye.Text.Trim());
        string v_zhicheng = PageValidate.InputText(txtv_zhicheng.Text, 50);
        Guid v_leixing = ddlv_leixing.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_leixing.Text.Trim());
        string v_zhiwu = PageValidate.InputText(txtv_zhiwu.Text, 50);
        string v_jiguan = PageValidate.InputText(txtv_jiguan.Text.Trim(), 50);
        string v_hukou = PageValidate.InputText(txtv_hukou.Text.Trim(), 50);
        string v_gongzuodanwei = PageValidate.InputText(txtv_gongzuodanwei.Text, 50);
        Guid v_danweixingzhi = ddlv_danweixingzhi.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_danweixingzhi.Text.Trim());
        Guid v_xingge = ddlv_xingge.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_xingge.Text.Trim());
        string v_tcjzhengshu = PageValidate.InputText(txtv_tcjzhengshu.Text, 255);
        string v_teshuyaoqiu = PageValidate.InputText(txtv_teshuyaoqiu.Text, 255);
        bool v_dnianling = chkv_dnianling.Checked;
        // The age bounds default to 0 when their boxes post nothing. They reach the model only
        // while the age requirement is on.
        int v_dmnianling = 0;
        if (!string.IsNullOrEmpty(txtv_dmnianling.Text))
        {
            v_dmnianling = int.Parse(txtv_dmnianling.Text);
        }
        int v_dxnianling = 0;
        if (!string.IsNullOrEmpty(txtv_dxnianling.Text))
        {
            v_dxnianling = int.Parse(txtv_dxnianling.Text);
        }
        bool v_dshengao = chkv_dshengao.Checked;
        string v_shenfenzheng = PageValidate.InputText(txtv_shenfenzheng.Text, 50);
        // The height bounds are nullable instead, and empty text gives null. .Value is read below
        // only when the height requirement is on, and in that case the TryParse checks above have
        // already shown that both boxes hold numbers.
        int? v_dmshengao = txtv_dmshengao.Text.Trim() == string.Empty ? null : (int?)Convert.ToInt32(txtv_dmshengao.Text.Trim());
        int? v_dxshengao = txtv_dxshengao.Text.Trim() == string.Empty ? null : (int?)Convert.ToInt32(txtv_dxshengao.Text.Trim());
        bool v_dxueli = chkv_dxueli.Checked;
        Guid v_dmxueli = ddlv_dmxueli.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_dmxueli.Text.Trim());
        bool v_dyueshouru = chkv_dyueshouru.Checked;
        Guid v_dmyueshouru = ddlv_dmyueshouru.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlv_dmyueshouru.Text.Trim());
        bool v_dishyzhuangkuang = chkv_dishyzhuangkuang.Checked;
        // ListBox.SelectedValue is the first selected item's value, or empty when nothing is
        // selected. So one Guid is kept even if several items are picked, and Guid.Empty is kept
        // when none is.
        Guid v_dhyzhuangkuang = ddlv_dhyzhuangkuang.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dhyzhuangkuang.SelectedValue);
        bool v_diszinvqingkuang = chkv_diszinvqingkuang.Checked;
        Guid v_dzinvqingkuang = ddlv_dzinvqingkuang.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dzinvqingkuang.SelectedValue);
        string v_xingming = PageValidate.InputText(txtv_xingming.Text, 50);
        bool v_diszhufangqingkuang = chkv_diszhufangqingkuang.Checked;
        Guid v_dzhufangqingkuang = ddlv_dzhufangqingkuang.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dzhufangqingkuang.SelectedValue);
        bool v_disbeicheqingkuang = chkv_disbeicheqingkuang.Checked;
        Guid v_dbeicheqingkuang = ddlv_dbeicheqingkuang.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dbeicheqingkuang.SelectedValue);
        bool v_diszhiye = chkv_diszhiye.Checked;
        Guid v_dzhiye = ddlv_dzhiye.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dzhiye.SelectedValue);
        bool v_dishujidi = chkv_dishujidi.Checked;
        Guid v_dhujidi = ddlv_dhujidi.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dhujidi.SelectedValue);
        bool v_disjuzhudi = chkv_disjuzhudi.Checked;
        Guid v_djuzhudi = ddlv_djuzhudi.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_djuzhudi.SelectedValue);
        string v_xingbie = PageValidate.InputText(txtv_xingbie.Text, 2);
        bool v_disgongzuodidian = chkv_disgongzuodidian.Checked;
        Guid v_dgongzuodidian = ddlv_dgongzuodidian.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dgongzuodidian.SelectedValue);
        bool v_disshifouxiyan = chkv_disshifouxiyan.Checked;
        Guid v_dshifouxiyan = ddlv_dshifouxiyan.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dshifouxiyan.SelectedValue);
        bool v_disshifouhejiu = chkv_disshifouhejiu.Checked;
        Guid v_dshifouhejiu = ddlv_dshifouhejiu.SelectedValue == string.Empty ? Guid.Empty : new Guid(ddlv_dshifouhejiu.SelectedValue);
        string v_dianhua = PageValidate.InputText(txtv_dianhua.Text, 50);
        string v_shouji = PageValidate.InputText(txtv_shouji.Text, 50);
        string v_tongxindizhi = PageValidate.InputText(txtv_tongxindizhi.Text, 50);
        string v_youbian = PageValidate.InputText(txtv_youbian.Text, 50);
        // The birth date is parsed the same way as the join date. Page_Load writes it as
        // yyyy-MM-dd.
        DateTime v_chushengnianyue = DateTime.Parse(txtv_chushengnianyue.Text);
        string v_qqmsn = PageValidate.InputText(txtv_qqmsn.Text, 50);
        string v_dianziyoujian = PageValidate.InputText(txtv_dianziyoujian.Text, 50);
        // The updating employee comes from SOLLAZO_Employee_Account_BLL.getUser and not from any
        // form field. new Guid raises an exception if that text is not in Guid form.
        Guid v_uemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        DateTime v_udate = DateTime.Now;
        // Safe to convert because TryParse on the same text passed above. Trim does not change a
        // value that already parsed.
        int v_nianling = Convert.ToInt32(txtv_nianling.Text.Trim());
        #endregion

        SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
        SOLLAZO_VIP_Model model;
        if (adding)
        {
            // A new member: a new key, no photo yet, recorded now by the current user's employee
            // (an administrator's choice in hfEmpID replaces it below). The requirement limits
            // stay 0 and empty unless their requirement is on.
            model = new SOLLAZO_VIP_Model();
            // The key is created here, before Add, because the photo file written further down is
            // named after model.v_id.
            model.v_id = Guid.NewGuid();
            model.v_zhaopian = string.Empty;
            model.v_cemp = authlist.UserModel().ea_eid;
            model.v_cdate = DateTime.Now;
        }
        else
        {
            // An edit reloads the stored record by the ViewState key and overwrites it field by
            // field. Anything this method does not set, such as v_cdate, keeps its stored value.
            model = bll.GetModel(new Guid(this.ViewState["key"].ToString()));
        }
        // The member number must be unique. The lookup runs only when the posted number differs
        // from the model's current one, so an edit that keeps its number skips it.
        if (v_numberID != model.v_numberID)
        {
            if (bll.isExist(SOLLAZO_VIP_DAL.v_numberID, v_numberID))
            {
                MessageBox.Show(this.Page, "会员编号已存在不能重复录入！");

                return;
            }
        }
        #region
        model.v_shuxiang = v_shuxiang;
        model.v_xingzuo = v_xingzuo;
        model.v_shengao = v_shengao;
        model.v_tizhong = v_tizhong;
        model.v_tixing = v_tixing;
        model.v_xuexing = v_xuexing;
        model.v_jkzhuangkuang = v_jkzhuangkuang;
        model.v_xueli = v_xueli;
        model.v_biyexuexiao = v_biyexuexiao;
        model.v_zhuanye = v_zhuanye;
        model.v_numberID = v_numberID;
        model.v_hyzhuangkuang = v_hyzhuangkuang;
        model.v_zinvqingkuang = v_zinvqingkuang;
        model.v_minzu = v_minzu;
        model.v_yueshouru = v_yueshouru;
        model.v_zhufangqingkuang = v_zhufangqingkuang;
        model.v_beicheqingkuang = v_beicheqingkuang;
        model.v_hujidi = v_hujidi;
        model.v_juzhudi = v_juzhudi;
        model.v_shifouxiyan = v_shifouxiyan;
        model.v_shifouhejiu = v_shifouhejiu;
        model.v_ruhueiriqi = v_ruhueiriqi;
        model.v_jiatingchengyuan = v_jiatingchengyuan;
        model.v_zhaopianshuoming = v_zhaopianshuoming;
        model.v_gongkaizhaopian = v_gongkaizhaopian;
        // The photo is written before the database save, into a yyyy_MM folder that is created if
        // missing. MakeSmallImg names the file after the member id and uses the BLL's width and
        // height. Any exception shows one message and stops the save, so v_zhaopian keeps its
        // previous folder name.
        if (ImageUpload.HasFile)
        {
            string dirpath = Server.MapPath("~/marriage/control/ps/");
            string dt = DateTime.Now.ToString("yyyy_MM");
            string filepath = string.Format("{0}/{1}", dirpath, dt);
            if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
            try
            {
                ImageOper.MakeSmallImg(ImageUpload.PostedFile.InputStream, filepath, model.v_id.ToString(), SOLLAZO_VIP_BLL.width, SOLLAZO_VIP_BLL.height);
            }
            catch
            {
                MessageBox.Show(this.Page, "照片保存失败 是否是有效的图片格式！");
                return;
            }
            // Only the folder name is stored. Page_Load rebuilds the path from it and v_id, adding
            // .jpg.
            model.v_zhaopian = dt;
        }
        model.v_hueiyuanzhuangtai = v_hueiyuanzhuangtai;
        model.v_chengxindu = v_chengxindu;
        model.v_beizhu = v_beizhu;
        model.v_gongzuodidian = v_gongzuodidian;
        model.v_zhiye = v_zhiye;
        model.v_zhicheng = v_zhicheng;
        model.v_leixing = v_leixing;
        model.v_zhiwu = v_zhiwu;
        model.v_gongzuodanwei = v_gongzuodanwei;
        model.v_danweixingzhi = v_danweixingzhi;
        model.v_xingge = v_xingge;
        model.v_tcjzhengshu = v_tcjzhengshu;
        model.v_teshuyaoqiu = v_teshuyaoqiu;
        model.v_dnianling = v_dnianling;
        // Each requirement flag is stored as posted, but its value is copied only while the flag
        // is on. With the flag off, the value stays as stored on edit or as the new model's
        // default on add.
        if (model.v_dnianling)
        {
            model.v_dmnianling = v_dmnianling;
            model.v_dxnianling = v_dxnianling;
        }

        model.v_shenfenzheng = v_shenfenzheng;
        model.v_xingming = v_xingming;
        model.v_dshengao = v_dshengao;
        model.v_xingbie = v_xingbie;
        if (model.v_dshengao)
        {
            // Neither bound can be null here: with the height flag on, TryParse above has already
            // accepted both boxes.
            model.v_dmshengao = v_dmshengao.Value;
            model.v_dxshengao = v_dxshengao.Value;
        }
        model.v_dxueli = v_dxueli;
        if (model.v_dxueli)
        {
            model.v_dmxueli = v_dmxueli;
        }
        model.v_dyueshouru = v_dyueshouru;
        if (model.v_dyueshouru)
        {
            model.v_dmyueshouru = v_dmyueshouru;
        }
        model.v_dishyzhuangkuang = v_dishyzhuangkuang;
        if (model.v_dishyzhuangkuang)
        {
            model.v_dhyzhuangkuang = v_dhyzhuangkuang;
        }
        model.v_diszinvqingkuang = v_diszinvqingkuang;
        if (model.v_diszinvqingkuang)
        {
            model.v_dzinvqingkuang = v_dzinvqingkuang;
        }
        model.v_diszhufangqingkuang = v_diszhufangqingkuang;
        if (model.v_diszhufangqingkuang)
        {
            model.v_dzhufangqingkuang = v_dzhufangqingkuang;
        }
        model.v_disbeicheqingkuang = v_disbeicheqingkuang;
        if (model.v_disbeicheqingkuang)
        {
            model.v_dbeicheqingkuang = v_dbeicheqingkuang;
        }
        model.v_diszhiye = v_diszhiye;
        if (model.v_diszhiye)
        {
            model.v_dzhiye = v_dzhiye;
        }
        model.v_dishujidi = v_dishujidi;
        if (model.v_dishujidi)
        {
            model.v_dhujidi = v_dhujidi;
        }
        model.v_disjuzhudi = v_disjuzhudi;
        if (model.v_disjuzhudi)
        {
            model.v_djuzhudi = v_djuzhudi;
        }
        model.v_disgongzuodidian = v_disgongzuodidian;
        if (model.v_disgongzuodidian)
        {
            model.v_dgongzuodidian = v_dgongzuodidian;
        }
        model.v_disshifouxiyan = v_disshifouxiyan;
        if (model.v_disshifouxiyan)
        {
            model.v_dshifouxiyan = v_dshifouxiyan;
        }
        model.v_disshifouhejiu = v_disshifouhejiu;
        if (model.v_disshifouhejiu)
        {
            model.v_dshifouhejiu = v_dshifouhejiu;
        }
        model.v_dianhua = v_dianhua;
        model.v_shouji = v_shouji;
        model.v_tongxindizhi = v_tongxindizhi;
        model.v_youbian = v_youbian;
        model.v_chushengnianyue = v_chushengnianyue;
        model.v_qqmsn = v_qqmsn;
        model.v_dianziyoujian = v_dianziyoujian;
        #endregion

        // For an administrator, the employee chosen in hfEmpID replaces v_cemp on add and on edit
        // alike, and an empty choice stops the save. For other employees v_cemp stays as loaded or
        // as set for a new model.
        if (authlist.UserModel().ea_isAdmin)
        {
            if (hfEmpID.Value.Trim() != string.Empty)
            {
                model.v_cemp = new System.Guid(hfEmpID.Value);
            }
            else
            {
                MessageBox.Show(this.Page, "错误！请选择该会员的录入人员！");
                return;
            }
        }
        // The update employee, the update time and the fields read without length checks are
        // applied last, just before saving.
        model.v_uemp = v_uemp;
        model.v_udate = v_udate;
        model.v_nianling = v_nianling;
        model.v_jiguan = v_jiguan;
        model.v_hukou = v_hukou;
        // Each ticked hobby item is passed as a key alongside the model. new Guid raises an
        // exception if an item value is not in Guid form.
        List<Guid> keys = new List<Guid>();
        foreach (ListItem item in cblAiHao.Items)
        {
            if (item.Selected)
            {
                keys.Add(new Guid(item.Value));
            }
        }
        // Add and Update take the same model and hobby keys. Only their bool result chooses the
        // reply below.
        bool rs = adding ? bll.Add(model, keys) : bll.Update(model, keys);

        if (rs && adding)
        {
            // A new member is last in the list's entry order. Opened from the list, the pop-up
            // closes and the list shows its last page; opened from the menu, the form starts
            // empty again for the next member.
            MessageBox.WriterScript(this, "alert('会员已保存！');if(window.opener&&window.opener.reload){window.opener.reload('last');window.close();}else{location.href=location.pathname;}");
        }
        else if (rs)
        {
            // A successful edit closes the window and calls reload() with no argument on the
            // window that opened it.
            MessageBox.WriterScript(this, "window.close();window.opener.reload();");
        }
        else
        {
            // A false result from Add or Update shows a general failure message, and the form
            // keeps the values that were posted.
            MessageBox.Show(this, "错误！保存失败");
        }
    }
}
