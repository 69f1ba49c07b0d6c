/*
 * Shows another member's profile, chosen by the id request value. Page_Load calls NotLoginBack and
 * ends the response with a short text message when id is absent. It then loads that member's
 * photos, reads the member record and copies its values into the public string fields the markup
 * prints. When a record is found it binds eight option tables to their repeaters and, for eight
 * attributes stored as option ids, replaces the id text with the option's display value or the 未选
 * (not selected) placeholder. Those lookups reuse the option BLL objects created while binding.
 */
using mobile_BLL;
using mobile_Model;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using mobile_DBUtility;

public class mobile_visit : System.Web.UI.Page
{
    /// <summary>
    /// Holds the request id for the photo query and the profile lookup, then is overwritten with
    /// the loaded member's v_id text.
    /// </summary>
    public string id = "";

    /// <summary>
    /// Each public field starts empty, so an id with no matching record shows blanks instead of
    /// null.
    /// </summary>
    public string numberid = ""; //会员编号
    public string nicheng = ""; //昵称
    public string xingbie = ""; //性别
    public string nianling = ""; //年龄
    public string shengao = ""; //身高
    public string tizhong = ""; //体重
    public string xueli = ""; //学历
    public string yueshouru = ""; //月收入
    public string hukou = ""; //户口
    public string juzhudi = ""; //面前居住地
    public string zhiye = ""; //职业
    public string hunyingzhuangkuang = ""; //婚恋状况
    public string zinvqingkuang = ""; //子女情况
    public string zhufangqingkuang = ""; //住房情况
    public string beicheqingkuang = ""; //备车情况
    public string minzhu = ""; //民族
    public string beizhu = ""; //备注
    public string shouji = ""; //手机
    //照片
    public string zhaopian = ""; //图片
    //择偶条件
    public string yixiang_niangling = ""; //意向年龄
    public string yixiang_shengao = ""; //意向身高
    public string yixiang_tizhong = ""; //意向体重
    public string yixiang_xueli = ""; //学历要求
    public string yixiang_yueshouru = ""; //收入要求
    public string yixiang_hukou = ""; //户口要求
    public string yixiang_juzhudi = ""; //意向居住地区
    public string yixiang_hunyinzhuangkuang = ""; //婚姻
    public string yixiang_zinvqingkuang = ""; //有无子女
    public string yixiang_goufangqingkuang = ""; //是否购房
    public string yixiang_goucheqingkuang = ""; //是否购车
    //计划安排
    public string guihua_heshijiehun = ""; //预计领证时间
    public string guihua_duifangkanzhong = ""; //对方考察
    public string guihua_hunliyishi = ""; //婚宴仪式
    public string guihua_fumuzhufou = ""; //是否同住
    public string guihua_xiangyaohaizi = ""; //要孩子
    public string guihua_chuyiqiingkuang = ""; //婚后计划
    public string guihua_jiawufengong = ""; //家务分工

    protected System.Web.UI.HtmlControls.HtmlMeta viewport;
    protected mobile_Style_Header Header;
    //照片
    protected Repeater rpt_photos;

    //学历
    protected Repeater rpt_edu;
    protected Repeater rpt_sal;
    protected Repeater rpt_zhiye;
    protected Repeater rpt_hyzk;
    protected Repeater rpt_znqk;
    protected Repeater rpt_house;
    protected Repeater rpt_car;
    protected Repeater rpt_minzu;
    protected mobile_Style_Footer Footer;

    /// <summary>
    /// Runs on every request, postbacks included, and recomputes all values from the id each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_VIP_BLL.NotLoginBack();
        SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
        SOLLAZO_VIP_Model model = new SOLLAZO_VIP_Model();
        // Only a missing key is caught here; an empty or non-GUID id passes this check and fails
        // later at new Guid.
        if (Request["id"] != null)
        {
            id = Request["id"].ToString();
        }
        else
        {
            // Response.End stops the page here by throwing ThreadAbortException, so nothing below
            // runs without an id.
            Response.Write("确实参数");
            Response.End();
        }

