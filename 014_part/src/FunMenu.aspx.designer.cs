public partial class marriage_admin_index_FunMenu
{
    protected global::System.Web.UI.WebControls.Panel panelhueiyuan;
    protected global::System.Web.UI.WebControls.Panel panelyuejian;
    protected global::System.Web.UI.WebControls.Panel panelhuodong;
    protected global::System.Web.UI.WebControls.Panel panelpeidui;
    protected global::System.Web.UI.WebControls.Panel paneltongji;
    protected global::System.Web.UI.WebControls.Panel panelxitongshezhi;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hueiyuanchaxun;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hueiyuantianjia;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hueiyuanguanli;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xiaofeidengji;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xiaofeijilu;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hueiyuanyuejian;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hyyuejianchaxun;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl guwenyuejian;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl guwenyuejianchaxun;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl huodongtianjia;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl huodongchaxun;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hdduanxinfasong;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xitongtishi;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl yonghushezhi;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl canshushezhi;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl yuangongyuanli;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl shujubeifen;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl duanxinfasong;
}
