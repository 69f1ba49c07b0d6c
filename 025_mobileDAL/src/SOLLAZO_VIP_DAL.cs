/*
 * Maps the SOLLAZO_VIP table for ADO.NET. String constants hold its column names, and one factory
 * per column builds a typed SqlParameter named "@" plus that column. Add and Update build INSERT
 * and UPDATE text from only the model fields whose IsAssignment_ flag is set, and bind the
 * matching parameters. The read and delete methods wrap caller-given condition text in SELECT or
 * DELETE statements and bind values through the factories or through caller-supplied parameters.
 * Every method that takes a SqlTransaction runs on it when it is non-null and otherwise on
 * WebConnection.ConnectionString, so several calls can share one transaction; paging is handed to
 * helpers inherited from SqlPagingHandler.
 */
namespace mobile_DAL
{
    #region using… 引用command
	using System;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
    using System.Collections.Generic;
 	using mobile_Model;
	using mobile_DBUtility;
    #endregion

	/// <summary>
	/// The '数据访问方法' Class.
	/// </summary>
	public class SOLLAZO_VIP_DAL : SqlPagingHandler
	{
         // 表名
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "SOLLAZO_VIP";


        #region 2.字段常量
        /// <summary>
		/// Field v_id
		/// </summary>
		public const string v_id = "v_id";
		/// <summary>
		/// Field v_numberID
		/// </summary>
		public const string v_numberID = "v_numberID";
		/// <summary>
		/// Field v_ruhueiriqi
		/// </summary>
		public const string v_ruhueiriqi = "v_ruhueiriqi";
		/// <summary>
		/// Field v_leixing
		/// </summary>
		public const string v_leixing = "v_leixing";
		/// <summary>
		/// Field v_shenfenzheng
		/// </summary>
		public const string v_shenfenzheng = "v_shenfenzheng";
		/// <summary>
		/// Field v_xingming
		/// </summary>
		public const string v_xingming = "v_xingming";
		/// <summary>
		/// Field v_xingbie
		/// </summary>
		public const string v_xingbie = "v_xingbie";
		/// <summary>
		/// Field v_chushengnianyue
		/// </summary>
		public const string v_chushengnianyue = "v_chushengnianyue";
		/// <summary>
		/// Field v_nianling
		/// </summary>
		public const string v_nianling = "v_nianling";
		/// <summary>
		/// Field v_shuxiang
		/// </summary>
		public const string v_shuxiang = "v_shuxiang";
		/// <summary>
		/// Field v_xingzuo
		/// </summary>
		public const string v_xingzuo = "v_xingzuo";
		/// <summary>
		/// Field v_shengao
		/// </summary>
		public const string v_shengao = "v_shengao";
		/// <summary>
		/// Field v_tizhong
		/// </summary>
		public const string v_tizhong = "v_tizhong";
		/// <summary>
		/// Field v_tixing
		/// </summary>
		public const string v_tixing = "v_tixing";
		/// <summary>
		/// Field v_xuexing
		/// </summary>
		public const string v_xuexing = "v_xuexing";
		/// <summary>
		/// Field v_jkzhuangkuang
		/// </summary>
		public const string v_jkzhuangkuang = "v_jkzhuangkuang";
		/// <summary>
		/// Field v_xueli
		/// </summary>
		public const string v_xueli = "v_xueli";
		/// <summary>
		/// Field v_biyexuexiao
		/// </summary>
		public const string v_biyexuexiao = "v_biyexuexiao";
		/// <summary>
		/// Field v_zhuanye
		/// </summary>
		public const string v_zhuanye = "v_zhuanye";
		/// <summary>
		/// Field v_hyzhuangkuang
		/// </summary>
		public const string v_hyzhuangkuang = "v_hyzhuangkuang";
		/// <summary>
		/// Field v_zinvqingkuang
		/// </summary>
		public const string v_zinvqingkuang = "v_zinvqingkuang";
		/// <summary>
		/// Field v_minzu
		/// </summary>
		public const string v_minzu = "v_minzu";
		/// <summary>
		/// Field v_yueshouru
		/// </summary>
		public const string v_yueshouru = "v_yueshouru";
		/// <summary>
		/// Field v_zhufangqingkuang
		/// </summary>
		public const string v_zhufangqingkuang = "v_zhufangqingkuang";
		/// <summary>
		/// Field v_beicheqingkuang
		/// </summary>
		public const string v_beicheqingkuang = "v_beicheqingkuang";
		/// <summary>
		/// Field v_hujidi
		/// </summary>
		public const string v_hujidi = "v_hujidi";
		/// <summary>
		/// Field v_juzhudi
		/// </summary>
		public const string v_juzhudi = "v_juzhudi";
		/// <summary>
		/// Field v_jiguan
		/// </summary>
		public const string v_jiguan = "v_jiguan";
		/// <summary>
		/// Field v_hukou
		/// </summary>
		public const string v_hukou = "v_hukou";
		/// <summary>
		/// Field v_shifouxiyan
		/// </summary>
		public const string v_shifouxiyan = "v_shifouxiyan";
		/// <summary>
		/// Field v_shifouhejiu
		/// </summary>
		public const string v_shifouhejiu = "v_shifouhejiu";
		/// <summary>
		/// Field v_jiatingchengyuan
		/// </summary>
		public const string v_jiatingchengyuan = "v_jiatingchengyuan";
		/// <summary>
		/// Field v_zhaopianshuoming
		/// </summary>
		public const string v_zhaopianshuoming = "v_zhaopianshuoming";
		/// <summary>
		/// Field v_gongkaizhaopian
		/// </summary>
		public const string v_gongkaizhaopian = "v_gongkaizhaopian";
		/// <summary>
		/// Field v_zhaopian
		/// </summary>
		public const string v_zhaopian = "v_zhaopian";
		/// <summary>
		/// Field v_hueiyuanzhuangtai
		/// </summary>
		public const string v_hueiyuanzhuangtai = "v_hueiyuanzhuangtai";
		/// <summary>
		/// Field v_chengxindu
		/// </summary>
		public const string v_chengxindu = "v_chengxindu";
		/// <summary>
		/// Field v_beizhu
		/// </summary>
		public const string v_beizhu = "v_beizhu";
		/// <summary>
		/// Field v_gongzuodidian
		/// </summary>
		public const string v_gongzuodidian = "v_gongzuodidian";
		/// <summary>
		/// Field v_zhiye
		/// </summary>
		public const string v_zhiye = "v_zhiye";
		/// <summary>
		/// Field v_zhicheng
		/// </summary>
		public const string v_zhicheng = "v_zhicheng";
		/// <summary>
		/// Field v_zhiwu
		/// </summary>
		public const string v_zhiwu = "v_zhiwu";
		/// <summary>
		/// Field v_gongzuodanwei
		/// </summary>
		public const string v_gongzuodanwei = "v_gongzuodanwei";
		/// <summary>
		/// Field v_danweixingzhi
		/// </summary>
		public const string v_danweixingzhi = "v_danweixingzhi";
		/// <summary>
		/// Field v_xingge
		/// </summary>
		public const string v_xingge = "v_xingge";
		/// <summary>
		/// Field v_tcjzhengshu
		/// </summary>
		public const string v_tcjzhengshu = "v_tcjzhengshu";
		/// <summary>
		/// Field v_teshuyaoqiu
		/// </summary>
		public const string v_teshuyaoqiu = "v_teshuyaoqiu";
		/// <summary>
		/// Field v_dnianling
		/// </summary>
		public const string v_dnianling = "v_dnianling";
		/// <summary>
		/// Field v_dmnianling
		/// </summary>
		public const string v_dmnianling = "v_dmnianling";
		/// <summary>
		/// Field v_dxnianling
		/// </summary>
		public const string v_dxnianling = "v_dxnianling";
		/// <summary>
		/// Field v_dshengao
		/// </summary>
		public const string v_dshengao = "v_dshengao";
		/// <summary>
		/// Field v_dmshengao
		/// </summary>
		public const string v_dmshengao = "v_dmshengao";
		/// <summary>
		/// Field v_dxshengao
		/// </summary>
		public const string v_dxshengao = "v_dxshengao";
		/// <summary>
		/// Field v_dxueli
		/// </summary>
		public const string v_dxueli = "v_dxueli";
		/// <summary>
		/// Field v_dmxueli
		/// </summary>
		public const string v_dmxueli = "v_dmxueli";
		/// <summary>
		/// Field v_dyueshouru
		/// </summary>
		public const string v_dyueshouru = "v_dyueshouru";
		/// <summary>
		/// Field v_dmyueshouru
		/// </summary>
		public const string v_dmyueshouru = "v_dmyueshouru";
		/// <summary>
		/// Field v_dishyzhuangkuang
		/// </summary>
		public const string v_dishyzhuangkuang = "v_dishyzhuangkuang";
		/// <summary>
		/// Field v_dhyzhuangkuang
		/// </summary>
		public const string v_dhyzhuangkuang = "v_dhyzhuangkuang";
		/// <summary>
		/// Field v_diszinvqingkuang
		/// </summary>
		public const string v_diszinvqingkuang = "v_diszinvqingkuang";
		/// <summary>
		/// Field v_dzinvqingkuang
		/// </summary>
		public const string v_dzinvqingkuang = "v_dzinvqingkuang";
		/// <summary>
		/// Field v_diszhufangqingkuang
		/// </summary>
		public const string v_diszhufangqingkuang = "v_diszhufangqingkuang";
		/// <summary>
		/// Field v_dzhufangqingkuang
		/// </summary>
		public const string v_dzhufangqingkuang = "v_dzhufangqingkuang";
		/// <summary>
		/// Field v_disbeicheqingkuang
		/// </summary>
		public const string v_disbeicheqingkuang = "v_disbeicheqingkuang";
		/// <summary>
		/// Field v_dbeicheqingkuang
		/// </summary>
		public const string v_dbeicheqingkuang = "v_dbeicheqingkuang";
		/// <summary>
		/// Field v_diszhiye
		/// </summary>
		public const string v_diszhiye = "v_diszhiye";
		/// <summary>
		/// Field v_dzhiye
		/// </summary>
		public const string v_dzhiye = "v_dzhiye";
		/// <summary>
		/// Field v_dishujidi
		/// </summary>
		public const string v_dishujidi = "v_dishujidi";
		/// <summary>
		/// Field v_dhujidi
		/// </summary>
		public const string v_dhujidi = "v_dhujidi";
		/// <summary>
		/// Field v_disjuzhudi
		/// </summary>
		public const string v_disjuzhudi = "v_disjuzhudi";
		/// <summary>
		/// Field v_djuzhudi
		/// </summary>
		public const string v_djuzhudi = "v_djuzhudi";
		/// <summary>
		/// Field v_disgongzuodidian
		/// </summary>
		public const string v_disgongzuodidian = "v_disgongzuodidian";
		/// <summary>
		/// Field v_dgongzuodidian
		/// </summary>
		public const string v_dgongzuodidian = "v_dgongzuodidian";
		/// <summary>
		/// Field v_disshifouxiyan
		/// </summary>
		public const string v_disshifouxiyan = "v_disshifouxiyan";
		/// <summary>
		/// Field v_dshifouxiyan
		/// </summary>
		public const string v_dshifouxiyan = "v_dshifouxiyan";
		/// <summary>
		/// Field v_disshifouhejiu
		/// </summary>
		public const string v_disshifouhejiu = "v_disshifouhejiu";
		/// <summary>
		/// Field v_dshifouhejiu
		/// </summary>
		public const string v_dshifouhejiu = "v_dshifouhejiu";
		/// <summary>
		/// Field v_dianhua
		/// </summary>
		public const string v_dianhua = "v_dianhua";
		/// <summary>
		/// Field v_shouji
		/// </summary>
		public const string v_shouji = "v_shouji";
		/// <summary>
		/// Field v_tongxindizhi
		/// </summary>
		public const string v_tongxindizhi = "v_tongxindizhi";
		/// <summary>
		/// Field v_youbian
		/// </summary>
		public const string v_youbian = "v_youbian";
		/// <summary>
		/// Field v_qqmsn
		/// </summary>
		public const string v_qqmsn = "v_qqmsn";
		/// <summary>
		/// Field v_dianziyoujian
		/// </summary>
		public const string v_dianziyoujian = "v_dianziyoujian";
		/// <summary>
		/// Field v_index
		/// </summary>
		public const string v_index = "v_index";
		/// <summary>
		/// Field v_cemp
		/// </summary>
		public const string v_cemp = "v_cemp";
		/// <summary>
		/// Field v_cdate
		/// </summary>
		public const string v_cdate = "v_cdate";
		/// <summary>
		/// Field v_pass
		/// </summary>
		public const string v_pass = "v_pass";
		/// <summary>
		/// Field v_newhujidi
		/// </summary>
		public const string v_newhujidi = "v_newhujidi";
		/// <summary>
		/// Field v_newgongzuodidian
		/// </summary>
		public const string v_newgongzuodidian = "v_newgongzuodidian";
		/// <summary>
		/// Field v_newjuzhudi
		/// </summary>
		public const string v_newjuzhudi = "v_newjuzhudi";
		/// <summary>
		/// Field v_newtixing
		/// </summary>
		public const string v_newtixing = "v_newtixing";
		/// <summary>
		/// Field v_newaihao
		/// </summary>
		public const string v_newaihao = "v_newaihao";
		/// <summary>
		/// Field v_newxingge
		/// </summary>
		public const string v_newxingge = "v_newxingge";
		/// <summary>
		/// Field v_newnicheng
		/// </summary>
		public const string v_newnicheng = "v_newnicheng";
		/// <summary>
		/// Field v_yinianling
		/// </summary>
		public const string v_yinianling = "v_yinianling";
		/// <summary>
		/// Field v_yishengao
		/// </summary>
		public const string v_yishengao = "v_yishengao";
		/// <summary>
		/// Field v_yitizhong
		/// </summary>
		public const string v_yitizhong = "v_yitizhong";
		/// <summary>
		/// Field v_yixueli
		/// </summary>
		public const string v_yixueli = "v_yixueli";
		/// <summary>
		/// Field v_yiyueshouru
		/// </summary>
		public const string v_yiyueshouru = "v_yiyueshouru";
		/// <summary>
		/// Field v_yihukou
		/// </summary>
		public const string v_yihukou = "v_yihukou";
		/// <summary>
		/// Field v_yijuzhudi
		/// </summary>
		public const string v_yijuzhudi = "v_yijuzhudi";
		/// <summary>
		/// Field v_yihunyinzhuangkuang
		/// </summary>
		public const string v_yihunyinzhuangkuang = "v_yihunyinzhuangkuang";
		/// <summary>
		/// Field v_yigoufangqingkuang
		/// </summary>
		public const string v_yigoufangqingkuang = "v_yigoufangqingkuang";
		/// <summary>
		/// Field v_yigouchengqingkuang
		/// </summary>
		public const string v_yigouchengqingkuang = "v_yigouchengqingkuang";
		/// <summary>
		/// Field v_yiyouwuzinv
		/// </summary>
		public const string v_yiyouwuzinv = "v_yiyouwuzinv";
		/// <summary>
		/// Field v_guihuaheshijiehun
		/// </summary>
		public const string v_guihuaheshijiehun = "v_guihuaheshijiehun";
		/// <summary>
		/// Field v_guihuaxiwangduifangkangzhong
		/// </summary>
		public const string v_guihuaxiwangduifangkangzhong = "v_guihuaxiwangduifangkangzhong";
		/// <summary>
		/// Field v_guihuahunliyishi
		/// </summary>
		public const string v_guihuahunliyishi = "v_guihuahunliyishi";
		/// <summary>
		/// Field v_guihuafumutongzhu
		/// </summary>
		public const string v_guihuafumutongzhu = "v_guihuafumutongzhu";
		/// <summary>
		/// Field v_guihuaxiangyaoxiaohai
		/// </summary>
		public const string v_guihuaxiangyaoxiaohai = "v_guihuaxiangyaoxiaohai";
		/// <summary>
		/// Field v_guihuachuyi
		/// </summary>
		public const string v_guihuachuyi = "v_guihuachuyi";
		/// <summary>
		/// Field v_guihuafengong
		/// </summary>
		public const string v_guihuafengong = "v_guihuafengong";
		/// <summary>
		/// Field v_uemp
		/// </summary>
		public const string v_uemp = "v_uemp";
		/// <summary>
		/// Field v_udate
		/// </summary>
		public const string v_udate = "v_udate";
		#endregion