        //相册
        SOLLAZO_VIP_Photo_BLL bll_photo = new SOLLAZO_VIP_Photo_BLL();

        // Photos are fetched with the raw id text, before and apart from the profile, so they bind
        // even if no member record exists.
        DataTable item1 = bll_photo.GetUserPhotos(id);
        rpt_photos.DataSource = item1;
        rpt_photos.DataBind();
        //基本资料
        model = bll.GetModel(new Guid(id));
        // With no record, every field stays empty and no option repeater is bound.
        if (model != null)
        {
            id = model.v_id.ToString();
            numberid = model.v_numberID;
            nicheng = model.v_newnicheng;
            xingbie = model.v_xingbie;
            // Value-typed properties become text through ToString; string properties are copied
            // directly and may be null.
            nianling = model.v_nianling.ToString();
            shengao = model.v_shengao.ToString();
            tizhong = model.v_tizhong.ToString();
            // Option-backed fields such as xueli hold the option id as text until the matching
            // region swaps it for display text.
            xueli = model.v_xueli.ToString();
            yueshouru = model.v_yueshouru.ToString();
            hukou = model.v_hukou;
            juzhudi = model.v_newjuzhudi;
            zhiye = model.v_zhiye.ToString();
            hunyingzhuangkuang = model.v_hyzhuangkuang.ToString();
            zinvqingkuang = model.v_zinvqingkuang.ToString();
            zhufangqingkuang = model.v_zhufangqingkuang.ToString();
            beicheqingkuang = model.v_beicheqingkuang.ToString();
            minzhu = model.v_minzu.ToString();
            tizhong = model.v_tizhong.ToString();
            beizhu = model.v_beizhu;
            shouji = model.v_shouji;
            zhaopian = model.v_zhaopian;

            //择偶意向
            yixiang_niangling = model.v_yinianling;
            // The preference and plan fields are copied from string properties with no lookup, so
            // the markup prints the stored text directly.
            yixiang_shengao = model.v_yishengao;
            yixiang_tizhong = model.v_yitizhong;
            yixiang_xueli = model.v_yixueli;
            yixiang_yueshouru = model.v_yiyueshouru;
            yixiang_hukou = model.v_yihukou;
            yixiang_juzhudi = model.v_yijuzhudi;
            yixiang_hunyinzhuangkuang = model.v_yihunyinzhuangkuang;
            yixiang_zinvqingkuang = model.v_yiyouwuzinv;
            yixiang_goufangqingkuang = model.v_yigoufangqingkuang;
            yixiang_goucheqingkuang = model.v_yigouchengqingkuang;

            //计划安排
            guihua_heshijiehun = model.v_guihuaheshijiehun;
            guihua_duifangkanzhong = model.v_guihuaxiwangduifangkangzhong;
            guihua_hunliyishi = model.v_guihuahunliyishi;
            guihua_fumuzhufou = model.v_guihuafumutongzhu;
            guihua_xiangyaohaizi = model.v_guihuaxiangyaoxiaohai;
            guihua_chuyiqiingkuang = model.v_guihuachuyi;
            guihua_jiawufengong = model.v_guihuafengong;

            #region 绑定对应的内容
            //月收入
            SOLLAZO_YueShouRu_BLL bll_yueshouru = new SOLLAZO_YueShouRu_BLL();
            // GetOptions returns the whole option table for the list; the member's own choice is
            // resolved later.
            DataTable datab_yueshouru = bll_yueshouru.GetOptions();
            rpt_sal.DataSource = datab_yueshouru;
            rpt_sal.DataBind();
            //职业
            SOLLAZO_ZhiYe_BLL bll_zhiye = new SOLLAZO_ZhiYe_BLL();
            DataTable datab_zhiye = bll_zhiye.GetOptions();
            rpt_zhiye.DataSource = datab_zhiye;
            rpt_zhiye.DataBind();

            //住房情况
            SOLLAZO_ZhuFangQingKuang_BLL bll_zhufang = new SOLLAZO_ZhuFangQingKuang_BLL();
            DataTable datab_zhufang = bll_zhufang.GetOptions();
            rpt_house.DataSource = datab_zhufang;
            rpt_house.DataBind();

            //备车情况
            SOLLAZO_BeiCheQingKuang_BLL bll_beiche = new SOLLAZO_BeiCheQingKuang_BLL();
            DataTable datab_beiche = bll_beiche.GetOptions();
            rpt_car.DataSource = datab_beiche;
            rpt_car.DataBind();

            //民族
            SOLLAZO_MinZu_BLL bll_minzu = new SOLLAZO_MinZu_BLL();
            DataTable datab_minzu = bll_minzu.GetOptions();
            rpt_minzu.DataSource = datab_minzu;
            rpt_minzu.DataBind();


            //学历
            SOLLAZO_XueLi_BLL bll_edu = new SOLLAZO_XueLi_BLL();
            DataTable datab1 = bll_edu.GetOptions();
            rpt_edu.DataSource = datab1;
            rpt_edu.DataBind();
            //子女情况
            SOLLAZO_ZiNvQingKuang_BLL bll_znqk = new SOLLAZO_ZiNvQingKuang_BLL();
            DataTable datab_znqk = bll_znqk.GetOptions();
            rpt_znqk.DataSource = datab_znqk;
            rpt_znqk.DataBind();
            //婚姻状况
            SOLLAZO_HuenYinZhuangKuang_BLL bll_hunyin = new SOLLAZO_HuenYinZhuangKuang_BLL();
            DataTable datab2 = bll_hunyin.GetOptions();
            rpt_hyzk.DataSource = datab2;
            rpt_hyzk.DataBind();
            #endregion

            #region 匹配对应的值
            //匹配学历
            if (bll_edu.GetModel(new Guid(xueli)) == null)
            {
                xueli = "未选";
            }
            else
            {
                // After this assignment the field holds display text and can no longer be parsed
                // as a Guid.
                xueli = bll_edu.GetModel(new Guid(xueli)).xl_value;
            }

            //子女情况
            if (bll_znqk.GetModel(new Guid(zinvqingkuang)) == null)
            {
                zinvqingkuang = "未选";
            }
            else
            {
                zinvqingkuang = bll_znqk.GetModel(new Guid(zinvqingkuang)).znqk_value;
            }

            //婚姻状况
            if (bll_hunyin.GetModel(new Guid(hunyingzhuangkuang)) == null)
            {
                hunyingzhuangkuang = "未选";
            }
            else
            {
                hunyingzhuangkuang = bll_hunyin.GetModel(new Guid(hunyingzhuangkuang)).hyzk_value;
            }

            //月收入
            if (bll_yueshouru.GetModel(new Guid(yueshouru)) == null)
            {
                yueshouru = "未选";
            }
            else
            {
                yueshouru = bll_yueshouru.GetModel(new Guid(yueshouru)).ysr_value;
            }
            //职业
            if (bll_zhiye.GetModel(new Guid(zhiye)) == null)
            {
                zhiye = "未选";
            }
            else
            {
                zhiye = bll_zhiye.GetModel(new Guid(zhiye)).zy_value;
            }

            //住房情况
            if (bll_zhufang.GetModel(new Guid(zhufangqingkuang)) == null)
            {
                zhufangqingkuang = "未选";
            }
            else
            {
                zhufangqingkuang = bll_zhufang.GetModel(new Guid(zhufangqingkuang)).zfqk_value;
            }

            //备车情况
            if (bll_beiche.GetModel(new Guid(beicheqingkuang)) == null)
            {
                beicheqingkuang = "未选";
            }
            else
            {
                beicheqingkuang = bll_beiche.GetModel(new Guid(beicheqingkuang)).bcqk_value;
            }

            //民族
            if (bll_minzu.GetModel(new Guid(minzhu)) == null)
            {
                minzhu = "未选";
            }
            else
            {
                minzhu = bll_minzu.GetModel(new Guid(minzhu)).mz_value;
            }
            #endregion



        }
    }
}
