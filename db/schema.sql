-- Schema of the SOLLAZO_MarriageManager database (SQL Server T-SQL).
-- Derived from the data-access layers: 021_MarriageDAL (staff site) and 025_mobileDAL (member site).
-- Every table is named by a DAL's TableName; column types and sizes follow the DALs' SqlParameter
-- builders. *_index columns (and SOLLAZO_Activity.a_sort) are identity columns that no insert
-- supplies. SOLLAZO_VIP is the union of both DALs' columns (025 adds v_pass and 21 profile columns).
-- nvarchar columns that the DALs declare without a size are nvarchar(255) here (m_msg: nvarchar(max)).

CREATE TABLE [dbo].[SOLLAZO_Activity] (
    [a_id] uniqueidentifier NOT NULL,
    [a_date] datetime NULL,
    [a_info] nvarchar(255) NULL,
    [a_all] bit NULL,
    [a_cemp] uniqueidentifier NULL,
    [a_sort] int IDENTITY(1,1) NOT NULL,
    [a_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_Activity] PRIMARY KEY ([a_id])
);

CREATE TABLE [dbo].[SOLLAZO_AiHao] (
    [ah_id] uniqueidentifier NOT NULL,
    [ah_value] nvarchar(50) NULL,
    [ah_sort] int NULL,
    [ah_index] int IDENTITY(1,1) NOT NULL,
    [ah_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_AiHao] PRIMARY KEY ([ah_id])
);

CREATE TABLE [dbo].[SOLLAZO_Authority] (
    [a_id] uniqueidentifier NOT NULL,
    [a_value] nvarchar(50) NULL,
    [a_note] nvarchar(50) NULL,
    [a_index] int IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_SOLLAZO_Authority] PRIMARY KEY ([a_id])
);

CREATE TABLE [dbo].[SOLLAZO_BeiCheQingKuang] (
    [bcqk_id] uniqueidentifier NOT NULL,
    [bcqk_value] nvarchar(50) NULL,
    [bcqk_sort] int NULL,
    [bcqk_index] int IDENTITY(1,1) NOT NULL,
    [bcqk_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_BeiCheQingKuang] PRIMARY KEY ([bcqk_id])
);

CREATE TABLE [dbo].[SOLLAZO_ChengXinDu] (
    [cxd_id] uniqueidentifier NOT NULL,
    [cxd_value] nvarchar(50) NULL,
    [cxd_sort] int NULL,
    [cxd_index] int IDENTITY(1,1) NOT NULL,
    [cxd_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ChengXinDu] PRIMARY KEY ([cxd_id])
);

CREATE TABLE [dbo].[SOLLAZO_Config] (
    [c_id] uniqueidentifier NOT NULL,
    [c_value] ntext NULL,
    [c_note] nvarchar(50) NULL,
    [c_index] int IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_SOLLAZO_Config] PRIMARY KEY ([c_id])
);

CREATE TABLE [dbo].[SOLLAZO_DanWeiXingZhi] (
    [dwxz_id] uniqueidentifier NOT NULL,
    [dwxz_value] nvarchar(50) NULL,
    [dwxz_sort] int NULL,
    [dwxz_index] int IDENTITY(1,1) NOT NULL,
    [dwxz_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_DanWeiXingZhi] PRIMARY KEY ([dwxz_id])
);

CREATE TABLE [dbo].[SOLLAZO_Department] (
    [d_id] uniqueidentifier NOT NULL,
    [d_value] nvarchar(50) NULL,
    [d_sort] int NULL,
    [d_index] int IDENTITY(1,1) NOT NULL,
    [d_cdate] datetime NULL,
    [d_show] bit NULL,
    CONSTRAINT [PK_SOLLAZO_Department] PRIMARY KEY ([d_id])
);

CREATE TABLE [dbo].[SOLLAZO_Emp_Appointment] (
    [ea_id] uniqueidentifier NOT NULL,
    [ea_empid] uniqueidentifier NULL,
    [ea_empNote] nvarchar(255) NULL,
    [ea_tdate] datetime NULL,
    [ea_yjdate] datetime NULL,
    [ea_isyy] bit NULL,
    [ea_isfk] bit NULL,
    [ea_Avip] uniqueidentifier NULL,
    [ea_Anote] nvarchar(255) NULL,
    [ea_Aphone] nvarchar(50) NULL,
    [ea_Bvip] uniqueidentifier NULL,
    [ea_Bnote] nvarchar(255) NULL,
    [ea_Bphone] nvarchar(50) NULL,
    [ea_yjzt] uniqueidentifier NULL,
    [ea_clemp] nvarchar(50) NULL,
    [ea_index] int IDENTITY(1,1) NOT NULL,
    [ea_cemp] uniqueidentifier NULL,
    [ea_cdate] datetime NULL,
    [ea_udat] datetime NULL,
    [ea_note] nvarchar(255) NULL,
    CONSTRAINT [PK_SOLLAZO_Emp_Appointment] PRIMARY KEY ([ea_id])
);

