#pragma warning disable 1591


    
    
    /// <summary>
    ///marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Edit 的类定义。
    ///</summary>
    /// <remarks>
    /// 自动生成的类。
    ///</remarks>
    public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Edit : global::System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        ///Head1 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        /// <summary>
        ///rfvcemp 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvcemp;
        
        /// <summary>
        ///ddlv_cemp 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox ddlv_cemp;
        
        /// <summary>
        ///hfSelectEmp 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.HyperLink hfSelectEmp;
        
        /// <summary>
        ///hfEmpID 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.HiddenField hfEmpID;
        
        /// <summary>
        ///txtv_numberID 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_numberID;
        
        /// <summary>
        ///rfvv_numberID 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_numberID;
        
        /// <summary>
        ///txtv_ruhueiriqi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_ruhueiriqi;
        
        /// <summary>
        ///rfvv_ruhueiriqi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_ruhueiriqi;
        
        /// <summary>
        ///ddlv_uemp 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox ddlv_uemp;
        
        /// <summary>
        ///ddlv_leixing 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_leixing;
        
        /// <summary>
        ///RequiredFieldValidator7 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
        
        /// <summary>
        ///txtv_shenfenzheng 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_shenfenzheng;
        
        /// <summary>
        ///rfvv_shenfenzheng 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_shenfenzheng;
        
        /// <summary>
        ///txtv_udate 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_udate;
        
        /// <summary>
        ///rfvv_xingming 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_xingming;
        
        /// <summary>
        ///txtv_xingming 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_xingming;
        
        /// <summary>
        ///rfvv_xingbie 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_xingbie;
        
        /// <summary>
        ///txtv_xingbie 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList txtv_xingbie;
        
        /// <summary>
        ///txtv_zhaopianshuoming 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_zhaopianshuoming;
        
        /// <summary>
        ///chkv_gongkaizhaopian 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_gongkaizhaopian;
        
        /// <summary>
        ///RequiredFieldValidator2 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        
        /// <summary>
        ///txtv_chushengnianyue 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_chushengnianyue;
        
        /// <summary>
        ///rfvv_nianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_nianling;
        
        /// <summary>
        ///revv_nianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_nianling;
        
        /// <summary>
        ///txtv_nianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_nianling;
        
        /// <summary>
        ///idImg 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.Image idImg;
        
        /// <summary>
        ///ddlv_shuxiang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_shuxiang;
        
        /// <summary>
        ///ddlv_xingzuo 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_xingzuo;
        
        /// <summary>
        ///ImageUpload 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.FileUpload ImageUpload;
        
        /// <summary>
        ///rfvv_shengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_shengao;
        
        /// <summary>
        ///revv_shengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_shengao;
        
        /// <summary>
        ///txtv_shengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_shengao;
        
        /// <summary>
        ///rfvv_tizhong 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvv_tizhong;
        
        /// <summary>
        ///revv_tizhong 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_tizhong;
        
        /// <summary>
        ///txtv_tizhong 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_tizhong;
        
        /// <summary>
        ///RequiredFieldValidator6 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
        
        /// <summary>
        ///ddlv_tixing 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_tixing;
        
        /// <summary>
        ///ddlv_xuexing 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_xuexing;
        
        /// <summary>
        ///RequiredFieldValidator4 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        
        /// <summary>
        ///ddlv_jkzhuangkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_jkzhuangkuang;
        
        /// <summary>
        ///RequiredFieldValidator5 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
        
        /// <summary>
        ///ddlv_xueli 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_xueli;
        
        /// <summary>
        ///txtv_biyexuexiao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_biyexuexiao;
        
        /// <summary>
        ///txtv_zhuanye 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_zhuanye;
        
        /// <summary>
        ///RequiredFieldValidator3 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        
        /// <summary>
        ///ddlv_hyzhuangkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_hyzhuangkuang;
        
        /// <summary>
        ///ddlv_zinvqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_zinvqingkuang;
        
        /// <summary>
        ///RequiredFieldValidator1 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        
        /// <summary>
        ///ddlv_minzu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_minzu;
        
        /// <summary>
        ///ddlv_yueshouru 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_yueshouru;
        
        /// <summary>
        ///rfvddlv_hueiyuanzhuangtai 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvddlv_hueiyuanzhuangtai;
        
        /// <summary>
        ///ddlv_hueiyuanzhuangtai 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_hueiyuanzhuangtai;
        
        /// <summary>
        ///ddlv_zhufangqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_zhufangqingkuang;
        
        /// <summary>
        ///ddlv_beicheqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_beicheqingkuang;
        
        /// <summary>
        ///ddlv_chengxindu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_chengxindu;
        
        /// <summary>
        ///ddlv_hujidi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_hujidi;
        
        /// <summary>
        ///ddlv_juzhudi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_juzhudi;
        
        /// <summary>
        ///txtv_beizhu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_beizhu;
        
        /// <summary>
        ///RequiredFieldValidator8 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator8;
        
        /// <summary>
        ///txtv_jiguan 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_jiguan;
        
        /// <summary>
        ///RequiredFieldValidator9 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator9;
        
        /// <summary>
        ///txtv_hukou 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_hukou;
        
        /// <summary>
        ///ddlv_shifouxiyan 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_shifouxiyan;
        
        /// <summary>
        ///ddlv_shifouhejiu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_shifouhejiu;
        
        /// <summary>
        ///txtv_jiatingchengyuan 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_jiatingchengyuan;
        
        /// <summary>
        ///ddlv_gongzuodidian 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_gongzuodidian;
        
        /// <summary>
        ///ddlv_zhiye 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_zhiye;
        
        /// <summary>
        ///txtv_zhicheng 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_zhicheng;
        
        /// <summary>
        ///txtv_zhiwu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_zhiwu;
        
        /// <summary>
        ///txtv_gongzuodanwei 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_gongzuodanwei;
        
        /// <summary>
        ///ddlv_danweixingzhi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_danweixingzhi;
        
        /// <summary>
        ///cblAiHao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBoxList cblAiHao;
        
        /// <summary>
        ///ddlv_xingge 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_xingge;
        
        /// <summary>
        ///txtv_tcjzhengshu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_tcjzhengshu;
        
        /// <summary>
        ///txtv_teshuyaoqiu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_teshuyaoqiu;
        
        /// <summary>
        ///chkv_dnianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_dnianling;
        
        /// <summary>
        ///txtv_dmnianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_dmnianling;
        
        /// <summary>
        ///revv_dmnianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_dmnianling;
        
        /// <summary>
        ///txtv_dxnianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_dxnianling;
        
        /// <summary>
        ///revv_dxnianling 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_dxnianling;
        
        /// <summary>
        ///chkv_dshengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_dshengao;
        
        /// <summary>
        ///txtv_dmshengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_dmshengao;
        
        /// <summary>
        ///revv_dmshengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_dmshengao;
        
        /// <summary>
        ///txtv_dxshengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_dxshengao;
        
        /// <summary>
        ///revv_dxshengao 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revv_dxshengao;
        
        /// <summary>
        ///chkv_dxueli 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_dxueli;
        
        /// <summary>
        ///ddlv_dmxueli 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_dmxueli;
        
        /// <summary>
        ///chkv_dyueshouru 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_dyueshouru;
        
        /// <summary>
        ///ddlv_dmyueshouru 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlv_dmyueshouru;
        
        /// <summary>
        ///chkv_dishyzhuangkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_dishyzhuangkuang;
        
        /// <summary>
        ///chkv_diszinvqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_diszinvqingkuang;
        
        /// <summary>
        ///chkv_diszhufangqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_diszhufangqingkuang;
        
        /// <summary>
        ///chkv_disbeicheqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_disbeicheqingkuang;
        
        /// <summary>
        ///chkv_diszhiye 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_diszhiye;
        
        /// <summary>
        ///ddlv_dhyzhuangkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dhyzhuangkuang;
        
        /// <summary>
        ///ddlv_dzinvqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dzinvqingkuang;
        
        /// <summary>
        ///ddlv_dzhufangqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dzhufangqingkuang;
        
        /// <summary>
        ///ddlv_dbeicheqingkuang 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dbeicheqingkuang;
        
        /// <summary>
        ///ddlv_dzhiye 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dzhiye;
        
        /// <summary>
        ///chkv_dishujidi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_dishujidi;
        
        /// <summary>
        ///chkv_disjuzhudi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_disjuzhudi;
        
        /// <summary>
        ///chkv_disgongzuodidian 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_disgongzuodidian;
        
        /// <summary>
        ///chkv_disshifouxiyan 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_disshifouxiyan;
        
        /// <summary>
        ///chkv_disshifouhejiu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkv_disshifouhejiu;
        
        /// <summary>
        ///ddlv_dhujidi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dhujidi;
        
        /// <summary>
        ///ddlv_djuzhudi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_djuzhudi;
        
        /// <summary>
        ///ddlv_dgongzuodidian 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dgongzuodidian;
        
        /// <summary>
        ///ddlv_dshifouxiyan 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dshifouxiyan;
        
        /// <summary>
        ///ddlv_dshifouhejiu 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.ListBox ddlv_dshifouhejiu;
        
        /// <summary>
        ///txtv_dianhua 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_dianhua;
        
        /// <summary>
        ///txtv_shouji 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_shouji;
        
        /// <summary>
        ///txtv_tongxindizhi 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_tongxindizhi;
        
        /// <summary>
        ///txtv_youbian 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_youbian;
        
        /// <summary>
        ///txtv_qqmsn 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_qqmsn;
        
        /// <summary>
        ///txtv_dianziyoujian 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.TextBox txtv_dianziyoujian;
        
        /// <summary>
        ///btnSubmit 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        
        /// <summary>
        ///form1 控件。
        ///</summary>
        /// <remarks>
        ///自动生成的字段。
        ///要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