        #region 3.属性设置
		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_idParam(object value)
		{
			// Builds the @v_id parameter that Update's WHERE clause and GetModelData use to pick a
			// single row. UniqueIdentifier expects a Guid or DBNull.Value. The name must stay
			// equal to "@" plus the v_id constant, because Add and Update write placeholders that
			// way and SqlClient binds parameters by name, not by position.
			return new SqlParameter("@v_id",SqlDbType.UniqueIdentifier){ SourceColumn=v_id,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_numberIDParam(object value)
		{
			// NVarChar with no Size set, so SqlClient sizes the parameter from the string it is
			// given. Update never puts v_numberID in its SET list, so within this class only Add
			// writes this column.
			return new SqlParameter("@v_numberID",SqlDbType.NVarChar){ SourceColumn=v_numberID,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_ruhueiriqiParam(object value)
		{
			// DateTime parameter. A DateTime below the SQL datetime range, such as
			// DateTime.MinValue, is rejected when the command executes, so callers should pass
			// DBNull.Value instead of an unset date.
			return new SqlParameter("@v_ruhueiriqi",SqlDbType.DateTime){ SourceColumn=v_ruhueiriqi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_leixingParam(object value)
		{
			// UniqueIdentifier parameter. The value should be a Guid or DBNull.Value; a value
			// SqlClient cannot convert to a Guid makes the command fail when it runs, not when the
			// parameter is built.
			return new SqlParameter("@v_leixing",SqlDbType.UniqueIdentifier){ SourceColumn=v_leixing,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_shenfenzhengParam(object value)
		{
			// NVarChar parameter sized from the value. Any text is accepted here; the column's own
			// length limit is enforced only by the database when Add or Update executes.
			return new SqlParameter("@v_shenfenzheng",SqlDbType.NVarChar){ SourceColumn=v_shenfenzheng,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_xingmingParam(object value)
		{
			// NVarChar parameter for v_xingming. Like every factory here it sets SourceColumn,
			// which only matters if the parameter is used with a DataAdapter; the direct commands
			// in this class bind it by the @v_xingming name.
			return new SqlParameter("@v_xingming",SqlDbType.NVarChar){ SourceColumn=v_xingming,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_xingbieParam(object value)
		{
			// NVarChar parameter; the value is passed through unchanged, so an empty string is
			// stored as an empty string and only DBNull.Value produces NULL.
			return new SqlParameter("@v_xingbie",SqlDbType.NVarChar){ SourceColumn=v_xingbie,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_chushengnianyueParam(object value)
		{
			// DateTime parameter, with the same range rule as v_ruhueiriqi: a value outside the
			// SQL datetime range fails at execution time.
			return new SqlParameter("@v_chushengnianyue",SqlDbType.DateTime){ SourceColumn=v_chushengnianyue,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_nianlingParam(object value)
		{
			// Int parameter, so the value must fit in a 32-bit signed integer or be DBNull.Value.
			return new SqlParameter("@v_nianling",SqlDbType.Int){ SourceColumn=v_nianling,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_shuxiangParam(object value)
		{
			// UniqueIdentifier parameter; Add and Update pass either the model value cast to
			// object or DBNull.Value, both of which are accepted as the object argument.
			return new SqlParameter("@v_shuxiang",SqlDbType.UniqueIdentifier){ SourceColumn=v_shuxiang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_xingzuoParam(object value)
		{
			// UniqueIdentifier parameter for v_xingzuo; the parameter name, the SourceColumn and
			// the placeholder text all come from the same constant, so renaming the constant keeps
			// them in step.
			return new SqlParameter("@v_xingzuo",SqlDbType.UniqueIdentifier){ SourceColumn=v_xingzuo,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_shengaoParam(object value)
		{
			// Int parameter for v_shengao; a null reference passed as value is not the same as
			// DBNull.Value and is not turned into SQL NULL by this factory.
			return new SqlParameter("@v_shengao",SqlDbType.Int){ SourceColumn=v_shengao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_tizhongParam(object value)
		{
			// Int parameter for v_tizhong, built the same way as v_shengao; only the name and
			// source column differ.
			return new SqlParameter("@v_tizhong",SqlDbType.Int){ SourceColumn=v_tizhong,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_tixingParam(object value)
		{
			// UniqueIdentifier parameter for v_tixing. The separate v_newtixing column is bound as
			// NVarChar further down, so the two are not interchangeable.
			return new SqlParameter("@v_tixing",SqlDbType.UniqueIdentifier){ SourceColumn=v_tixing,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_xuexingParam(object value)
		{
			// UniqueIdentifier parameter for v_xuexing; the Guid is sent as is, with no check that
			// it exists elsewhere.
			return new SqlParameter("@v_xuexing",SqlDbType.UniqueIdentifier){ SourceColumn=v_xuexing,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_jkzhuangkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_jkzhuangkuang, built like the other Guid factories.
			return new SqlParameter("@v_jkzhuangkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_jkzhuangkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_xueliParam(object value)
		{
			// UniqueIdentifier parameter for v_xueli. The v_yixueli column, by contrast, is bound
			// as NVarChar, so values for the two are of different types.
			return new SqlParameter("@v_xueli",SqlDbType.UniqueIdentifier){ SourceColumn=v_xueli,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_biyexuexiaoParam(object value)
		{
			// NVarChar parameter for v_biyexuexiao, sized from the string it receives.
			return new SqlParameter("@v_biyexuexiao",SqlDbType.NVarChar){ SourceColumn=v_biyexuexiao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhuanyeParam(object value)
		{
			// NVarChar parameter for v_zhuanye, sized from the string it receives.
			return new SqlParameter("@v_zhuanye",SqlDbType.NVarChar){ SourceColumn=v_zhuanye,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_hyzhuangkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_hyzhuangkuang; its paired v_dhyzhuangkuang column
			// below is also a Guid, while v_dishyzhuangkuang is a Bit.
			return new SqlParameter("@v_hyzhuangkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_hyzhuangkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zinvqingkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_zinvqingkuang, following the same Guid pattern.
			return new SqlParameter("@v_zinvqingkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_zinvqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_minzuParam(object value)
		{
			// UniqueIdentifier parameter for v_minzu.
			return new SqlParameter("@v_minzu",SqlDbType.UniqueIdentifier){ SourceColumn=v_minzu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yueshouruParam(object value)
		{
			// UniqueIdentifier parameter for v_yueshouru. The v_yiyueshouru column is NVarChar, so
			// a Guid meant for this one would be sent as text if passed to that factory.
			return new SqlParameter("@v_yueshouru",SqlDbType.UniqueIdentifier){ SourceColumn=v_yueshouru,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhufangqingkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_zhufangqingkuang.
			return new SqlParameter("@v_zhufangqingkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_zhufangqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_beicheqingkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_beicheqingkuang.
			return new SqlParameter("@v_beicheqingkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_beicheqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_hujidiParam(object value)
		{
			// UniqueIdentifier parameter for v_hujidi; v_newhujidi below is the NVarChar
			// counterpart, and v_dhujidi is another Guid.
			return new SqlParameter("@v_hujidi",SqlDbType.UniqueIdentifier){ SourceColumn=v_hujidi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_juzhudiParam(object value)
		{
			// UniqueIdentifier parameter for v_juzhudi; v_newjuzhudi is bound as NVarChar instead.
			return new SqlParameter("@v_juzhudi",SqlDbType.UniqueIdentifier){ SourceColumn=v_juzhudi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_jiguanParam(object value)
		{
			// NVarChar parameter for v_jiguan, sized from the value.
			return new SqlParameter("@v_jiguan",SqlDbType.NVarChar){ SourceColumn=v_jiguan,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_hukouParam(object value)
		{
			// NVarChar parameter for v_hukou, sized from the value.
			return new SqlParameter("@v_hukou",SqlDbType.NVarChar){ SourceColumn=v_hukou,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_shifouxiyanParam(object value)
		{
			// UniqueIdentifier parameter for v_shifouxiyan, although the column name does not
			// suggest a flag; the type here, not the name, decides what value is valid.
			return new SqlParameter("@v_shifouxiyan",SqlDbType.UniqueIdentifier){ SourceColumn=v_shifouxiyan,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_shifouhejiuParam(object value)
		{
			// UniqueIdentifier parameter for v_shifouhejiu, built like v_shifouxiyan.
			return new SqlParameter("@v_shifouhejiu",SqlDbType.UniqueIdentifier){ SourceColumn=v_shifouhejiu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_jiatingchengyuanParam(object value)
		{
			// NVarChar parameter for v_jiatingchengyuan; long text is passed whole and any
			// truncation or error comes from the column definition.
			return new SqlParameter("@v_jiatingchengyuan",SqlDbType.NVarChar){ SourceColumn=v_jiatingchengyuan,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhaopianshuomingParam(object value)
		{
			// NVarChar parameter for v_zhaopianshuoming.
			return new SqlParameter("@v_zhaopianshuoming",SqlDbType.NVarChar){ SourceColumn=v_zhaopianshuoming,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_gongkaizhaopianParam(object value)
		{
			// Bit parameter; a true or false value is sent as 1 or 0, and DBNull.Value gives NULL.
			return new SqlParameter("@v_gongkaizhaopian",SqlDbType.Bit){ SourceColumn=v_gongkaizhaopian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhaopianParam(object value)
		{
			// NVarChar parameter for v_zhaopian; the value is stored as text, not as binary data.
			return new SqlParameter("@v_zhaopian",SqlDbType.NVarChar){ SourceColumn=v_zhaopian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_hueiyuanzhuangtaiParam(object value)
		{
			// UniqueIdentifier parameter for v_hueiyuanzhuangtai.
			return new SqlParameter("@v_hueiyuanzhuangtai",SqlDbType.UniqueIdentifier){ SourceColumn=v_hueiyuanzhuangtai,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_chengxinduParam(object value)
		{
			// UniqueIdentifier parameter for v_chengxindu.
			return new SqlParameter("@v_chengxindu",SqlDbType.UniqueIdentifier){ SourceColumn=v_chengxindu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_beizhuParam(object value)
		{
			// NVarChar parameter for v_beizhu, sized from the string.
			return new SqlParameter("@v_beizhu",SqlDbType.NVarChar){ SourceColumn=v_beizhu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_gongzuodidianParam(object value)
		{
			// UniqueIdentifier parameter for v_gongzuodidian; v_newgongzuodidian is the NVarChar
			// column of similar name.
			return new SqlParameter("@v_gongzuodidian",SqlDbType.UniqueIdentifier){ SourceColumn=v_gongzuodidian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhiyeParam(object value)
		{
			// UniqueIdentifier parameter for v_zhiye; v_dzhiye is also a Guid and v_diszhiye a
			// Bit.
			return new SqlParameter("@v_zhiye",SqlDbType.UniqueIdentifier){ SourceColumn=v_zhiye,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhichengParam(object value)
		{
			// NVarChar parameter for v_zhicheng.
			return new SqlParameter("@v_zhicheng",SqlDbType.NVarChar){ SourceColumn=v_zhicheng,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_zhiwuParam(object value)
		{
			// NVarChar parameter for v_zhiwu.
			return new SqlParameter("@v_zhiwu",SqlDbType.NVarChar){ SourceColumn=v_zhiwu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_gongzuodanweiParam(object value)
		{
			// NVarChar parameter for v_gongzuodanwei.
			return new SqlParameter("@v_gongzuodanwei",SqlDbType.NVarChar){ SourceColumn=v_gongzuodanwei,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_danweixingzhiParam(object value)
		{
			// UniqueIdentifier parameter for v_danweixingzhi.
			return new SqlParameter("@v_danweixingzhi",SqlDbType.UniqueIdentifier){ SourceColumn=v_danweixingzhi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_xinggeParam(object value)
		{
			// UniqueIdentifier parameter for v_xingge; v_newxingge is the NVarChar column of
			// similar name.
			return new SqlParameter("@v_xingge",SqlDbType.UniqueIdentifier){ SourceColumn=v_xingge,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_tcjzhengshuParam(object value)
		{
			// NVarChar parameter for v_tcjzhengshu.
			return new SqlParameter("@v_tcjzhengshu",SqlDbType.NVarChar){ SourceColumn=v_tcjzhengshu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_teshuyaoqiuParam(object value)
		{
			// NVarChar parameter for v_teshuyaoqiu.
			return new SqlParameter("@v_teshuyaoqiu",SqlDbType.NVarChar){ SourceColumn=v_teshuyaoqiu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dnianlingParam(object value)
		{
			// Bit parameter for v_dnianling; it sits beside two Int columns, v_dmnianling and
			// v_dxnianling, whose factories follow.
			return new SqlParameter("@v_dnianling",SqlDbType.Bit){ SourceColumn=v_dnianling,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dmnianlingParam(object value)
		{
			// Int parameter for v_dmnianling; the value must fit a 32-bit integer.
			return new SqlParameter("@v_dmnianling",SqlDbType.Int){ SourceColumn=v_dmnianling,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dxnianlingParam(object value)
		{
			// Int parameter for v_dxnianling. Nothing in this class checks how it relates to
			// v_dmnianling; both are written as given.
			return new SqlParameter("@v_dxnianling",SqlDbType.Int){ SourceColumn=v_dxnianling,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dshengaoParam(object value)
		{
			// Bit parameter for v_dshengao, followed by the Int columns v_dmshengao and
			// v_dxshengao.
			return new SqlParameter("@v_dshengao",SqlDbType.Bit){ SourceColumn=v_dshengao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dmshengaoParam(object value)
		{
			// Int parameter for v_dmshengao.
			return new SqlParameter("@v_dmshengao",SqlDbType.Int){ SourceColumn=v_dmshengao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dxshengaoParam(object value)
		{
			// Int parameter for v_dxshengao; as with the age pair, no ordering against v_dmshengao
			// is enforced here.
			return new SqlParameter("@v_dxshengao",SqlDbType.Int){ SourceColumn=v_dxshengao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dxueliParam(object value)
		{
			// Bit parameter for v_dxueli; its companion v_dmxueli is a Guid.
			return new SqlParameter("@v_dxueli",SqlDbType.Bit){ SourceColumn=v_dxueli,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dmxueliParam(object value)
		{
			// UniqueIdentifier parameter for v_dmxueli.
			return new SqlParameter("@v_dmxueli",SqlDbType.UniqueIdentifier){ SourceColumn=v_dmxueli,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dyueshouruParam(object value)
		{
			// Bit parameter for v_dyueshouru; its companion v_dmyueshouru is a Guid.
			return new SqlParameter("@v_dyueshouru",SqlDbType.Bit){ SourceColumn=v_dyueshouru,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dmyueshouruParam(object value)
		{
			// UniqueIdentifier parameter for v_dmyueshouru.
			return new SqlParameter("@v_dmyueshouru",SqlDbType.UniqueIdentifier){ SourceColumn=v_dmyueshouru,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dishyzhuangkuangParam(object value)
		{
			// Bit parameter for v_dishyzhuangkuang. The v_dis… columns are all Bit and each is
			// followed by a v_d… Guid column of the same stem.
			return new SqlParameter("@v_dishyzhuangkuang",SqlDbType.Bit){ SourceColumn=v_dishyzhuangkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dhyzhuangkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_dhyzhuangkuang.
			return new SqlParameter("@v_dhyzhuangkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_dhyzhuangkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_diszinvqingkuangParam(object value)
		{
			// Bit parameter for v_diszinvqingkuang.
			return new SqlParameter("@v_diszinvqingkuang",SqlDbType.Bit){ SourceColumn=v_diszinvqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dzinvqingkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_dzinvqingkuang.
			return new SqlParameter("@v_dzinvqingkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_dzinvqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_diszhufangqingkuangParam(object value)
		{
			// Bit parameter for v_diszhufangqingkuang.
			return new SqlParameter("@v_diszhufangqingkuang",SqlDbType.Bit){ SourceColumn=v_diszhufangqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dzhufangqingkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_dzhufangqingkuang.
			return new SqlParameter("@v_dzhufangqingkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_dzhufangqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_disbeicheqingkuangParam(object value)
		{
			// Bit parameter for v_disbeicheqingkuang.
			return new SqlParameter("@v_disbeicheqingkuang",SqlDbType.Bit){ SourceColumn=v_disbeicheqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dbeicheqingkuangParam(object value)
		{
			// UniqueIdentifier parameter for v_dbeicheqingkuang.
			return new SqlParameter("@v_dbeicheqingkuang",SqlDbType.UniqueIdentifier){ SourceColumn=v_dbeicheqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_diszhiyeParam(object value)
		{
			// Bit parameter for v_diszhiye.
			return new SqlParameter("@v_diszhiye",SqlDbType.Bit){ SourceColumn=v_diszhiye,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dzhiyeParam(object value)
		{
			// UniqueIdentifier parameter for v_dzhiye.
			return new SqlParameter("@v_dzhiye",SqlDbType.UniqueIdentifier){ SourceColumn=v_dzhiye,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dishujidiParam(object value)
		{
			// Bit parameter for v_dishujidi.
			return new SqlParameter("@v_dishujidi",SqlDbType.Bit){ SourceColumn=v_dishujidi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dhujidiParam(object value)
		{
			// UniqueIdentifier parameter for v_dhujidi.
			return new SqlParameter("@v_dhujidi",SqlDbType.UniqueIdentifier){ SourceColumn=v_dhujidi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_disjuzhudiParam(object value)
		{
			// Bit parameter for v_disjuzhudi.
			return new SqlParameter("@v_disjuzhudi",SqlDbType.Bit){ SourceColumn=v_disjuzhudi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_djuzhudiParam(object value)
		{
			// UniqueIdentifier parameter for v_djuzhudi.
			return new SqlParameter("@v_djuzhudi",SqlDbType.UniqueIdentifier){ SourceColumn=v_djuzhudi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_disgongzuodidianParam(object value)
		{
			// Bit parameter for v_disgongzuodidian.
			return new SqlParameter("@v_disgongzuodidian",SqlDbType.Bit){ SourceColumn=v_disgongzuodidian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dgongzuodidianParam(object value)
		{
			// UniqueIdentifier parameter for v_dgongzuodidian.
			return new SqlParameter("@v_dgongzuodidian",SqlDbType.UniqueIdentifier){ SourceColumn=v_dgongzuodidian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_disshifouxiyanParam(object value)
		{
			// Bit parameter for v_disshifouxiyan.
			return new SqlParameter("@v_disshifouxiyan",SqlDbType.Bit){ SourceColumn=v_disshifouxiyan,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dshifouxiyanParam(object value)
		{
			// UniqueIdentifier parameter for v_dshifouxiyan.
			return new SqlParameter("@v_dshifouxiyan",SqlDbType.UniqueIdentifier){ SourceColumn=v_dshifouxiyan,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_disshifouhejiuParam(object value)
		{
			// Bit parameter for v_disshifouhejiu.
			return new SqlParameter("@v_disshifouhejiu",SqlDbType.Bit){ SourceColumn=v_disshifouhejiu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dshifouhejiuParam(object value)
		{
			// UniqueIdentifier parameter for v_dshifouhejiu.
			return new SqlParameter("@v_dshifouhejiu",SqlDbType.UniqueIdentifier){ SourceColumn=v_dshifouhejiu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dianhuaParam(object value)
		{
			// NVarChar parameter for v_dianhua.
			return new SqlParameter("@v_dianhua",SqlDbType.NVarChar){ SourceColumn=v_dianhua,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_shoujiParam(object value)
		{
			// NVarChar parameter for v_shouji. Login and GetID use it as the first lookup key,
			// passing an empty string when their user argument is null.
			return new SqlParameter("@v_shouji",SqlDbType.NVarChar){ SourceColumn=v_shouji,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_tongxindizhiParam(object value)
		{
			// NVarChar parameter for v_tongxindizhi.
			return new SqlParameter("@v_tongxindizhi",SqlDbType.NVarChar){ SourceColumn=v_tongxindizhi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_youbianParam(object value)
		{
			// NVarChar parameter for v_youbian; the value is text, so leading zeros are kept as
			// typed.
			return new SqlParameter("@v_youbian",SqlDbType.NVarChar){ SourceColumn=v_youbian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_qqmsnParam(object value)
		{
			// NVarChar parameter for v_qqmsn.
			return new SqlParameter("@v_qqmsn",SqlDbType.NVarChar){ SourceColumn=v_qqmsn,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_dianziyoujianParam(object value)
		{
			// NVarChar parameter for v_dianziyoujian; no format check is made here.
			return new SqlParameter("@v_dianziyoujian",SqlDbType.NVarChar){ SourceColumn=v_dianziyoujian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_indexParam(object value)
		{
			// Int parameter for v_index. Neither Add nor Update ever writes v_index and no method
			// in this class calls this factory; the column is read through GetAllColumn.
			return new SqlParameter("@v_index",SqlDbType.Int){ SourceColumn=v_index,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_cempParam(object value)
		{
			// UniqueIdentifier parameter for v_cemp; v_uemp is the other Guid column of this kind.
			return new SqlParameter("@v_cemp",SqlDbType.UniqueIdentifier){ SourceColumn=v_cemp,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_cdateParam(object value)
		{
			// DateTime parameter for v_cdate, written only when the model marks it assigned; the
			// same datetime range rule applies.
			return new SqlParameter("@v_cdate",SqlDbType.DateTime){ SourceColumn=v_cdate,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_passParam(object value)
		{
			// NVarChar parameter for v_pass. Login and GetID compare it as plain text in the WHERE
			// clause, so what they receive must equal the stored value exactly.
			return new SqlParameter("@v_pass",SqlDbType.NVarChar){ SourceColumn=v_pass,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newhujidiParam(object value)
		{
			// NVarChar parameter for v_newhujidi; the v_new… columns are all NVarChar, unlike the
			// Guid columns of similar stem.
			return new SqlParameter("@v_newhujidi",SqlDbType.NVarChar){ SourceColumn=v_newhujidi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newgongzuodidianParam(object value)
		{
			// NVarChar parameter for v_newgongzuodidian.
			return new SqlParameter("@v_newgongzuodidian",SqlDbType.NVarChar){ SourceColumn=v_newgongzuodidian,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newjuzhudiParam(object value)
		{
			// NVarChar parameter for v_newjuzhudi.
			return new SqlParameter("@v_newjuzhudi",SqlDbType.NVarChar){ SourceColumn=v_newjuzhudi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newtixingParam(object value)
		{
			// NVarChar parameter for v_newtixing.
			return new SqlParameter("@v_newtixing",SqlDbType.NVarChar){ SourceColumn=v_newtixing,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newaihaoParam(object value)
		{
			// NVarChar parameter for v_newaihao.
			return new SqlParameter("@v_newaihao",SqlDbType.NVarChar){ SourceColumn=v_newaihao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newxinggeParam(object value)
		{
			// NVarChar parameter for v_newxingge.
			return new SqlParameter("@v_newxingge",SqlDbType.NVarChar){ SourceColumn=v_newxingge,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_newnichengParam(object value)
		{
			// NVarChar parameter for v_newnicheng.
			return new SqlParameter("@v_newnicheng",SqlDbType.NVarChar){ SourceColumn=v_newnicheng,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yinianlingParam(object value)
		{
			// NVarChar parameter for v_yinianling. The v_yi… columns are all NVarChar, so even
			// numeric-looking values travel as text.
			return new SqlParameter("@v_yinianling",SqlDbType.NVarChar){ SourceColumn=v_yinianling,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yishengaoParam(object value)
		{
			// NVarChar parameter for v_yishengao.
			return new SqlParameter("@v_yishengao",SqlDbType.NVarChar){ SourceColumn=v_yishengao,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yitizhongParam(object value)
		{
			// NVarChar parameter for v_yitizhong.
			return new SqlParameter("@v_yitizhong",SqlDbType.NVarChar){ SourceColumn=v_yitizhong,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yixueliParam(object value)
		{
			// NVarChar parameter for v_yixueli.
			return new SqlParameter("@v_yixueli",SqlDbType.NVarChar){ SourceColumn=v_yixueli,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yiyueshouruParam(object value)
		{
			// NVarChar parameter for v_yiyueshouru.
			return new SqlParameter("@v_yiyueshouru",SqlDbType.NVarChar){ SourceColumn=v_yiyueshouru,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yihukouParam(object value)
		{
			// NVarChar parameter for v_yihukou.
			return new SqlParameter("@v_yihukou",SqlDbType.NVarChar){ SourceColumn=v_yihukou,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yijuzhudiParam(object value)
		{
			// NVarChar parameter for v_yijuzhudi.
			return new SqlParameter("@v_yijuzhudi",SqlDbType.NVarChar){ SourceColumn=v_yijuzhudi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yihunyinzhuangkuangParam(object value)
		{
			// NVarChar parameter for v_yihunyinzhuangkuang.
			return new SqlParameter("@v_yihunyinzhuangkuang",SqlDbType.NVarChar){ SourceColumn=v_yihunyinzhuangkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yigoufangqingkuangParam(object value)
		{
			// NVarChar parameter for v_yigoufangqingkuang.
			return new SqlParameter("@v_yigoufangqingkuang",SqlDbType.NVarChar){ SourceColumn=v_yigoufangqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yigouchengqingkuangParam(object value)
		{
			// NVarChar parameter for v_yigouchengqingkuang.
			return new SqlParameter("@v_yigouchengqingkuang",SqlDbType.NVarChar){ SourceColumn=v_yigouchengqingkuang,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_yiyouwuzinvParam(object value)
		{
			// NVarChar parameter for v_yiyouwuzinv.
			return new SqlParameter("@v_yiyouwuzinv",SqlDbType.NVarChar){ SourceColumn=v_yiyouwuzinv,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuaheshijiehunParam(object value)
		{
			// NVarChar parameter for v_guihuaheshijiehun; the v_guihua… columns are all NVarChar.
			return new SqlParameter("@v_guihuaheshijiehun",SqlDbType.NVarChar){ SourceColumn=v_guihuaheshijiehun,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuaxiwangduifangkangzhongParam(object value)
		{
			// NVarChar parameter for v_guihuaxiwangduifangkangzhong.
			return new SqlParameter("@v_guihuaxiwangduifangkangzhong",SqlDbType.NVarChar){ SourceColumn=v_guihuaxiwangduifangkangzhong,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuahunliyishiParam(object value)
		{
			// NVarChar parameter for v_guihuahunliyishi.
			return new SqlParameter("@v_guihuahunliyishi",SqlDbType.NVarChar){ SourceColumn=v_guihuahunliyishi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuafumutongzhuParam(object value)
		{
			// NVarChar parameter for v_guihuafumutongzhu.
			return new SqlParameter("@v_guihuafumutongzhu",SqlDbType.NVarChar){ SourceColumn=v_guihuafumutongzhu,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuaxiangyaoxiaohaiParam(object value)
		{
			// NVarChar parameter for v_guihuaxiangyaoxiaohai.
			return new SqlParameter("@v_guihuaxiangyaoxiaohai",SqlDbType.NVarChar){ SourceColumn=v_guihuaxiangyaoxiaohai,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuachuyiParam(object value)
		{
			// NVarChar parameter for v_guihuachuyi.
			return new SqlParameter("@v_guihuachuyi",SqlDbType.NVarChar){ SourceColumn=v_guihuachuyi,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_guihuafengongParam(object value)
		{
			// NVarChar parameter for v_guihuafengong.
			return new SqlParameter("@v_guihuafengong",SqlDbType.NVarChar){ SourceColumn=v_guihuafengong,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_uempParam(object value)
		{
			// UniqueIdentifier parameter for v_uemp; like v_cemp it is written only when the
			// caller assigns it on the model.
			return new SqlParameter("@v_uemp",SqlDbType.UniqueIdentifier){ SourceColumn=v_uemp,Value=value};
		}


		/// <summary>
		/// 添加sql语句参数    CreateTime:2016年8月31日 星期三 14:19:20
		/// </summary>
		/// <param name="value">参数值</param>
		/// <returns>返回SqlParameter</returns>
		public SqlParameter v_udateParam(object value)
		{
			// DateTime parameter for v_udate. Update writes it only when assigned, so it is not
			// stamped automatically on each update.
			return new SqlParameter("@v_udate",SqlDbType.DateTime){ SourceColumn=v_udate,Value=value};
		}
		#endregion


        #region 4.增删改类的操作

        /// <summary>
        /// 增加一条数据    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="model">mobile_Model.SOLLAZO_VIP_Model 实体</param>
        /// <param name="tran">SqlTransaction 事务类型</param>
        /// <returns>bool是否插入成功</returns>
        public bool Add(mobile_Model.SOLLAZO_VIP_Model model, SqlTransaction tran)
        {
            // Parameters for the INSERT, collected in the same order as the column names.
            // SqlClient binds them by name, so the order only has to match for readability.
            List<SqlParameter> param = new List<SqlParameter>();
            // Column names of the assigned fields. This one list drives both the column list and
            // the VALUES placeholders, which keeps the two in the same order.
            List<string> columnList = new List<string>();
            #region 增加参数
			// Each block tests the model's IsAssignment_ flag first. Only assigned fields enter
			// the INSERT, so unassigned columns are left out and the row gets whatever the table
			// supplies for them.
			if(model.IsAssignment_v_id)
			{
				 columnList.Add(v_id);
				// The DBNull_ flag is read only inside the assignment check, so a field marked
				// DBNull but never assigned is not written at all. The (object) cast gives both
				// branches of the conditional the same type, which the compiler needs because
				// DBNull and the field's type differ.
				param.Add(v_idParam(model.DBNull_v_id ?DBNull.Value:(object)model.v_id ));
			}

			if(model.IsAssignment_v_numberID)
			{
				 columnList.Add(v_numberID);
				// v_numberID is written only here, because Update never includes it; after the
				// insert it can only change through other SQL.
				param.Add(v_numberIDParam(model.DBNull_v_numberID ?DBNull.Value:(object)model.v_numberID ));
			}

			if(model.IsAssignment_v_ruhueiriqi)
			{
				 columnList.Add(v_ruhueiriqi);
				// A DateTime column: if the model holds an unset date and DBNull_v_ruhueiriqi is
				// false, that date is sent as is and may be outside the SQL datetime range.
				param.Add(v_ruhueiriqiParam(model.DBNull_v_ruhueiriqi ?DBNull.Value:(object)model.v_ruhueiriqi ));
			}

			if(model.IsAssignment_v_leixing)
			{
				 columnList.Add(v_leixing);
				param.Add(v_leixingParam(model.DBNull_v_leixing ?DBNull.Value:(object)model.v_leixing ));
			}

			if(model.IsAssignment_v_shenfenzheng)
			{
				 columnList.Add(v_shenfenzheng);
				param.Add(v_shenfenzhengParam(model.DBNull_v_shenfenzheng ?DBNull.Value:(object)model.v_shenfenzheng ));
			}

			if(model.IsAssignment_v_xingming)
			{
				 columnList.Add(v_xingming);
				param.Add(v_xingmingParam(model.DBNull_v_xingming ?DBNull.Value:(object)model.v_xingming ));
			}

			if(model.IsAssignment_v_xingbie)
			{
				 columnList.Add(v_xingbie);
				param.Add(v_xingbieParam(model.DBNull_v_xingbie ?DBNull.Value:(object)model.v_xingbie ));
			}

			if(model.IsAssignment_v_chushengnianyue)
			{
				 columnList.Add(v_chushengnianyue);
				param.Add(v_chushengnianyueParam(model.DBNull_v_chushengnianyue ?DBNull.Value:(object)model.v_chushengnianyue ));
			}

			if(model.IsAssignment_v_nianling)
			{
				 columnList.Add(v_nianling);
				// An Int column; the model value goes through the cast and reaches v_nianlingParam
				// as an object.
				param.Add(v_nianlingParam(model.DBNull_v_nianling ?DBNull.Value:(object)model.v_nianling ));
			}

			if(model.IsAssignment_v_shuxiang)
			{
				 columnList.Add(v_shuxiang);
				param.Add(v_shuxiangParam(model.DBNull_v_shuxiang ?DBNull.Value:(object)model.v_shuxiang ));
			}

			if(model.IsAssignment_v_xingzuo)
			{
				 columnList.Add(v_xingzuo);
				param.Add(v_xingzuoParam(model.DBNull_v_xingzuo ?DBNull.Value:(object)model.v_xingzuo ));
			}

			if(model.IsAssignment_v_shengao)
			{
				 columnList.Add(v_shengao);
				// Same pattern for the Int column v_shengao: assigned and not DBNull writes the
				// value, assigned and DBNull writes NULL, and unassigned leaves the column out.
				param.Add(v_shengaoParam(model.DBNull_v_shengao ?DBNull.Value:(object)model.v_shengao ));
			}

			if(model.IsAssignment_v_tizhong)
			{
				 columnList.Add(v_tizhong);
				param.Add(v_tizhongParam(model.DBNull_v_tizhong ?DBNull.Value:(object)model.v_tizhong ));
			}

			if(model.IsAssignment_v_tixing)
			{
				 columnList.Add(v_tixing);
				param.Add(v_tixingParam(model.DBNull_v_tixing ?DBNull.Value:(object)model.v_tixing ));
			}

			if(model.IsAssignment_v_xuexing)
			{
				 columnList.Add(v_xuexing);
				param.Add(v_xuexingParam(model.DBNull_v_xuexing ?DBNull.Value:(object)model.v_xuexing ));
			}

			if(model.IsAssignment_v_jkzhuangkuang)
			{
				 columnList.Add(v_jkzhuangkuang);
				param.Add(v_jkzhuangkuangParam(model.DBNull_v_jkzhuangkuang ?DBNull.Value:(object)model.v_jkzhuangkuang ));
			}

			if(model.IsAssignment_v_xueli)
			{
				 columnList.Add(v_xueli);
				param.Add(v_xueliParam(model.DBNull_v_xueli ?DBNull.Value:(object)model.v_xueli ));
			}

			if(model.IsAssignment_v_biyexuexiao)
			{
				 columnList.Add(v_biyexuexiao);
				param.Add(v_biyexuexiaoParam(model.DBNull_v_biyexuexiao ?DBNull.Value:(object)model.v_biyexuexiao ));
			}

			if(model.IsAssignment_v_zhuanye)
			{
				 columnList.Add(v_zhuanye);
				param.Add(v_zhuanyeParam(model.DBNull_v_zhuanye ?DBNull.Value:(object)model.v_zhuanye ));
			}

			if(model.IsAssignment_v_hyzhuangkuang)
			{
				 columnList.Add(v_hyzhuangkuang);
				param.Add(v_hyzhuangkuangParam(model.DBNull_v_hyzhuangkuang ?DBNull.Value:(object)model.v_hyzhuangkuang ));
			}

			if(model.IsAssignment_v_zinvqingkuang)
			{
				 columnList.Add(v_zinvqingkuang);
				param.Add(v_zinvqingkuangParam(model.DBNull_v_zinvqingkuang ?DBNull.Value:(object)model.v_zinvqingkuang ));
			}

			if(model.IsAssignment_v_minzu)
			{
				 columnList.Add(v_minzu);
				param.Add(v_minzuParam(model.DBNull_v_minzu ?DBNull.Value:(object)model.v_minzu ));
			}

			if(model.IsAssignment_v_yueshouru)
			{
				 columnList.Add(v_yueshouru);
				param.Add(v_yueshouruParam(model.DBNull_v_yueshouru ?DBNull.Value:(object)model.v_yueshouru ));
			}

			if(model.IsAssignment_v_zhufangqingkuang)
			{
				 columnList.Add(v_zhufangqingkuang);
				param.Add(v_zhufangqingkuangParam(model.DBNull_v_zhufangqingkuang ?DBNull.Value:(object)model.v_zhufangqingkuang ));
			}

			if(model.IsAssignment_v_beicheqingkuang)
			{
				 columnList.Add(v_beicheqingkuang);
				param.Add(v_beicheqingkuangParam(model.DBNull_v_beicheqingkuang ?DBNull.Value:(object)model.v_beicheqingkuang ));
			}

			if(model.IsAssignment_v_hujidi)
			{
				 columnList.Add(v_hujidi);
				param.Add(v_hujidiParam(model.DBNull_v_hujidi ?DBNull.Value:(object)model.v_hujidi ));
			}

			if(model.IsAssignment_v_juzhudi)
			{
				 columnList.Add(v_juzhudi);
				param.Add(v_juzhudiParam(model.DBNull_v_juzhudi ?DBNull.Value:(object)model.v_juzhudi ));
			}

			if(model.IsAssignment_v_jiguan)
			{
				 columnList.Add(v_jiguan);
				param.Add(v_jiguanParam(model.DBNull_v_jiguan ?DBNull.Value:(object)model.v_jiguan ));
			}

			if(model.IsAssignment_v_hukou)
			{
				 columnList.Add(v_hukou);
				param.Add(v_hukouParam(model.DBNull_v_hukou ?DBNull.Value:(object)model.v_hukou ));
			}

			if(model.IsAssignment_v_shifouxiyan)
			{
				 columnList.Add(v_shifouxiyan);
				param.Add(v_shifouxiyanParam(model.DBNull_v_shifouxiyan ?DBNull.Value:(object)model.v_shifouxiyan ));
			}

			if(model.IsAssignment_v_shifouhejiu)
			{
				 columnList.Add(v_shifouhejiu);
				param.Add(v_shifouhejiuParam(model.DBNull_v_shifouhejiu ?DBNull.Value:(object)model.v_shifouhejiu ));
			}

			if(model.IsAssignment_v_jiatingchengyuan)
			{
				 columnList.Add(v_jiatingchengyuan);
				param.Add(v_jiatingchengyuanParam(model.DBNull_v_jiatingchengyuan ?DBNull.Value:(object)model.v_jiatingchengyuan ));
			}

			if(model.IsAssignment_v_zhaopianshuoming)
			{
				 columnList.Add(v_zhaopianshuoming);
				param.Add(v_zhaopianshuomingParam(model.DBNull_v_zhaopianshuoming ?DBNull.Value:(object)model.v_zhaopianshuoming ));
			}

			if(model.IsAssignment_v_gongkaizhaopian)
			{
				 columnList.Add(v_gongkaizhaopian);
				// v_gongkaizhaopian is Bit, so the value supplied here is sent as 1 or 0 unless
				// DBNull_v_gongkaizhaopian is set.
				param.Add(v_gongkaizhaopianParam(model.DBNull_v_gongkaizhaopian ?DBNull.Value:(object)model.v_gongkaizhaopian ));
			}

			if(model.IsAssignment_v_zhaopian)
			{
				 columnList.Add(v_zhaopian);
				param.Add(v_zhaopianParam(model.DBNull_v_zhaopian ?DBNull.Value:(object)model.v_zhaopian ));
			}

			if(model.IsAssignment_v_hueiyuanzhuangtai)
			{
				 columnList.Add(v_hueiyuanzhuangtai);
				param.Add(v_hueiyuanzhuangtaiParam(model.DBNull_v_hueiyuanzhuangtai ?DBNull.Value:(object)model.v_hueiyuanzhuangtai ));
			}

			if(model.IsAssignment_v_chengxindu)
			{
				 columnList.Add(v_chengxindu);
				param.Add(v_chengxinduParam(model.DBNull_v_chengxindu ?DBNull.Value:(object)model.v_chengxindu ));
			}

			if(model.IsAssignment_v_beizhu)
			{
				 columnList.Add(v_beizhu);
				param.Add(v_beizhuParam(model.DBNull_v_beizhu ?DBNull.Value:(object)model.v_beizhu ));
			}

			if(model.IsAssignment_v_gongzuodidian)
			{
				 columnList.Add(v_gongzuodidian);
				param.Add(v_gongzuodidianParam(model.DBNull_v_gongzuodidian ?DBNull.Value:(object)model.v_gongzuodidian ));
			}

			if(model.IsAssignment_v_zhiye)
			{
				 columnList.Add(v_zhiye);
				param.Add(v_zhiyeParam(model.DBNull_v_zhiye ?DBNull.Value:(object)model.v_zhiye ));
			}

			if(model.IsAssignment_v_zhicheng)
			{
				 columnList.Add(v_zhicheng);
				param.Add(v_zhichengParam(model.DBNull_v_zhicheng ?DBNull.Value:(object)model.v_zhicheng ));
			}

			if(model.IsAssignment_v_zhiwu)
			{
				 columnList.Add(v_zhiwu);
				param.Add(v_zhiwuParam(model.DBNull_v_zhiwu ?DBNull.Value:(object)model.v_zhiwu ));
			}

			if(model.IsAssignment_v_gongzuodanwei)
			{
				 columnList.Add(v_gongzuodanwei);
				param.Add(v_gongzuodanweiParam(model.DBNull_v_gongzuodanwei ?DBNull.Value:(object)model.v_gongzuodanwei ));
			}

			if(model.IsAssignment_v_danweixingzhi)
			{
				 columnList.Add(v_danweixingzhi);
				param.Add(v_danweixingzhiParam(model.DBNull_v_danweixingzhi ?DBNull.Value:(object)model.v_danweixingzhi ));
			}

			if(model.IsAssignment_v_xingge)
			{
				 columnList.Add(v_xingge);
				param.Add(v_xinggeParam(model.DBNull_v_xingge ?DBNull.Value:(object)model.v_xingge ));
			}

			if(model.IsAssignment_v_tcjzhengshu)
			{
				 columnList.Add(v_tcjzhengshu);
				param.Add(v_tcjzhengshuParam(model.DBNull_v_tcjzhengshu ?DBNull.Value:(object)model.v_tcjzhengshu ));
			}

			if(model.IsAssignment_v_teshuyaoqiu)
			{
				 columnList.Add(v_teshuyaoqiu);
				param.Add(v_teshuyaoqiuParam(model.DBNull_v_teshuyaoqiu ?DBNull.Value:(object)model.v_teshuyaoqiu ));
			}

			if(model.IsAssignment_v_dnianling)
			{
				 columnList.Add(v_dnianling);
				// v_dnianling is the Bit column; v_dmnianling and v_dxnianling in the next two
				// blocks are Int and are each checked separately, so any one of the three can be
				// written without the others.
				param.Add(v_dnianlingParam(model.DBNull_v_dnianling ?DBNull.Value:(object)model.v_dnianling ));
			}

			if(model.IsAssignment_v_dmnianling)
			{
				 columnList.Add(v_dmnianling);
				param.Add(v_dmnianlingParam(model.DBNull_v_dmnianling ?DBNull.Value:(object)model.v_dmnianling ));
			}

			if(model.IsAssignment_v_dxnianling)
			{
				 columnList.Add(v_dxnianling);
				param.Add(v_dxnianlingParam(model.DBNull_v_dxnianling ?DBNull.Value:(object)model.v_dxnianling ));
			}

			if(model.IsAssignment_v_dshengao)
			{
				 columnList.Add(v_dshengao);
				param.Add(v_dshengaoParam(model.DBNull_v_dshengao ?DBNull.Value:(object)model.v_dshengao ));
			}

			if(model.IsAssignment_v_dmshengao)
			{
				 columnList.Add(v_dmshengao);
				param.Add(v_dmshengaoParam(model.DBNull_v_dmshengao ?DBNull.Value:(object)model.v_dmshengao ));
			}

			if(model.IsAssignment_v_dxshengao)
			{
				 columnList.Add(v_dxshengao);
				param.Add(v_dxshengaoParam(model.DBNull_v_dxshengao ?DBNull.Value:(object)model.v_dxshengao ));
			}

			if(model.IsAssignment_v_dxueli)
			{
				 columnList.Add(v_dxueli);
				param.Add(v_dxueliParam(model.DBNull_v_dxueli ?DBNull.Value:(object)model.v_dxueli ));
			}

			if(model.IsAssignment_v_dmxueli)
			{
				 columnList.Add(v_dmxueli);
				param.Add(v_dmxueliParam(model.DBNull_v_dmxueli ?DBNull.Value:(object)model.v_dmxueli ));
			}

			if(model.IsAssignment_v_dyueshouru)
			{
				 columnList.Add(v_dyueshouru);
				param.Add(v_dyueshouruParam(model.DBNull_v_dyueshouru ?DBNull.Value:(object)model.v_dyueshouru ));
			}

			if(model.IsAssignment_v_dmyueshouru)
			{
				 columnList.Add(v_dmyueshouru);
				param.Add(v_dmyueshouruParam(model.DBNull_v_dmyueshouru ?DBNull.Value:(object)model.v_dmyueshouru ));
			}

			if(model.IsAssignment_v_dishyzhuangkuang)
			{
				 columnList.Add(v_dishyzhuangkuang);
				// The v_dis… Bit flags and their v_d… Guid companions are guarded independently;
				// Add does not require both of a pair to be assigned.
				param.Add(v_dishyzhuangkuangParam(model.DBNull_v_dishyzhuangkuang ?DBNull.Value:(object)model.v_dishyzhuangkuang ));
			}

			if(model.IsAssignment_v_dhyzhuangkuang)
			{
				 columnList.Add(v_dhyzhuangkuang);
				param.Add(v_dhyzhuangkuangParam(model.DBNull_v_dhyzhuangkuang ?DBNull.Value:(object)model.v_dhyzhuangkuang ));
			}

			if(model.IsAssignment_v_diszinvqingkuang)
			{
				 columnList.Add(v_diszinvqingkuang);
				param.Add(v_diszinvqingkuangParam(model.DBNull_v_diszinvqingkuang ?DBNull.Value:(object)model.v_diszinvqingkuang ));
			}

			if(model.IsAssignment_v_dzinvqingkuang)
			{
				 columnList.Add(v_dzinvqingkuang);
				param.Add(v_dzinvqingkuangParam(model.DBNull_v_dzinvqingkuang ?DBNull.Value:(object)model.v_dzinvqingkuang ));
			}

			if(model.IsAssignment_v_diszhufangqingkuang)
			{
				 columnList.Add(v_diszhufangqingkuang);
				param.Add(v_diszhufangqingkuangParam(model.DBNull_v_diszhufangqingkuang ?DBNull.Value:(object)model.v_diszhufangqingkuang ));
			}

			if(model.IsAssignment_v_dzhufangqingkuang)
			{
				 columnList.Add(v_dzhufangqingkuang);
				param.Add(v_dzhufangqingkuangParam(model.DBNull_v_dzhufangqingkuang ?DBNull.Value:(object)model.v_dzhufangqingkuang ));
			}

			if(model.IsAssignment_v_disbeicheqingkuang)
			{
				 columnList.Add(v_disbeicheqingkuang);
				param.Add(v_disbeicheqingkuangParam(model.DBNull_v_disbeicheqingkuang ?DBNull.Value:(object)model.v_disbeicheqingkuang ));
			}

			if(model.IsAssignment_v_dbeicheqingkuang)
			{
				 columnList.Add(v_dbeicheqingkuang);
				param.Add(v_dbeicheqingkuangParam(model.DBNull_v_dbeicheqingkuang ?DBNull.Value:(object)model.v_dbeicheqingkuang ));
			}

			if(model.IsAssignment_v_diszhiye)
			{
				 columnList.Add(v_diszhiye);
				param.Add(v_diszhiyeParam(model.DBNull_v_diszhiye ?DBNull.Value:(object)model.v_diszhiye ));
			}

			if(model.IsAssignment_v_dzhiye)
			{
				 columnList.Add(v_dzhiye);
				param.Add(v_dzhiyeParam(model.DBNull_v_dzhiye ?DBNull.Value:(object)model.v_dzhiye ));
			}

			if(model.IsAssignment_v_dishujidi)
			{
				 columnList.Add(v_dishujidi);
				param.Add(v_dishujidiParam(model.DBNull_v_dishujidi ?DBNull.Value:(object)model.v_dishujidi ));
			}

			if(model.IsAssignment_v_dhujidi)
			{
				 columnList.Add(v_dhujidi);
				param.Add(v_dhujidiParam(model.DBNull_v_dhujidi ?DBNull.Value:(object)model.v_dhujidi ));
			}

			if(model.IsAssignment_v_disjuzhudi)
			{
				 columnList.Add(v_disjuzhudi);
				param.Add(v_disjuzhudiParam(model.DBNull_v_disjuzhudi ?DBNull.Value:(object)model.v_disjuzhudi ));
			}

			if(model.IsAssignment_v_djuzhudi)
			{
				 columnList.Add(v_djuzhudi);
				param.Add(v_djuzhudiParam(model.DBNull_v_djuzhudi ?DBNull.Value:(object)model.v_djuzhudi ));
			}

			if(model.IsAssignment_v_disgongzuodidian)
			{
				 columnList.Add(v_disgongzuodidian);
				param.Add(v_disgongzuodidianParam(model.DBNull_v_disgongzuodidian ?DBNull.Value:(object)model.v_disgongzuodidian ));
			}

			if(model.IsAssignment_v_dgongzuodidian)
			{
				 columnList.Add(v_dgongzuodidian);
				param.Add(v_dgongzuodidianParam(model.DBNull_v_dgongzuodidian ?DBNull.Value:(object)model.v_dgongzuodidian ));
			}

			if(model.IsAssignment_v_disshifouxiyan)
			{
				 columnList.Add(v_disshifouxiyan);
				param.Add(v_disshifouxiyanParam(model.DBNull_v_disshifouxiyan ?DBNull.Value:(object)model.v_disshifouxiyan ));
			}

			if(model.IsAssignment_v_dshifouxiyan)
			{
				 columnList.Add(v_dshifouxiyan);
				param.Add(v_dshifouxiyanParam(model.DBNull_v_dshifouxiyan ?DBNull.Value:(object)model.v_dshifouxiyan ));
			}

			if(model.IsAssignment_v_disshifouhejiu)
			{
				 columnList.Add(v_disshifouhejiu);
				param.Add(v_disshifouhejiuParam(model.DBNull_v_disshifouhejiu ?DBNull.Value:(object)model.v_disshifouhejiu ));
			}

			if(model.IsAssignment_v_dshifouhejiu)
			{
				 columnList.Add(v_dshifouhejiu);
				param.Add(v_dshifouhejiuParam(model.DBNull_v_dshifouhejiu ?DBNull.Value:(object)model.v_dshifouhejiu ));
			}

			if(model.IsAssignment_v_dianhua)
			{
				 columnList.Add(v_dianhua);
				param.Add(v_dianhuaParam(model.DBNull_v_dianhua ?DBNull.Value:(object)model.v_dianhua ));
			}

			if(model.IsAssignment_v_shouji)
			{
				 columnList.Add(v_shouji);
				param.Add(v_shoujiParam(model.DBNull_v_shouji ?DBNull.Value:(object)model.v_shouji ));
			}

			if(model.IsAssignment_v_tongxindizhi)
			{
				 columnList.Add(v_tongxindizhi);
				param.Add(v_tongxindizhiParam(model.DBNull_v_tongxindizhi ?DBNull.Value:(object)model.v_tongxindizhi ));
			}

			if(model.IsAssignment_v_youbian)
			{
				 columnList.Add(v_youbian);
				param.Add(v_youbianParam(model.DBNull_v_youbian ?DBNull.Value:(object)model.v_youbian ));
			}

			if(model.IsAssignment_v_qqmsn)
			{
				 columnList.Add(v_qqmsn);
				param.Add(v_qqmsnParam(model.DBNull_v_qqmsn ?DBNull.Value:(object)model.v_qqmsn ));
			}

			if(model.IsAssignment_v_dianziyoujian)
			{
				 columnList.Add(v_dianziyoujian);
				// v_dianziyoujian is the last contact field before v_cemp. v_index is skipped
				// entirely in Add, so it never appears in the column list.
				param.Add(v_dianziyoujianParam(model.DBNull_v_dianziyoujian ?DBNull.Value:(object)model.v_dianziyoujian ));
			}

			if(model.IsAssignment_v_cemp)
			{
				 columnList.Add(v_cemp);
				// v_cemp and v_cdate are written only when assigned on the model; Add does not
				// fill them in itself.
				param.Add(v_cempParam(model.DBNull_v_cemp ?DBNull.Value:(object)model.v_cemp ));
			}

			if(model.IsAssignment_v_cdate)
			{
				 columnList.Add(v_cdate);
				param.Add(v_cdateParam(model.DBNull_v_cdate ?DBNull.Value:(object)model.v_cdate ));
			}

			if(model.IsAssignment_v_pass)
			{
				 columnList.Add(v_pass);
				// v_pass is stored as whatever text the model holds; Login and GetID later compare
				// against that exact text.
				param.Add(v_passParam(model.DBNull_v_pass ?DBNull.Value:(object)model.v_pass ));
			}

			if(model.IsAssignment_v_newhujidi)
			{
				 columnList.Add(v_newhujidi);
				// From here the v_new…, v_yi… and v_guihua… blocks all bind NVarChar parameters.
				param.Add(v_newhujidiParam(model.DBNull_v_newhujidi ?DBNull.Value:(object)model.v_newhujidi ));
			}

			if(model.IsAssignment_v_newgongzuodidian)
			{
				 columnList.Add(v_newgongzuodidian);
				param.Add(v_newgongzuodidianParam(model.DBNull_v_newgongzuodidian ?DBNull.Value:(object)model.v_newgongzuodidian ));
			}

			if(model.IsAssignment_v_newjuzhudi)
			{
				 columnList.Add(v_newjuzhudi);
				param.Add(v_newjuzhudiParam(model.DBNull_v_newjuzhudi ?DBNull.Value:(object)model.v_newjuzhudi ));
			}

			if(model.IsAssignment_v_newtixing)
			{
				 columnList.Add(v_newtixing);
				param.Add(v_newtixingParam(model.DBNull_v_newtixing ?DBNull.Value:(object)model.v_newtixing ));
			}

			if(model.IsAssignment_v_newaihao)
			{
				 columnList.Add(v_newaihao);
				param.Add(v_newaihaoParam(model.DBNull_v_newaihao ?DBNull.Value:(object)model.v_newaihao ));
			}

			if(model.IsAssignment_v_newxingge)
			{
				 columnList.Add(v_newxingge);
				param.Add(v_newxinggeParam(model.DBNull_v_newxingge ?DBNull.Value:(object)model.v_newxingge ));
			}

			if(model.IsAssignment_v_newnicheng)
			{
				 columnList.Add(v_newnicheng);
				param.Add(v_newnichengParam(model.DBNull_v_newnicheng ?DBNull.Value:(object)model.v_newnicheng ));
			}

			if(model.IsAssignment_v_yinianling)
			{
				 columnList.Add(v_yinianling);
				param.Add(v_yinianlingParam(model.DBNull_v_yinianling ?DBNull.Value:(object)model.v_yinianling ));
			}

			if(model.IsAssignment_v_yishengao)
			{
				 columnList.Add(v_yishengao);
				param.Add(v_yishengaoParam(model.DBNull_v_yishengao ?DBNull.Value:(object)model.v_yishengao ));
			}

			if(model.IsAssignment_v_yitizhong)
			{
				 columnList.Add(v_yitizhong);
				param.Add(v_yitizhongParam(model.DBNull_v_yitizhong ?DBNull.Value:(object)model.v_yitizhong ));
			}

			if(model.IsAssignment_v_yixueli)
			{
				 columnList.Add(v_yixueli);
				param.Add(v_yixueliParam(model.DBNull_v_yixueli ?DBNull.Value:(object)model.v_yixueli ));
			}

			if(model.IsAssignment_v_yiyueshouru)
			{
				 columnList.Add(v_yiyueshouru);
				param.Add(v_yiyueshouruParam(model.DBNull_v_yiyueshouru ?DBNull.Value:(object)model.v_yiyueshouru ));
			}

			if(model.IsAssignment_v_yihukou)
			{
				 columnList.Add(v_yihukou);
				param.Add(v_yihukouParam(model.DBNull_v_yihukou ?DBNull.Value:(object)model.v_yihukou ));
			}

			if(model.IsAssignment_v_yijuzhudi)
			{
				 columnList.Add(v_yijuzhudi);
				param.Add(v_yijuzhudiParam(model.DBNull_v_yijuzhudi ?DBNull.Value:(object)model.v_yijuzhudi ));
			}

			if(model.IsAssignment_v_yihunyinzhuangkuang)
			{
				 columnList.Add(v_yihunyinzhuangkuang);
				param.Add(v_yihunyinzhuangkuangParam(model.DBNull_v_yihunyinzhuangkuang ?DBNull.Value:(object)model.v_yihunyinzhuangkuang ));
			}

			if(model.IsAssignment_v_yigoufangqingkuang)
			{
				 columnList.Add(v_yigoufangqingkuang);
				param.Add(v_yigoufangqingkuangParam(model.DBNull_v_yigoufangqingkuang ?DBNull.Value:(object)model.v_yigoufangqingkuang ));
			}

			if(model.IsAssignment_v_yigouchengqingkuang)
			{
				 columnList.Add(v_yigouchengqingkuang);
				param.Add(v_yigouchengqingkuangParam(model.DBNull_v_yigouchengqingkuang ?DBNull.Value:(object)model.v_yigouchengqingkuang ));
			}

			if(model.IsAssignment_v_yiyouwuzinv)
			{
				 columnList.Add(v_yiyouwuzinv);
				param.Add(v_yiyouwuzinvParam(model.DBNull_v_yiyouwuzinv ?DBNull.Value:(object)model.v_yiyouwuzinv ));
			}

			if(model.IsAssignment_v_guihuaheshijiehun)
			{
				 columnList.Add(v_guihuaheshijiehun);
				param.Add(v_guihuaheshijiehunParam(model.DBNull_v_guihuaheshijiehun ?DBNull.Value:(object)model.v_guihuaheshijiehun ));
			}

			if(model.IsAssignment_v_guihuaxiwangduifangkangzhong)
			{
				 columnList.Add(v_guihuaxiwangduifangkangzhong);
				param.Add(v_guihuaxiwangduifangkangzhongParam(model.DBNull_v_guihuaxiwangduifangkangzhong ?DBNull.Value:(object)model.v_guihuaxiwangduifangkangzhong ));
			}

			if(model.IsAssignment_v_guihuahunliyishi)
			{
				 columnList.Add(v_guihuahunliyishi);
				param.Add(v_guihuahunliyishiParam(model.DBNull_v_guihuahunliyishi ?DBNull.Value:(object)model.v_guihuahunliyishi ));
			}

			if(model.IsAssignment_v_guihuafumutongzhu)
			{
				 columnList.Add(v_guihuafumutongzhu);
				param.Add(v_guihuafumutongzhuParam(model.DBNull_v_guihuafumutongzhu ?DBNull.Value:(object)model.v_guihuafumutongzhu ));
			}

			if(model.IsAssignment_v_guihuaxiangyaoxiaohai)
			{
				 columnList.Add(v_guihuaxiangyaoxiaohai);
				param.Add(v_guihuaxiangyaoxiaohaiParam(model.DBNull_v_guihuaxiangyaoxiaohai ?DBNull.Value:(object)model.v_guihuaxiangyaoxiaohai ));
			}

			if(model.IsAssignment_v_guihuachuyi)
			{
				 columnList.Add(v_guihuachuyi);
				param.Add(v_guihuachuyiParam(model.DBNull_v_guihuachuyi ?DBNull.Value:(object)model.v_guihuachuyi ));
			}

			if(model.IsAssignment_v_guihuafengong)
			{
				 columnList.Add(v_guihuafengong);
				param.Add(v_guihuafengongParam(model.DBNull_v_guihuafengong ?DBNull.Value:(object)model.v_guihuafengong ));
			}

			if(model.IsAssignment_v_uemp)
			{
				 columnList.Add(v_uemp);
				// v_uemp and v_udate close the list; as with v_cemp and v_cdate they are written
				// only when assigned.
				param.Add(v_uempParam(model.DBNull_v_uemp ?DBNull.Value:(object)model.v_uemp ));
			}

			if(model.IsAssignment_v_udate)
			{
				 columnList.Add(v_udate);
				param.Add(v_udateParam(model.DBNull_v_udate ?DBNull.Value:(object)model.v_udate ));
			}

	
            #endregion
            // The INSERT is built only after every assigned column is known.
            StringBuilder strSql = new StringBuilder();

            #region INSERT语句
            // The text is assembled as: INSERT INTO, the table name, the column list in
            // parentheses, then a VALUES list of matching placeholders.
            strSql.Append("INSERT INTO ");
            // TableName is read at call time, so changing the static field changes the target
            // table for this and the other builders in the class.
            strSql.Append(TableName);
            strSql.Append('(');
            // Column names are joined with commas; with v_id and v_xingming assigned this gives
            // "v_id,v_xingming".
            strSql.Append(String.Join(",", columnList.ToArray()));
            strSql.Append(") VALUES (");
            // Each placeholder is "@" plus the column name, the same name the matching factory
            // gave its parameter, so every placeholder has a parameter bound to it.
            foreach (string str in columnList)
            {
                strSql.Append('@');
                strSql.Append(str);
                strSql.Append(",");
            }
            // The loop leaves a comma after the last placeholder; removing the final character
            // drops it. With v_id and v_xingming assigned the finished text is "INSERT INTO
            // SOLLAZO_VIP(v_id,v_xingming) VALUES (@v_id,@v_xingming)".
            strSql.Remove(strSql.Length - 1, 1);
            strSql.Append(')');
            #endregion

            // Affected-row count from the helper; it stays 0 if nothing was inserted.
            int num=0;
            // A non-null transaction runs the INSERT inside it, so the caller controls commit and
            // rollback; otherwise the helper is given the connection string.
            if (tran != null)
            {
               // Runs on the transaction's connection, so this insert can be committed or rolled
               // back together with other calls that share tran.
               num = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param.ToArray());
            }
            else
            {
                // No transaction: the statement is handed to the helper with
                // WebConnection.ConnectionString.
                num = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param.ToArray());
            }
            // Success means at least one row was reported affected; a count of 0 returns false.
            if (num > 0)
            {
                return true;
            }
            // Reached when the helper reports no affected rows.
            return false;
        }

        /// <summary>
        /// 更新数据    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="model">mobile_Model.SOLLAZO_VIP_Model 实体</param>
        /// <param name="tran">SqlTransaction 事务类型</param>	
        /// <returns>bool是否更新成功</returns>
        public bool Update(SOLLAZO_VIP_Model model, SqlTransaction tran)
        {
            // Parameters for the SET list; the @v_id key parameter is added last, after the
            // assigned fields.
            List<SqlParameter> param = new List<SqlParameter>();

            StringBuilder strSql = new StringBuilder();
            // The statement starts as "Update SOLLAZO_VIP Set ", and each assigned field appends
            // "column = @column," after it.
            strSql.Append(string.Format("Update {0} Set ", TableName));

            #region 增加参数
			// The SET list starts at v_ruhueiriqi: v_id is the key and only appears in the WHERE
			// clause, and v_numberID and v_index are never set by Update.
			if(model.IsAssignment_v_ruhueiriqi)
			{
				// The format string repeats {0}, so a single constant yields both the column and
				// its placeholder, for example "v_ruhueiriqi = @v_ruhueiriqi,".
				strSql.Append(string.Format("{0} = @{0},",v_ruhueiriqi));
				// As in Add, the DBNull_ flag chooses between NULL and the model value, and is
				// ignored unless the field is assigned.
				param.Add(v_ruhueiriqiParam(model.DBNull_v_ruhueiriqi ?DBNull.Value:(object)model.v_ruhueiriqi));
			}

			if(model.IsAssignment_v_leixing)
			{
				strSql.Append(string.Format("{0} = @{0},",v_leixing));
				param.Add(v_leixingParam(model.DBNull_v_leixing ?DBNull.Value:(object)model.v_leixing));
			}

			if(model.IsAssignment_v_shenfenzheng)
			{
				strSql.Append(string.Format("{0} = @{0},",v_shenfenzheng));
				param.Add(v_shenfenzhengParam(model.DBNull_v_shenfenzheng ?DBNull.Value:(object)model.v_shenfenzheng));
			}

			if(model.IsAssignment_v_xingming)
			{
				strSql.Append(string.Format("{0} = @{0},",v_xingming));
				// Only fields assigned on this model instance change; every other column keeps its
				// stored value, so partial updates need no prior read.
				param.Add(v_xingmingParam(model.DBNull_v_xingming ?DBNull.Value:(object)model.v_xingming));
			}

			if(model.IsAssignment_v_xingbie)
			{
				strSql.Append(string.Format("{0} = @{0},",v_xingbie));
				param.Add(v_xingbieParam(model.DBNull_v_xingbie ?DBNull.Value:(object)model.v_xingbie));
			}

			if(model.IsAssignment_v_chushengnianyue)
			{
				strSql.Append(string.Format("{0} = @{0},",v_chushengnianyue));
				param.Add(v_chushengnianyueParam(model.DBNull_v_chushengnianyue ?DBNull.Value:(object)model.v_chushengnianyue));
			}

			if(model.IsAssignment_v_nianling)
			{
				strSql.Append(string.Format("{0} = @{0},",v_nianling));
				// Int column: an assigned, non-DBNull value is sent as a 32-bit integer.
				param.Add(v_nianlingParam(model.DBNull_v_nianling ?DBNull.Value:(object)model.v_nianling));
			}

			if(model.IsAssignment_v_shuxiang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_shuxiang));
				param.Add(v_shuxiangParam(model.DBNull_v_shuxiang ?DBNull.Value:(object)model.v_shuxiang));
			}

			if(model.IsAssignment_v_xingzuo)
			{
				strSql.Append(string.Format("{0} = @{0},",v_xingzuo));
				param.Add(v_xingzuoParam(model.DBNull_v_xingzuo ?DBNull.Value:(object)model.v_xingzuo));
			}

			if(model.IsAssignment_v_shengao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_shengao));
				param.Add(v_shengaoParam(model.DBNull_v_shengao ?DBNull.Value:(object)model.v_shengao));
			}

			if(model.IsAssignment_v_tizhong)
			{
				strSql.Append(string.Format("{0} = @{0},",v_tizhong));
				param.Add(v_tizhongParam(model.DBNull_v_tizhong ?DBNull.Value:(object)model.v_tizhong));
			}

			if(model.IsAssignment_v_tixing)
			{
				strSql.Append(string.Format("{0} = @{0},",v_tixing));
				param.Add(v_tixingParam(model.DBNull_v_tixing ?DBNull.Value:(object)model.v_tixing));
			}

			if(model.IsAssignment_v_xuexing)
			{
				strSql.Append(string.Format("{0} = @{0},",v_xuexing));
				param.Add(v_xuexingParam(model.DBNull_v_xuexing ?DBNull.Value:(object)model.v_xuexing));
			}

			if(model.IsAssignment_v_jkzhuangkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_jkzhuangkuang));
				param.Add(v_jkzhuangkuangParam(model.DBNull_v_jkzhuangkuang ?DBNull.Value:(object)model.v_jkzhuangkuang));
			}

			if(model.IsAssignment_v_xueli)
			{
				strSql.Append(string.Format("{0} = @{0},",v_xueli));
				param.Add(v_xueliParam(model.DBNull_v_xueli ?DBNull.Value:(object)model.v_xueli));
			}

			if(model.IsAssignment_v_biyexuexiao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_biyexuexiao));
				param.Add(v_biyexuexiaoParam(model.DBNull_v_biyexuexiao ?DBNull.Value:(object)model.v_biyexuexiao));
			}

			if(model.IsAssignment_v_zhuanye)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhuanye));
				param.Add(v_zhuanyeParam(model.DBNull_v_zhuanye ?DBNull.Value:(object)model.v_zhuanye));
			}

			if(model.IsAssignment_v_hyzhuangkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_hyzhuangkuang));
				param.Add(v_hyzhuangkuangParam(model.DBNull_v_hyzhuangkuang ?DBNull.Value:(object)model.v_hyzhuangkuang));
			}

			if(model.IsAssignment_v_zinvqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zinvqingkuang));
				param.Add(v_zinvqingkuangParam(model.DBNull_v_zinvqingkuang ?DBNull.Value:(object)model.v_zinvqingkuang));
			}

			if(model.IsAssignment_v_minzu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_minzu));
				param.Add(v_minzuParam(model.DBNull_v_minzu ?DBNull.Value:(object)model.v_minzu));
			}

			if(model.IsAssignment_v_yueshouru)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yueshouru));
				param.Add(v_yueshouruParam(model.DBNull_v_yueshouru ?DBNull.Value:(object)model.v_yueshouru));
			}

			if(model.IsAssignment_v_zhufangqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhufangqingkuang));
				param.Add(v_zhufangqingkuangParam(model.DBNull_v_zhufangqingkuang ?DBNull.Value:(object)model.v_zhufangqingkuang));
			}

			if(model.IsAssignment_v_beicheqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_beicheqingkuang));
				param.Add(v_beicheqingkuangParam(model.DBNull_v_beicheqingkuang ?DBNull.Value:(object)model.v_beicheqingkuang));
			}

			if(model.IsAssignment_v_hujidi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_hujidi));
				param.Add(v_hujidiParam(model.DBNull_v_hujidi ?DBNull.Value:(object)model.v_hujidi));
			}

			if(model.IsAssignment_v_juzhudi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_juzhudi));
				param.Add(v_juzhudiParam(model.DBNull_v_juzhudi ?DBNull.Value:(object)model.v_juzhudi));
			}

			if(model.IsAssignment_v_jiguan)
			{
				strSql.Append(string.Format("{0} = @{0},",v_jiguan));
				param.Add(v_jiguanParam(model.DBNull_v_jiguan ?DBNull.Value:(object)model.v_jiguan));
			}

			if(model.IsAssignment_v_hukou)
			{
				strSql.Append(string.Format("{0} = @{0},",v_hukou));
				param.Add(v_hukouParam(model.DBNull_v_hukou ?DBNull.Value:(object)model.v_hukou));
			}

			if(model.IsAssignment_v_shifouxiyan)
			{
				strSql.Append(string.Format("{0} = @{0},",v_shifouxiyan));
				param.Add(v_shifouxiyanParam(model.DBNull_v_shifouxiyan ?DBNull.Value:(object)model.v_shifouxiyan));
			}

			if(model.IsAssignment_v_shifouhejiu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_shifouhejiu));
				param.Add(v_shifouhejiuParam(model.DBNull_v_shifouhejiu ?DBNull.Value:(object)model.v_shifouhejiu));
			}

			if(model.IsAssignment_v_jiatingchengyuan)
			{
				strSql.Append(string.Format("{0} = @{0},",v_jiatingchengyuan));
				param.Add(v_jiatingchengyuanParam(model.DBNull_v_jiatingchengyuan ?DBNull.Value:(object)model.v_jiatingchengyuan));
			}

			if(model.IsAssignment_v_zhaopianshuoming)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhaopianshuoming));
				param.Add(v_zhaopianshuomingParam(model.DBNull_v_zhaopianshuoming ?DBNull.Value:(object)model.v_zhaopianshuoming));
			}

			if(model.IsAssignment_v_gongkaizhaopian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_gongkaizhaopian));
				// Bit column: the value is sent as 1 or 0 unless DBNull_v_gongkaizhaopian is set.
				param.Add(v_gongkaizhaopianParam(model.DBNull_v_gongkaizhaopian ?DBNull.Value:(object)model.v_gongkaizhaopian));
			}

			if(model.IsAssignment_v_zhaopian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhaopian));
				param.Add(v_zhaopianParam(model.DBNull_v_zhaopian ?DBNull.Value:(object)model.v_zhaopian));
			}

			if(model.IsAssignment_v_hueiyuanzhuangtai)
			{
				strSql.Append(string.Format("{0} = @{0},",v_hueiyuanzhuangtai));
				param.Add(v_hueiyuanzhuangtaiParam(model.DBNull_v_hueiyuanzhuangtai ?DBNull.Value:(object)model.v_hueiyuanzhuangtai));
			}

			if(model.IsAssignment_v_chengxindu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_chengxindu));
				param.Add(v_chengxinduParam(model.DBNull_v_chengxindu ?DBNull.Value:(object)model.v_chengxindu));
			}

			if(model.IsAssignment_v_beizhu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_beizhu));
				param.Add(v_beizhuParam(model.DBNull_v_beizhu ?DBNull.Value:(object)model.v_beizhu));
			}

			if(model.IsAssignment_v_gongzuodidian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_gongzuodidian));
				param.Add(v_gongzuodidianParam(model.DBNull_v_gongzuodidian ?DBNull.Value:(object)model.v_gongzuodidian));
			}

			if(model.IsAssignment_v_zhiye)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhiye));
				param.Add(v_zhiyeParam(model.DBNull_v_zhiye ?DBNull.Value:(object)model.v_zhiye));
			}

			if(model.IsAssignment_v_zhicheng)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhicheng));
				param.Add(v_zhichengParam(model.DBNull_v_zhicheng ?DBNull.Value:(object)model.v_zhicheng));
			}

			if(model.IsAssignment_v_zhiwu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_zhiwu));
				param.Add(v_zhiwuParam(model.DBNull_v_zhiwu ?DBNull.Value:(object)model.v_zhiwu));
			}

			if(model.IsAssignment_v_gongzuodanwei)
			{
				strSql.Append(string.Format("{0} = @{0},",v_gongzuodanwei));
				param.Add(v_gongzuodanweiParam(model.DBNull_v_gongzuodanwei ?DBNull.Value:(object)model.v_gongzuodanwei));
			}

			if(model.IsAssignment_v_danweixingzhi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_danweixingzhi));
				param.Add(v_danweixingzhiParam(model.DBNull_v_danweixingzhi ?DBNull.Value:(object)model.v_danweixingzhi));
			}

			if(model.IsAssignment_v_xingge)
			{
				strSql.Append(string.Format("{0} = @{0},",v_xingge));
				param.Add(v_xinggeParam(model.DBNull_v_xingge ?DBNull.Value:(object)model.v_xingge));
			}

			if(model.IsAssignment_v_tcjzhengshu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_tcjzhengshu));
				param.Add(v_tcjzhengshuParam(model.DBNull_v_tcjzhengshu ?DBNull.Value:(object)model.v_tcjzhengshu));
			}

			if(model.IsAssignment_v_teshuyaoqiu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_teshuyaoqiu));
				param.Add(v_teshuyaoqiuParam(model.DBNull_v_teshuyaoqiu ?DBNull.Value:(object)model.v_teshuyaoqiu));
			}

			if(model.IsAssignment_v_dnianling)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dnianling));
				// The v_d… and v_dis… columns are each guarded on their own, exactly as in Add, so
				// one of a related pair can change while the other keeps its stored value.
				param.Add(v_dnianlingParam(model.DBNull_v_dnianling ?DBNull.Value:(object)model.v_dnianling));
			}

			if(model.IsAssignment_v_dmnianling)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dmnianling));
				param.Add(v_dmnianlingParam(model.DBNull_v_dmnianling ?DBNull.Value:(object)model.v_dmnianling));
			}

			if(model.IsAssignment_v_dxnianling)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dxnianling));
				param.Add(v_dxnianlingParam(model.DBNull_v_dxnianling ?DBNull.Value:(object)model.v_dxnianling));
			}

			if(model.IsAssignment_v_dshengao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dshengao));
				param.Add(v_dshengaoParam(model.DBNull_v_dshengao ?DBNull.Value:(object)model.v_dshengao));
			}

			if(model.IsAssignment_v_dmshengao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dmshengao));
				param.Add(v_dmshengaoParam(model.DBNull_v_dmshengao ?DBNull.Value:(object)model.v_dmshengao));
			}

			if(model.IsAssignment_v_dxshengao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dxshengao));
				param.Add(v_dxshengaoParam(model.DBNull_v_dxshengao ?DBNull.Value:(object)model.v_dxshengao));
			}

			if(model.IsAssignment_v_dxueli)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dxueli));
				param.Add(v_dxueliParam(model.DBNull_v_dxueli ?DBNull.Value:(object)model.v_dxueli));
			}

			if(model.IsAssignment_v_dmxueli)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dmxueli));
				param.Add(v_dmxueliParam(model.DBNull_v_dmxueli ?DBNull.Value:(object)model.v_dmxueli));
			}

			if(model.IsAssignment_v_dyueshouru)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dyueshouru));
				param.Add(v_dyueshouruParam(model.DBNull_v_dyueshouru ?DBNull.Value:(object)model.v_dyueshouru));
			}

			if(model.IsAssignment_v_dmyueshouru)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dmyueshouru));
				param.Add(v_dmyueshouruParam(model.DBNull_v_dmyueshouru ?DBNull.Value:(object)model.v_dmyueshouru));
			}

			if(model.IsAssignment_v_dishyzhuangkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dishyzhuangkuang));
				param.Add(v_dishyzhuangkuangParam(model.DBNull_v_dishyzhuangkuang ?DBNull.Value:(object)model.v_dishyzhuangkuang));
			}

			if(model.IsAssignment_v_dhyzhuangkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dhyzhuangkuang));
				param.Add(v_dhyzhuangkuangParam(model.DBNull_v_dhyzhuangkuang ?DBNull.Value:(object)model.v_dhyzhuangkuang));
			}

			if(model.IsAssignment_v_diszinvqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_diszinvqingkuang));
				param.Add(v_diszinvqingkuangParam(model.DBNull_v_diszinvqingkuang ?DBNull.Value:(object)model.v_diszinvqingkuang));
			}

			if(model.IsAssignment_v_dzinvqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dzinvqingkuang));
				param.Add(v_dzinvqingkuangParam(model.DBNull_v_dzinvqingkuang ?DBNull.Value:(object)model.v_dzinvqingkuang));
			}

			if(model.IsAssignment_v_diszhufangqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_diszhufangqingkuang));
				param.Add(v_diszhufangqingkuangParam(model.DBNull_v_diszhufangqingkuang ?DBNull.Value:(object)model.v_diszhufangqingkuang));
			}

			if(model.IsAssignment_v_dzhufangqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dzhufangqingkuang));
				param.Add(v_dzhufangqingkuangParam(model.DBNull_v_dzhufangqingkuang ?DBNull.Value:(object)model.v_dzhufangqingkuang));
			}

			if(model.IsAssignment_v_disbeicheqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_disbeicheqingkuang));
				param.Add(v_disbeicheqingkuangParam(model.DBNull_v_disbeicheqingkuang ?DBNull.Value:(object)model.v_disbeicheqingkuang));
			}

			if(model.IsAssignment_v_dbeicheqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dbeicheqingkuang));
				param.Add(v_dbeicheqingkuangParam(model.DBNull_v_dbeicheqingkuang ?DBNull.Value:(object)model.v_dbeicheqingkuang));
			}

			if(model.IsAssignment_v_diszhiye)
			{
				strSql.Append(string.Format("{0} = @{0},",v_diszhiye));
				param.Add(v_diszhiyeParam(model.DBNull_v_diszhiye ?DBNull.Value:(object)model.v_diszhiye));
			}

			if(model.IsAssignment_v_dzhiye)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dzhiye));
				param.Add(v_dzhiyeParam(model.DBNull_v_dzhiye ?DBNull.Value:(object)model.v_dzhiye));
			}

			if(model.IsAssignment_v_dishujidi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dishujidi));
				param.Add(v_dishujidiParam(model.DBNull_v_dishujidi ?DBNull.Value:(object)model.v_dishujidi));
			}

			if(model.IsAssignment_v_dhujidi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dhujidi));
				param.Add(v_dhujidiParam(model.DBNull_v_dhujidi ?DBNull.Value:(object)model.v_dhujidi));
			}

			if(model.IsAssignment_v_disjuzhudi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_disjuzhudi));
				param.Add(v_disjuzhudiParam(model.DBNull_v_disjuzhudi ?DBNull.Value:(object)model.v_disjuzhudi));
			}

			if(model.IsAssignment_v_djuzhudi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_djuzhudi));
				param.Add(v_djuzhudiParam(model.DBNull_v_djuzhudi ?DBNull.Value:(object)model.v_djuzhudi));
			}

			if(model.IsAssignment_v_disgongzuodidian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_disgongzuodidian));
				param.Add(v_disgongzuodidianParam(model.DBNull_v_disgongzuodidian ?DBNull.Value:(object)model.v_disgongzuodidian));
			}

			if(model.IsAssignment_v_dgongzuodidian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dgongzuodidian));
				param.Add(v_dgongzuodidianParam(model.DBNull_v_dgongzuodidian ?DBNull.Value:(object)model.v_dgongzuodidian));
			}

			if(model.IsAssignment_v_disshifouxiyan)
			{
				strSql.Append(string.Format("{0} = @{0},",v_disshifouxiyan));
				param.Add(v_disshifouxiyanParam(model.DBNull_v_disshifouxiyan ?DBNull.Value:(object)model.v_disshifouxiyan));
			}

			if(model.IsAssignment_v_dshifouxiyan)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dshifouxiyan));
				param.Add(v_dshifouxiyanParam(model.DBNull_v_dshifouxiyan ?DBNull.Value:(object)model.v_dshifouxiyan));
			}

			if(model.IsAssignment_v_disshifouhejiu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_disshifouhejiu));
				param.Add(v_disshifouhejiuParam(model.DBNull_v_disshifouhejiu ?DBNull.Value:(object)model.v_disshifouhejiu));
			}

			if(model.IsAssignment_v_dshifouhejiu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dshifouhejiu));
				param.Add(v_dshifouhejiuParam(model.DBNull_v_dshifouhejiu ?DBNull.Value:(object)model.v_dshifouhejiu));
			}

			if(model.IsAssignment_v_dianhua)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dianhua));
				param.Add(v_dianhuaParam(model.DBNull_v_dianhua ?DBNull.Value:(object)model.v_dianhua));
			}

			if(model.IsAssignment_v_shouji)
			{
				strSql.Append(string.Format("{0} = @{0},",v_shouji));
				param.Add(v_shoujiParam(model.DBNull_v_shouji ?DBNull.Value:(object)model.v_shouji));
			}

			if(model.IsAssignment_v_tongxindizhi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_tongxindizhi));
				param.Add(v_tongxindizhiParam(model.DBNull_v_tongxindizhi ?DBNull.Value:(object)model.v_tongxindizhi));
			}

			if(model.IsAssignment_v_youbian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_youbian));
				param.Add(v_youbianParam(model.DBNull_v_youbian ?DBNull.Value:(object)model.v_youbian));
			}

			if(model.IsAssignment_v_qqmsn)
			{
				strSql.Append(string.Format("{0} = @{0},",v_qqmsn));
				param.Add(v_qqmsnParam(model.DBNull_v_qqmsn ?DBNull.Value:(object)model.v_qqmsn));
			}

			if(model.IsAssignment_v_dianziyoujian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_dianziyoujian));
				param.Add(v_dianziyoujianParam(model.DBNull_v_dianziyoujian ?DBNull.Value:(object)model.v_dianziyoujian));
			}

			if(model.IsAssignment_v_cemp)
			{
				strSql.Append(string.Format("{0} = @{0},",v_cemp));
				// v_cemp and v_cdate can be rewritten by Update when assigned; nothing here
				// protects them once set.
				param.Add(v_cempParam(model.DBNull_v_cemp ?DBNull.Value:(object)model.v_cemp));
			}

			if(model.IsAssignment_v_cdate)
			{
				strSql.Append(string.Format("{0} = @{0},",v_cdate));
				param.Add(v_cdateParam(model.DBNull_v_cdate ?DBNull.Value:(object)model.v_cdate));
			}

			if(model.IsAssignment_v_pass)
			{
				strSql.Append(string.Format("{0} = @{0},",v_pass));
				// v_pass changes only when assigned, so updating other fields does not touch the
				// stored value.
				param.Add(v_passParam(model.DBNull_v_pass ?DBNull.Value:(object)model.v_pass));
			}

			if(model.IsAssignment_v_newhujidi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newhujidi));
				param.Add(v_newhujidiParam(model.DBNull_v_newhujidi ?DBNull.Value:(object)model.v_newhujidi));
			}

			if(model.IsAssignment_v_newgongzuodidian)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newgongzuodidian));
				param.Add(v_newgongzuodidianParam(model.DBNull_v_newgongzuodidian ?DBNull.Value:(object)model.v_newgongzuodidian));
			}

			if(model.IsAssignment_v_newjuzhudi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newjuzhudi));
				param.Add(v_newjuzhudiParam(model.DBNull_v_newjuzhudi ?DBNull.Value:(object)model.v_newjuzhudi));
			}

			if(model.IsAssignment_v_newtixing)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newtixing));
				param.Add(v_newtixingParam(model.DBNull_v_newtixing ?DBNull.Value:(object)model.v_newtixing));
			}

			if(model.IsAssignment_v_newaihao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newaihao));
				param.Add(v_newaihaoParam(model.DBNull_v_newaihao ?DBNull.Value:(object)model.v_newaihao));
			}

			if(model.IsAssignment_v_newxingge)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newxingge));
				param.Add(v_newxinggeParam(model.DBNull_v_newxingge ?DBNull.Value:(object)model.v_newxingge));
			}

			if(model.IsAssignment_v_newnicheng)
			{
				strSql.Append(string.Format("{0} = @{0},",v_newnicheng));
				param.Add(v_newnichengParam(model.DBNull_v_newnicheng ?DBNull.Value:(object)model.v_newnicheng));
			}

			if(model.IsAssignment_v_yinianling)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yinianling));
				param.Add(v_yinianlingParam(model.DBNull_v_yinianling ?DBNull.Value:(object)model.v_yinianling));
			}

			if(model.IsAssignment_v_yishengao)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yishengao));
				param.Add(v_yishengaoParam(model.DBNull_v_yishengao ?DBNull.Value:(object)model.v_yishengao));
			}

			if(model.IsAssignment_v_yitizhong)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yitizhong));
				param.Add(v_yitizhongParam(model.DBNull_v_yitizhong ?DBNull.Value:(object)model.v_yitizhong));
			}

			if(model.IsAssignment_v_yixueli)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yixueli));
				param.Add(v_yixueliParam(model.DBNull_v_yixueli ?DBNull.Value:(object)model.v_yixueli));
			}

			if(model.IsAssignment_v_yiyueshouru)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yiyueshouru));
				param.Add(v_yiyueshouruParam(model.DBNull_v_yiyueshouru ?DBNull.Value:(object)model.v_yiyueshouru));
			}

			if(model.IsAssignment_v_yihukou)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yihukou));
				param.Add(v_yihukouParam(model.DBNull_v_yihukou ?DBNull.Value:(object)model.v_yihukou));
			}

			if(model.IsAssignment_v_yijuzhudi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yijuzhudi));
				param.Add(v_yijuzhudiParam(model.DBNull_v_yijuzhudi ?DBNull.Value:(object)model.v_yijuzhudi));
			}

			if(model.IsAssignment_v_yihunyinzhuangkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yihunyinzhuangkuang));
				param.Add(v_yihunyinzhuangkuangParam(model.DBNull_v_yihunyinzhuangkuang ?DBNull.Value:(object)model.v_yihunyinzhuangkuang));
			}

			if(model.IsAssignment_v_yigoufangqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yigoufangqingkuang));
				param.Add(v_yigoufangqingkuangParam(model.DBNull_v_yigoufangqingkuang ?DBNull.Value:(object)model.v_yigoufangqingkuang));
			}

			if(model.IsAssignment_v_yigouchengqingkuang)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yigouchengqingkuang));
				param.Add(v_yigouchengqingkuangParam(model.DBNull_v_yigouchengqingkuang ?DBNull.Value:(object)model.v_yigouchengqingkuang));
			}

			if(model.IsAssignment_v_yiyouwuzinv)
			{
				strSql.Append(string.Format("{0} = @{0},",v_yiyouwuzinv));
				param.Add(v_yiyouwuzinvParam(model.DBNull_v_yiyouwuzinv ?DBNull.Value:(object)model.v_yiyouwuzinv));
			}

			if(model.IsAssignment_v_guihuaheshijiehun)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuaheshijiehun));
				param.Add(v_guihuaheshijiehunParam(model.DBNull_v_guihuaheshijiehun ?DBNull.Value:(object)model.v_guihuaheshijiehun));
			}

			if(model.IsAssignment_v_guihuaxiwangduifangkangzhong)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuaxiwangduifangkangzhong));
				param.Add(v_guihuaxiwangduifangkangzhongParam(model.DBNull_v_guihuaxiwangduifangkangzhong ?DBNull.Value:(object)model.v_guihuaxiwangduifangkangzhong));
			}

			if(model.IsAssignment_v_guihuahunliyishi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuahunliyishi));
				param.Add(v_guihuahunliyishiParam(model.DBNull_v_guihuahunliyishi ?DBNull.Value:(object)model.v_guihuahunliyishi));
			}

			if(model.IsAssignment_v_guihuafumutongzhu)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuafumutongzhu));
				param.Add(v_guihuafumutongzhuParam(model.DBNull_v_guihuafumutongzhu ?DBNull.Value:(object)model.v_guihuafumutongzhu));
			}

			if(model.IsAssignment_v_guihuaxiangyaoxiaohai)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuaxiangyaoxiaohai));
				param.Add(v_guihuaxiangyaoxiaohaiParam(model.DBNull_v_guihuaxiangyaoxiaohai ?DBNull.Value:(object)model.v_guihuaxiangyaoxiaohai));
			}

			if(model.IsAssignment_v_guihuachuyi)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuachuyi));
				param.Add(v_guihuachuyiParam(model.DBNull_v_guihuachuyi ?DBNull.Value:(object)model.v_guihuachuyi));
			}

			if(model.IsAssignment_v_guihuafengong)
			{
				strSql.Append(string.Format("{0} = @{0},",v_guihuafengong));
				param.Add(v_guihuafengongParam(model.DBNull_v_guihuafengong ?DBNull.Value:(object)model.v_guihuafengong));
			}

			if(model.IsAssignment_v_uemp)
			{
				strSql.Append(string.Format("{0} = @{0},",v_uemp));
				// v_uemp and v_udate are updated only when the caller assigns them; Update does
				// not add them by itself.
				param.Add(v_uempParam(model.DBNull_v_uemp ?DBNull.Value:(object)model.v_uemp));
			}

			if(model.IsAssignment_v_udate)
			{
				strSql.Append(string.Format("{0} = @{0},",v_udate));
				param.Add(v_udateParam(model.DBNull_v_udate ?DBNull.Value:(object)model.v_udate));
			}

	
            #endregion
            // Removes the trailing comma left by the last "column = @column," fragment.
            strSql=strSql.Length>0? strSql.Remove(strSql.Length - 1, 1) : strSql;
            // The key condition is appended after the SET list. With only v_xingming and v_udate
            // assigned the text becomes "Update SOLLAZO_VIP Set v_xingming = @v_xingming,v_udate =
            // @v_udate Where v_id=@v_id  ".
            strSql.Append(" Where " +v_id+ "=@"+v_id+ "  ");
            // The key parameter is always bound from model.v_id, whatever its IsAssignment_ or
            // DBNull_ flags say, so the model must carry the id of the row to change.
            param.Add(v_idParam( model.v_id));
            int num=0;
            // Same transaction rule as Add: with tran, the UPDATE joins the caller's transaction;
            // without it, the helper is given the connection string.
            if (tran != null)
            {
                num = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql.ToString(), param.ToArray());
            }
            else
            {
                num = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), param.ToArray());
            }
            // True when at least one row matched v_id; an id with no row gives a count of 0 and
            // returns false.
            if (num > 0)
            {
                return true;
            }
            return false;
        }
        #endregion


        #region 5.通用方法

        /// <summary>
        /// 根据主键得到一个对象    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="key">主键值</param>
        /// <param name="tran">SqlTransaction 事务类型</param>	
        /// <returns>DataRow模型</returns>
        public DataRow GetModelData(Guid key, SqlTransaction tran)
        {
            // Builds "Select <all columns> From SOLLAZO_VIP  Where v_id=@v_id ", and binds the key
            // through v_idParam.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select ");
            // The explicit column list from GetAllColumn fixes which columns come back and in what
            // order, so readers can index the row by the column constants.
            strSql.Append(GetAllColumn());
            strSql.Append(String.Format(" From {0} ", TableName));
            // The filter is on v_id only; callers pass the Guid key.
            strSql.Append(string.Format(" Where {0}=@{0} ", v_id));
            DataTable dt = null;

            // Runs the query inside tran when one is given, so the read can see changes the same
            // transaction has not yet committed.
            if (tran == null)
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql.ToString(), v_idParam(key));
            }
            else
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql.ToString(), v_idParam(key));
            }     
            // Only the first row is returned; when no row matches, the method returns null, so
            // callers must check for null before indexing.
            if (dt.Rows.Count > 0)
            {
            	return dt.Rows[0] ;
            }
            return null;
        }

        /// <summary>
        /// 获取表的所有列的字符 CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        public string GetAllColumn()
        {
            // A fixed, comma-separated list in the same order as the column constants, v_index
            // included. Adding or renaming a column means changing this string as well as the
            // constant, the factory and the Add and Update blocks.
            return "v_id, v_numberID, v_ruhueiriqi, v_leixing, v_shenfenzheng, v_xingming, v_xingbie, v_chushengnianyue, v_nianling, v_shuxiang, v_xingzuo, v_shengao, v_tizhong, v_tixing, v_xuexing, v_jkzhuangkuang, v_xueli, v_biyexuexiao, v_zhuanye, v_hyzhuangkuang, v_zinvqingkuang, v_minzu, v_yueshouru, v_zhufangqingkuang, v_beicheqingkuang, v_hujidi, v_juzhudi, v_jiguan, v_hukou, v_shifouxiyan, v_shifouhejiu, v_jiatingchengyuan, v_zhaopianshuoming, v_gongkaizhaopian, v_zhaopian, v_hueiyuanzhuangtai, v_chengxindu, v_beizhu, v_gongzuodidian, v_zhiye, v_zhicheng, v_zhiwu, v_gongzuodanwei, v_danweixingzhi, v_xingge, v_tcjzhengshu, v_teshuyaoqiu, v_dnianling, v_dmnianling, v_dxnianling, v_dshengao, v_dmshengao, v_dxshengao, v_dxueli, v_dmxueli, v_dyueshouru, v_dmyueshouru, v_dishyzhuangkuang, v_dhyzhuangkuang, v_diszinvqingkuang, v_dzinvqingkuang, v_diszhufangqingkuang, v_dzhufangqingkuang, v_disbeicheqingkuang, v_dbeicheqingkuang, v_diszhiye, v_dzhiye, v_dishujidi, v_dhujidi, v_disjuzhudi, v_djuzhudi, v_disgongzuodidian, v_dgongzuodidian, v_disshifouxiyan, v_dshifouxiyan, v_disshifouhejiu, v_dshifouhejiu, v_dianhua, v_shouji, v_tongxindizhi, v_youbian, v_qqmsn, v_dianziyoujian, v_index, v_cemp, v_cdate, v_pass, v_newhujidi, v_newgongzuodidian, v_newjuzhudi, v_newtixing, v_newaihao, v_newxingge, v_newnicheng, v_yinianling, v_yishengao, v_yitizhong, v_yixueli, v_yiyueshouru, v_yihukou, v_yijuzhudi, v_yihunyinzhuangkuang, v_yigoufangqingkuang, v_yigouchengqingkuang, v_yiyouwuzinv, v_guihuaheshijiehun, v_guihuaxiwangduifangkangzhong, v_guihuahunliyishi, v_guihuafumutongzhu, v_guihuaxiangyaoxiaohai, v_guihuachuyi, v_guihuafengong, v_uemp, v_udate";
        }
        #region 分页
        /// <summary>
        /// 创建时间    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="execSql">sql语句</param>
        /// <param name="pageindex">页码</param>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageCount">记录总页数</param>
        /// <param name="recoredcount">记录总数</param>
        /// <returns>返回分页后的数据集</returns>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            // Delegates to the inherited CursorPageInfo with WebConnection.ConnectionString,
            // passing the caller's SQL and page numbers through unchanged; pageCount and
            // recoredcount come back from that helper.
            return CursorPageInfo(mobile_DBUtility.WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out  recoredcount);
        }

        /// <summary>
        /// 创建时间    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="Column">列字符</param>
        /// <param name="From">表名</param>
        /// <param name="Where">条件</param>
        /// <param name="Order">排序</param>
        /// <param name="param">参数化</param>
        /// <param name="pageStart">开始索引</param>
        /// <param name="pageEnd">结束索引</param>
        /// <param name="count">获取符合条件的总记录数</param>
        /// <returns>返回分页后的数据集</returns>
        public DataTable Pageing(string Column, string From, string Where, string Order,SqlParameter[] param, int pageStart, int pageEnd, out int count)
        {
         
            // The row count for the filter is read first through the inherited helper, with the
            // same Where, From and parameters that the page query will use.
            count = RowNumberPageingCount(mobile_DBUtility.WebConnection.ConnectionString, Where, From, param);
            // When nothing matches, an empty DataTable is returned without running the page query;
            // it has no columns, so callers should not assume the schema is present.
            if (count == 0)
            {
                return new DataTable();
            }
            // Otherwise the inherited row-number helper fetches the rows between pageStart and
            // pageEnd, with count already set from the first query.
            return RowNumberPaging(mobile_DBUtility.WebConnection.ConnectionString, Column, From, Where, Order, param, pageStart, pageEnd);
        }
        #endregion

        /// <summary>
        /// 判断是否有满足条件的结果    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="where">完整的Where字符串</param>
        /// <param name="param">参数化</param>
        /// <returns>true:存在,false:不存在</returns>
        public bool isExist(string where, params SqlParameter[] param)
        {
            // The where text is inserted as written, after a WHERE keyword that is added only when
            // where is not an empty string. With where "v_shouji=@v_shouji" the text is "Select 1
            // Where Exists (Select 1 From SOLLAZO_VIP WHERE v_shouji=@v_shouji )". Values go in
            // through param, bound by their @ names.
            string strSql = string.Format("Select 1 Where Exists (Select 1 From {0} {1} {2} )", TableName, where != string.Empty ? "WHERE" : string.Empty, where);
            // When no row matches, the outer SELECT returns no row at all, and the code treats a
            // null scalar as "does not exist". This method takes no transaction and always uses
            // the connection string.
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql, param) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除满足条件的结果，WHERE必须写　　CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="where">完整的Where字符串</param>
        /// <param name="tran">Transaction</param>
        /// <param name="param">参数化</param>
        /// <returns>返回删除的行数</returns>
        public int DeleteWhere(string where, SqlTransaction tran, params SqlParameter[] param)
        {

            // Builds "Delete From SOLLAZO_VIP Where <where> ". The keyword is added only for a
            // non-empty where; with an empty string the statement has no condition and applies to
            // every row of the table.
            string strSql = string.Format("Delete From {0} {1} {2} ", TableName, where != string.Empty ? "Where" : string.Empty, where);
            // Number of deleted rows as reported by the helper.
            int iCoutn = 0;
            // Same transaction rule as Add and Update: the delete joins tran when it is given.
            if (tran != null)
            {
                iCoutn = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, param);
            }
            else
            {
                iCoutn = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            // Returned as is, so 0 means nothing matched and callers can tell how many rows went.
            return iCoutn;
        }


         /// <summary>
        /// 删除满足条件的结果，WHERE必须写　　CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="where">完整的Where字符串</param>
        /// <param name="tran">Transaction</param>
        /// <param name="param">参数化</param>
        /// <returns>bool是否删除成功</returns>
        public bool Delete(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // Wraps DeleteWhere and turns its row count into a yes or no: any count above 0 gives
            // true, and 0 gives false. The same empty-where rule applies.
            if (DeleteWhere(where, tran, param) > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 创建时间    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="column">列名</param>
        /// <param name="where">完整的Where字符串</param>
        /// <param name="tran">事务类型</param>
        /// <param name="param">参数化</param>
        /// <returns>返回object</returns>
        public object GetScalar(string column, string where, SqlTransaction tran, params SqlParameter[] param)
        {
            // Both the column expression and the where text are inserted verbatim, so column can
            // be an aggregate such as "count(1)". A WHERE keyword is added only for a non-empty
            // where.
            string strSql = string.Format("Select {0} From {1} {2} {3} ", column, TableName, (where != string.Empty ? "WHERE" : string.Empty), where);
            object obj = null;
            // With tran, the scalar is read inside the caller's transaction.
            if (tran != null)
            {
                obj = SQLServerHelper.ExecuteScalar(tran, CommandType.Text, strSql, param);
            }
            else
            {
                obj = SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            // Returns the helper's result unconverted; the caller casts it and must allow for null
            // or DBNull when no row or a NULL value comes back.
            return obj;
        }

        /// <summary>
        /// 创建时间    CreateTime:2016年8月31日 星期三 14:19:20
        /// </summary>
        /// <param name="Column">列字符</param> 
        /// <param name="From">表名</param>
        /// <param name="where">完整的Where字符串</param>
        /// <param name="Order">完整的Order By字符串</param>
        /// <param name="tran">SqlTransaction</param>
        /// <param name="param">参数化</param>
        /// <returns>返回从数据库中得到的DataTable</returns>
        public DataTable GetData(string Column,string From, string Where,string Order, SqlTransaction tran, params SqlParameter[] param)
        {
            // Unlike the other readers, GetData takes the FROM source from the caller instead of
            // TableName, so it can select from any table or join. WHERE and ORDER BY keywords are
            // added only for non-empty Where and Order; with Where "v_xingbie=@v_xingbie" and
            // Order "v_cdate desc" the text is "Select <Column> From <From> WHERE
            // v_xingbie=@v_xingbie ORDER BY v_cdate desc  ".
            string strSql = string.Format("Select {0} From {1} {2} {3} {4} {5}  ", Column,From, Where != string.Empty ? "WHERE " : string.Empty, Where, Order != string.Empty ? "ORDER BY " : string.Empty, Order);

            DataTable dt = null;
            // With tran, the query runs on the transaction's connection; otherwise the helper is
            // given the connection string.
            if (tran != null)
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, strSql, param);
            }
            else
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, strSql, param);
            }
            return dt;
        }
         #endregion

        /// <summary>
        /// Returns 1 when exactly one row has both the given v_shouji and v_pass, and 0 otherwise,
        /// so no match and several matches both give 0.
        /// </summary>
        public int Login(string user, string pass)
        {
            // The table name is written into this SQL text directly instead of read from
            // TableName, so changing that field does not affect Login or GetID.
            string sql = @"Select v_id from SOLLAZO_VIP
                        
                        where v_shouji=@v_shouji and v_pass=@v_pass"; int Iscount = 0;

            // Null user or pass becomes an empty string before binding, so the query always has
            // two non-null NVarChar values to compare.
            DataTable dt = SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, sql, v_shoujiParam(user ?? string.Empty), v_passParam(pass ?? string.Empty));
            // Requiring exactly one row means duplicate phone and password pairs count as a failed
            // login.
            if (dt.Rows.Count == 1)
                Iscount = 1;
            return Iscount;
        }

        /// <summary>
        /// Runs the same lookup as Login, but returns the matching row's v_id as a string instead
        /// of a flag.
        /// </summary>
        public string GetID(string user, string pass)
        {
            string sql = @"Select v_id from SOLLAZO_VIP 
                        
                        where v_shouji=@v_shouji and v_pass=@v_pass";
            // Null arguments become empty strings, as in Login, before being bound through the
            // v_shouji and v_pass factories.
            DataTable dt = SQLServerHelper.DataTable(mobile_DBUtility.WebConnection.ConnectionString, System.Data.CommandType.Text, sql, v_shoujiParam(user ?? string.Empty), v_passParam(pass ?? string.Empty));
            // The v_id value is turned into text with ToString, so callers needing a Guid must
            // parse it back.
            if (dt.Rows.Count == 1)
                return dt.Rows[0][v_id].ToString();
            // Returned for no match and for more than one match alike, so null alone does not say
            // which case happened.
            return null;
        }
    }
}