CREATE TABLE [dbo].[SOLLAZO_Employee] (
    [e_id] uniqueidentifier NOT NULL,
    [e_did] uniqueidentifier NULL,
    [e_name] nvarchar(50) NULL,
    [e_sex] nvarchar(2) NULL,
    [e_idCard] nvarchar(50) NULL,
    [e_nativePlace] nvarchar(50) NULL,
    [e_contact] nvarchar(100) NULL,
    [e_wdate] datetime NULL,
    [e_index] int IDENTITY(1,1) NOT NULL,
    [e_sort] int NULL,
    [e_cdate] datetime NULL,
    [e_udate] datetime NULL,
    [e_lgdate] datetime NULL,
    [e_note] nvarchar(255) NULL,
    [e_show] bit NULL,
    CONSTRAINT [PK_SOLLAZO_Employee] PRIMARY KEY ([e_id])
);

CREATE TABLE [dbo].[SOLLAZO_Employee_Account] (
    [eaid] uniqueidentifier NOT NULL,
    [ea_eid] uniqueidentifier NULL,
    [ea_user] nvarchar(50) NULL,
    [ea_pass] nvarchar(255) NULL,
    [ea_cdate] datetime NULL,
    [ea_index] int IDENTITY(1,1) NOT NULL,
    [ea_note] nvarchar(255) NULL,
    [ea_islogin] bit NULL,
    [ea_isAdmin] bit NULL,
    CONSTRAINT [PK_SOLLAZO_Employee_Account] PRIMARY KEY ([eaid])
);

CREATE TABLE [dbo].[SOLLAZO_Employee_Authority] (
    [ey_id] uniqueidentifier NOT NULL,
    [ey_eaid] uniqueidentifier NULL,
    [ey_ayid] uniqueidentifier NULL,
    [ey_index] int IDENTITY(1,1) NOT NULL,
    [ey_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_Employee_Authority] PRIMARY KEY ([ey_id])
);

CREATE TABLE [dbo].[SOLLAZO_GongZuoDiDian] (
    [gzdd_id] uniqueidentifier NOT NULL,
    [gzdd_value] nvarchar(50) NULL,
    [gzdd_sort] int NULL,
    [gzdd_index] int IDENTITY(1,1) NOT NULL,
    [gzdd_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_GongZuoDiDian] PRIMARY KEY ([gzdd_id])
);

CREATE TABLE [dbo].[SOLLAZO_HuJiDi] (
    [hjd_id] uniqueidentifier NOT NULL,
    [hjd_value] nvarchar(50) NULL,
    [hjd_sort] int NULL,
    [hjd_index] int IDENTITY(1,1) NOT NULL,
    [hjd_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_HuJiDi] PRIMARY KEY ([hjd_id])
);

CREATE TABLE [dbo].[SOLLAZO_HueiYuanLeiXing] (
    [hylx_id] uniqueidentifier NOT NULL,
    [hylx_value] nvarchar(50) NULL,
    [hylx_sort] int NULL,
    [hylx_index] int IDENTITY(1,1) NOT NULL,
    [hylx_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_HueiYuanLeiXing] PRIMARY KEY ([hylx_id])
);

CREATE TABLE [dbo].[SOLLAZO_HueiYuanZhuangTai] (
    [hyzt_id] uniqueidentifier NOT NULL,
    [hyzt_value] nvarchar(50) NULL,
    [hyzt_sort] int NULL,
    [hyzt_index] int IDENTITY(1,1) NOT NULL,
    [hyzt_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_HueiYuanZhuangTai] PRIMARY KEY ([hyzt_id])
);

CREATE TABLE [dbo].[SOLLAZO_HuenYinZhuangKuang] (
    [hyzk_id] uniqueidentifier NOT NULL,
    [hyzk_value] nvarchar(50) NULL,
    [hyzk_sort] int NULL,
    [hyzk_index] int IDENTITY(1,1) NOT NULL,
    [hyzk_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_HuenYinZhuangKuang] PRIMARY KEY ([hyzk_id])
);

CREATE TABLE [dbo].[SOLLAZO_JianKangZhuangKuang] (
    [jkzk_id] uniqueidentifier NOT NULL,
    [jkzk_value] nvarchar(50) NULL,
    [jkzk_sort] int NULL,
    [jkzk_index] int IDENTITY(1,1) NOT NULL,
    [jkzk_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_JianKangZhuangKuang] PRIMARY KEY ([jkzk_id])
);

CREATE TABLE [dbo].[SOLLAZO_JuZhuDi] (
    [jzd_id] uniqueidentifier NOT NULL,
    [jzd_value] nvarchar(50) NULL,
    [jzd_sort] int NULL,
    [jzd_index] int IDENTITY(1,1) NOT NULL,
    [jzd_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_JuZhuDi] PRIMARY KEY ([jzd_id])
);

CREATE TABLE [dbo].[SOLLAZO_Message] (
    [m_id] uniqueidentifier NOT NULL,
    [m_msg] nvarchar(max) NULL,
    [m_from] uniqueidentifier NULL,
    [m_to] uniqueidentifier NULL,
    [m_cdate] datetime NULL,
    [m_index] int IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_SOLLAZO_Message] PRIMARY KEY ([m_id])
);

CREATE TABLE [dbo].[SOLLAZO_MinZu] (
    [mz_id] uniqueidentifier NOT NULL,
    [mz_value] nvarchar(50) NULL,
    [mz_sort] int NULL,
    [mz_index] int IDENTITY(1,1) NOT NULL,
    [mz_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_MinZu] PRIMARY KEY ([mz_id])
);

CREATE TABLE [dbo].[SOLLAZO_ShiFouHeJiu] (
    [sfhj_id] uniqueidentifier NOT NULL,
    [sfhj_value] nvarchar(50) NULL,
    [sfhj_sort] int NULL,
    [sfhj_index] int IDENTITY(1,1) NOT NULL,
    [sfhj_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ShiFouHeJiu] PRIMARY KEY ([sfhj_id])
);

CREATE TABLE [dbo].[SOLLAZO_ShiFouXiYan] (
    [sfxy_id] uniqueidentifier NOT NULL,
    [sfxy_value] nvarchar(50) NULL,
    [sfxy_sort] int NULL,
    [sfxy_index] int IDENTITY(1,1) NOT NULL,
    [sfxy_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ShiFouXiYan] PRIMARY KEY ([sfxy_id])
);

CREATE TABLE [dbo].[SOLLAZO_ShuXiang] (
    [sx_id] uniqueidentifier NOT NULL,
    [sx_value] nvarchar(50) NULL,
    [sx_sort] int NULL,
    [sx_index] int IDENTITY(1,1) NOT NULL,
    [sx_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ShuXiang] PRIMARY KEY ([sx_id])
);

CREATE TABLE [dbo].[SOLLAZO_TiXing] (
    [tx_id] uniqueidentifier NOT NULL,
    [tx_value] nvarchar(50) NULL,
    [tx_sort] int NULL,
    [tx_index] int IDENTITY(1,1) NOT NULL,
    [tx_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_TiXing] PRIMARY KEY ([tx_id])
);

CREATE TABLE [dbo].[SOLLAZO_VIP] (
    [v_newhujidi] nvarchar(255) NULL,
    [v_newgongzuodidian] nvarchar(255) NULL,
    [v_newjuzhudi] nvarchar(255) NULL,
    [v_newtixing] nvarchar(255) NULL,
    [v_id] uniqueidentifier NOT NULL,
    [v_numberID] nvarchar(50) NULL,
    [v_ruhueiriqi] datetime NULL,
    [v_leixing] uniqueidentifier NULL,
    [v_shenfenzheng] nvarchar(50) NULL,
    [v_xingming] nvarchar(50) NULL,
    [v_xingbie] nvarchar(2) NULL,
    [v_chushengnianyue] datetime NULL,
    [v_nianling] int NULL,
    [v_shuxiang] uniqueidentifier NULL,
    [v_xingzuo] uniqueidentifier NULL,
    [v_shengao] int NULL,
    [v_tizhong] int NULL,
    [v_tixing] uniqueidentifier NULL,
    [v_xuexing] uniqueidentifier NULL,
    [v_jkzhuangkuang] uniqueidentifier NULL,
    [v_xueli] uniqueidentifier NULL,
    [v_biyexuexiao] nvarchar(50) NULL,
    [v_zhuanye] nvarchar(50) NULL,
    [v_hyzhuangkuang] uniqueidentifier NULL,
    [v_zinvqingkuang] uniqueidentifier NULL,
    [v_minzu] uniqueidentifier NULL,
    [v_yueshouru] uniqueidentifier NULL,
    [v_zhufangqingkuang] uniqueidentifier NULL,
    [v_beicheqingkuang] uniqueidentifier NULL,
    [v_hujidi] uniqueidentifier NULL,
    [v_juzhudi] uniqueidentifier NULL,
    [v_jiguan] nvarchar(50) NULL,
    [v_hukou] nvarchar(50) NULL,
    [v_shifouxiyan] uniqueidentifier NULL,
    [v_shifouhejiu] uniqueidentifier NULL,
    [v_jiatingchengyuan] nvarchar(255) NULL,
    [v_zhaopianshuoming] nvarchar(50) NULL,
    [v_gongkaizhaopian] bit NULL,
    [v_zhaopian] nvarchar(255) NULL,
    [v_hueiyuanzhuangtai] uniqueidentifier NULL,
    [v_chengxindu] uniqueidentifier NULL,
    [v_beizhu] nvarchar(255) NULL,
    [v_gongzuodidian] uniqueidentifier NULL,
    [v_zhiye] uniqueidentifier NULL,
    [v_zhicheng] nvarchar(50) NULL,
    [v_zhiwu] nvarchar(50) NULL,
    [v_gongzuodanwei] nvarchar(50) NULL,
    [v_danweixingzhi] uniqueidentifier NULL,
    [v_xingge] uniqueidentifier NULL,
    [v_tcjzhengshu] nvarchar(255) NULL,
    [v_teshuyaoqiu] nvarchar(255) NULL,
    [v_dnianling] bit NULL,
    [v_dmnianling] int NULL,
    [v_dxnianling] int NULL,
    [v_dshengao] bit NULL,
    [v_dmshengao] int NULL,
    [v_dxshengao] int NULL,
    [v_dxueli] bit NULL,
    [v_dmxueli] uniqueidentifier NULL,
    [v_dyueshouru] bit NULL,
    [v_dmyueshouru] uniqueidentifier NULL,
    [v_dishyzhuangkuang] bit NULL,
    [v_dhyzhuangkuang] uniqueidentifier NULL,
    [v_diszinvqingkuang] bit NULL,
    [v_dzinvqingkuang] uniqueidentifier NULL,
    [v_diszhufangqingkuang] bit NULL,
    [v_dzhufangqingkuang] uniqueidentifier NULL,
    [v_disbeicheqingkuang] bit NULL,
    [v_dbeicheqingkuang] uniqueidentifier NULL,
    [v_diszhiye] bit NULL,
    [v_dzhiye] uniqueidentifier NULL,
    [v_dishujidi] bit NULL,
    [v_dhujidi] uniqueidentifier NULL,
    [v_disjuzhudi] bit NULL,
    [v_djuzhudi] uniqueidentifier NULL,
    [v_disgongzuodidian] bit NULL,
    [v_dgongzuodidian] uniqueidentifier NULL,
    [v_disshifouxiyan] bit NULL,
    [v_dshifouxiyan] uniqueidentifier NULL,
    [v_disshifouhejiu] bit NULL,
    [v_dshifouhejiu] uniqueidentifier NULL,
    [v_dianhua] nvarchar(50) NULL,
    [v_shouji] nvarchar(50) NULL,
    [v_tongxindizhi] nvarchar(50) NULL,
    [v_youbian] nvarchar(50) NULL,
    [v_qqmsn] nvarchar(50) NULL,
    [v_dianziyoujian] nvarchar(50) NULL,
    [v_index] int IDENTITY(1,1) NOT NULL,
    [v_cemp] uniqueidentifier NULL,
    [v_cdate] datetime NULL,
    [v_uemp] uniqueidentifier NULL,
    [v_udate] datetime NULL,
    [v_pass] nvarchar(255) NULL,
    [v_newaihao] nvarchar(255) NULL,
    [v_newxingge] nvarchar(255) NULL,
    [v_newnicheng] nvarchar(255) NULL,
    [v_yinianling] nvarchar(255) NULL,
    [v_yishengao] nvarchar(255) NULL,
    [v_yitizhong] nvarchar(255) NULL,
    [v_yixueli] nvarchar(255) NULL,
    [v_yiyueshouru] nvarchar(255) NULL,
    [v_yihukou] nvarchar(255) NULL,
    [v_yijuzhudi] nvarchar(255) NULL,
    [v_yihunyinzhuangkuang] nvarchar(255) NULL,
    [v_yigoufangqingkuang] nvarchar(255) NULL,
    [v_yigouchengqingkuang] nvarchar(255) NULL,
    [v_yiyouwuzinv] nvarchar(255) NULL,
    [v_guihuaheshijiehun] nvarchar(255) NULL,
    [v_guihuaxiwangduifangkangzhong] nvarchar(255) NULL,
    [v_guihuahunliyishi] nvarchar(255) NULL,
    [v_guihuafumutongzhu] nvarchar(255) NULL,
    [v_guihuaxiangyaoxiaohai] nvarchar(255) NULL,
    [v_guihuachuyi] nvarchar(255) NULL,
    [v_guihuafengong] nvarchar(255) NULL,
    CONSTRAINT [PK_SOLLAZO_VIP] PRIMARY KEY ([v_id])
);

CREATE TABLE [dbo].[SOLLAZO_VIP_AiHao] (
    [va_id] uniqueidentifier NOT NULL,
    [va_vid] uniqueidentifier NULL,
    [va_ahid] uniqueidentifier NULL,
    [va_index] int IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_SOLLAZO_VIP_AiHao] PRIMARY KEY ([va_id])
);

CREATE TABLE [dbo].[SOLLAZO_VIP_Appointment] (
    [va_id] uniqueidentifier NOT NULL,
    [va_vid] uniqueidentifier NULL,
    [va_tdate] datetime NULL,
    [va_adate] datetime NULL,
    [va_AAdviser] nvarchar(50) NULL,
    [va_BAdviser] nvarchar(50) NULL,
    [va_Bvid] uniqueidentifier NULL,
    [va_Bnote] nvarchar(255) NULL,
    [va_Bphone] nvarchar(50) NULL,
    [va_yjztid] uniqueidentifier NULL,
    [va_clemp] nvarchar(50) NULL,
    [va_index] int IDENTITY(1,1) NOT NULL,
    [va_cdate] datetime NULL,
    [va_udate] datetime NULL,
    [va_cemp] uniqueidentifier NULL,
    [va_note] nvarchar(255) NULL,
    CONSTRAINT [PK_SOLLAZO_VIP_Appointment] PRIMARY KEY ([va_id])
);

CREATE TABLE [dbo].[SOLLAZO_VIP_Consume] (
    [vc_id] uniqueidentifier NOT NULL,
    [vc_index] int IDENTITY(1,1) NOT NULL,
    [vc_vid] uniqueidentifier NULL,
    [vc_Amount] float NULL,
    [vc_xflxid] uniqueidentifier NULL,
    [vc_jffsid] uniqueidentifier NULL,
    [vc_xfDate] datetime NULL,
    [vc_note] nvarchar(255) NULL,
    [vc_cemp] uniqueidentifier NULL,
    CONSTRAINT [PK_SOLLAZO_VIP_Consume] PRIMARY KEY ([vc_id])
);

CREATE TABLE [dbo].[SOLLAZO_VIP_Photo] (
    [vp_id] uniqueidentifier NOT NULL,
    [vp_vid] uniqueidentifier NULL,
    [vp_title] nvarchar(50) NULL,
    [vp_imgPath] nvarchar(50) NULL,
    [vp_index] int IDENTITY(1,1) NOT NULL,
    [vp_cdate] datetime NULL,
    [vp_ecmp] uniqueidentifier NULL,
    CONSTRAINT [PK_SOLLAZO_VIP_Photo] PRIMARY KEY ([vp_id])
);

CREATE TABLE [dbo].[SOLLAZO_VIP_Visit] (
    [vv_id] uniqueidentifier NOT NULL,
    [vv_vid] uniqueidentifier NULL,
    [vv_date] datetime NULL,
    [vv_content] nvarchar(500) NULL,
    [vv_record] nvarchar(500) NULL,
    [vv_index] int IDENTITY(1,1) NOT NULL,
    [vv_cdate] datetime NULL,
    [vv_ecmp] uniqueidentifier NULL,
    CONSTRAINT [PK_SOLLAZO_VIP_Visit] PRIMARY KEY ([vv_id])
);

CREATE TABLE [dbo].[SOLLAZO_XiaoFeiLeiXing] (
    [xflx_id] uniqueidentifier NOT NULL,
    [xflx_value] nvarchar(50) NULL,
    [xflx_sort] int NULL,
    [xflx_index] int IDENTITY(1,1) NOT NULL,
    [xflx_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_XiaoFeiLeiXing] PRIMARY KEY ([xflx_id])
);

CREATE TABLE [dbo].[SOLLAZO_XingGe] (
    [xg_id] uniqueidentifier NOT NULL,
    [xg_value] nvarchar(50) NULL,
    [xg_sort] int NULL,
    [xg_index] int IDENTITY(1,1) NOT NULL,
    [xg_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_XingGe] PRIMARY KEY ([xg_id])
);

CREATE TABLE [dbo].[SOLLAZO_XingZuo] (
    [xz_id] uniqueidentifier NOT NULL,
    [xz_value] nvarchar(50) NULL,
    [xz_sort] int NULL,
    [xz_index] int IDENTITY(1,1) NOT NULL,
    [xz_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_XingZuo] PRIMARY KEY ([xz_id])
);

CREATE TABLE [dbo].[SOLLAZO_XueLi] (
    [xl_id] uniqueidentifier NOT NULL,
    [xl_value] nvarchar(50) NULL,
    [xl_sort] int NULL,
    [xl_index] int IDENTITY(1,1) NOT NULL,
    [xl_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_XueLi] PRIMARY KEY ([xl_id])
);

CREATE TABLE [dbo].[SOLLAZO_XueXing] (
    [xx_id] uniqueidentifier NOT NULL,
    [xx_value] nvarchar(50) NULL,
    [xx_sort] int NULL,
    [xx_index] int IDENTITY(1,1) NOT NULL,
    [xx_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_XueXing] PRIMARY KEY ([xx_id])
);

CREATE TABLE [dbo].[SOLLAZO_YueJianLeiXing] (
    [yjlx_id] uniqueidentifier NOT NULL,
    [yjlx_value] nvarchar(50) NULL,
    [yjlx_sort] int NULL,
    [yjlx_index] int IDENTITY(1,1) NOT NULL,
    [yjlx_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_YueJianLeiXing] PRIMARY KEY ([yjlx_id])
);

CREATE TABLE [dbo].[SOLLAZO_YueJianZhuangTai] (
    [yjzt_id] uniqueidentifier NOT NULL,
    [yjzt_value] nvarchar(50) NULL,
    [yjzt_sort] int NULL,
    [yjzt_index] int IDENTITY(1,1) NOT NULL,
    [yjzt_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_YueJianZhuangTai] PRIMARY KEY ([yjzt_id])
);

CREATE TABLE [dbo].[SOLLAZO_YueShouRu] (
    [ysr_id] uniqueidentifier NOT NULL,
    [ysr_value] nvarchar(50) NULL,
    [ysr_sort] int NULL,
    [ysr_index] int IDENTITY(1,1) NOT NULL,
    [ysr_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_YueShouRu] PRIMARY KEY ([ysr_id])
);

CREATE TABLE [dbo].[SOLLAZO_ZhiFuFangShi] (
    [zffs_id] uniqueidentifier NOT NULL,
    [zffs_value] nvarchar(50) NULL,
    [zffs_sort] int NULL,
    [zffs_index] int IDENTITY(1,1) NOT NULL,
    [zffs_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ZhiFuFangShi] PRIMARY KEY ([zffs_id])
);

CREATE TABLE [dbo].[SOLLAZO_ZhiYe] (
    [zy_id] uniqueidentifier NOT NULL,
    [zy_value] nvarchar(50) NULL,
    [zy_sort] int NULL,
    [zy_index] int IDENTITY(1,1) NOT NULL,
    [zy_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ZhiYe] PRIMARY KEY ([zy_id])
);

CREATE TABLE [dbo].[SOLLAZO_ZhuFangQingKuang] (
    [zfqk_id] uniqueidentifier NOT NULL,
    [zfqk_value] nvarchar(50) NULL,
    [zfqk_sort] int NULL,
    [zfqk_index] int IDENTITY(1,1) NOT NULL,
    [zfqk_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ZhuFangQingKuang] PRIMARY KEY ([zfqk_id])
);

CREATE TABLE [dbo].[SOLLAZO_ZiNvQingKuang] (
    [znqk_id] uniqueidentifier NOT NULL,
    [znqk_value] nvarchar(50) NULL,
    [znqk_sort] int NULL,
    [znqk_index] int IDENTITY(1,1) NOT NULL,
    [znqk_cdate] datetime NULL,
    CONSTRAINT [PK_SOLLAZO_ZiNvQingKuang] PRIMARY KEY ([znqk_id])
);
