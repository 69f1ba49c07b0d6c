/*
 * Reads and writes rows of the SOLLAZO_VIP table through the SQLServerHelper wrapper. SQL text is
 * built from the static column-name strings, and values are bound through one typed SqlParameter
 * builder per column. Add and Update emit one named placeholder for v_id and for each entry of
 * columns, and fill them from a model, turning Guid.Empty and DateTime.MinValue into database
 * NULL. The delete, lookup, scalar and existence methods accept caller-written where text plus
 * parameters, which GetParam can build with each column's declared SQL type. Each statement runs
 * either inside a caller's SqlTransaction or, when that is null, on a connection from
 * WebConnection.ConnectionString; DeleteList opens its own connection and transaction to remove
 * many keys as one batch.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Marriage_DBUtility;
namespace Marriage_DAL
{
	/// <summary>
	/// 数据访问类:SOLLAZO_VIP
	/// </summary>
    public class SOLLAZO_VIP_DAL : SqlPagingHandler
	{    
        #region SQL Table Params Function 获取参数对象
        public SqlParameter GetParam(string columnName, object value)
        {
            // Stays null only until a branch matches; the final else throws, so the method never
            // returns null.
            SqlParameter p = null;
            // Each branch compares against the static field rather than a literal, so the lookup
            // follows whatever string the field holds; branch order has no effect because all the
            // field values are distinct.
            if (SOLLAZO_VIP_DAL.v_id == columnName)
            {
                p = v_idParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_numberID == columnName)
            {
                p = v_numberIDParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_ruhueiriqi == columnName)
            {
                p = v_ruhueiriqiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_leixing == columnName)
            {
                p = v_leixingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_shenfenzheng == columnName)
            {
                p = v_shenfenzhengParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_xingming == columnName)
            {
                p = v_xingmingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_xingbie == columnName)
            {
                p = v_xingbieParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_chushengnianyue == columnName)
            {
                p = v_chushengnianyueParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_nianling == columnName)
            {
                p = v_nianlingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_shuxiang == columnName)
            {
                p = v_shuxiangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_xingzuo == columnName)
            {
                p = v_xingzuoParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_shengao == columnName)
            {
                p = v_shengaoParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_tizhong == columnName)
            {
                p = v_tizhongParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_tixing == columnName)
            {
                p = v_tixingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_xuexing == columnName)
            {
                p = v_xuexingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_jkzhuangkuang == columnName)
            {
                p = v_jkzhuangkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_xueli == columnName)
            {
                p = v_xueliParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_biyexuexiao == columnName)
            {
                p = v_biyexuexiaoParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhuanye == columnName)
            {
                p = v_zhuanyeParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_hyzhuangkuang == columnName)
            {
                p = v_hyzhuangkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zinvqingkuang == columnName)
            {
                p = v_zinvqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_minzu == columnName)
            {
                p = v_minzuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_yueshouru == columnName)
            {
                p = v_yueshouruParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhufangqingkuang == columnName)
            {
                p = v_zhufangqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_beicheqingkuang == columnName)
            {
                p = v_beicheqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_hujidi == columnName)
            {
                p = v_hujidiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_juzhudi == columnName)
            {
                p = v_juzhudiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_jiguan == columnName)
            {
                p = v_jiguanParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_hukou == columnName)
            {
                p = v_hukouParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_shifouxiyan == columnName)
            {
                p = v_shifouxiyanParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_shifouhejiu == columnName)
            {
                p = v_shifouhejiuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_jiatingchengyuan == columnName)
            {
                p = v_jiatingchengyuanParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhaopianshuoming == columnName)
            {
                p = v_zhaopianshuomingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_gongkaizhaopian == columnName)
            {
                p = v_gongkaizhaopianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhaopian == columnName)
            {
                p = v_zhaopianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_hueiyuanzhuangtai == columnName)
            {
                p = v_hueiyuanzhuangtaiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_chengxindu == columnName)
            {
                p = v_chengxinduParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_beizhu == columnName)
            {
                p = v_beizhuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_gongzuodidian == columnName)
            {
                p = v_gongzuodidianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhiye == columnName)
            {
                p = v_zhiyeParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhicheng == columnName)
            {
                p = v_zhichengParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_zhiwu == columnName)
            {
                p = v_zhiwuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_gongzuodanwei == columnName)
            {
                p = v_gongzuodanweiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_danweixingzhi == columnName)
            {
                p = v_danweixingzhiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_xingge == columnName)
            {
                p = v_xinggeParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_tcjzhengshu == columnName)
            {
                p = v_tcjzhengshuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_teshuyaoqiu == columnName)
            {
                p = v_teshuyaoqiuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dnianling == columnName)
            {
                p = v_dnianlingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dmnianling == columnName)
            {
                p = v_dmnianlingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dxnianling == columnName)
            {
                p = v_dxnianlingParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dshengao == columnName)
            {
                p = v_dshengaoParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dmshengao == columnName)
            {
                p = v_dmshengaoParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dxshengao == columnName)
            {
                p = v_dxshengaoParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dxueli == columnName)
            {
                p = v_dxueliParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dmxueli == columnName)
            {
                p = v_dmxueliParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dyueshouru == columnName)
            {
                p = v_dyueshouruParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dmyueshouru == columnName)
            {
                p = v_dmyueshouruParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dishyzhuangkuang == columnName)
            {
                p = v_dishyzhuangkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dhyzhuangkuang == columnName)
            {
                p = v_dhyzhuangkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_diszinvqingkuang == columnName)
            {
                p = v_diszinvqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dzinvqingkuang == columnName)
            {
                p = v_dzinvqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_diszhufangqingkuang == columnName)
            {
                p = v_diszhufangqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dzhufangqingkuang == columnName)
            {
                p = v_dzhufangqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_disbeicheqingkuang == columnName)
            {
                p = v_disbeicheqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dbeicheqingkuang == columnName)
            {
                p = v_dbeicheqingkuangParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_diszhiye == columnName)
            {
                p = v_diszhiyeParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dzhiye == columnName)
            {
                p = v_dzhiyeParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dishujidi == columnName)
            {
                p = v_dishujidiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dhujidi == columnName)
            {
                p = v_dhujidiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_disjuzhudi == columnName)
            {
                p = v_disjuzhudiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_djuzhudi == columnName)
            {
                p = v_djuzhudiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_disgongzuodidian == columnName)
            {
                p = v_disgongzuodidianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dgongzuodidian == columnName)
            {
                p = v_dgongzuodidianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_disshifouxiyan == columnName)
            {
                p = v_disshifouxiyanParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dshifouxiyan == columnName)
            {
                p = v_dshifouxiyanParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_disshifouhejiu == columnName)
            {
                p = v_disshifouhejiuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dshifouhejiu == columnName)
            {
                p = v_dshifouhejiuParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dianhua == columnName)
            {
                p = v_dianhuaParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_shouji == columnName)
            {
                p = v_shoujiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_tongxindizhi == columnName)
            {
                p = v_tongxindizhiParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_youbian == columnName)
            {
                p = v_youbianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_qqmsn == columnName)
            {
                p = v_qqmsnParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_dianziyoujian == columnName)
            {
                p = v_dianziyoujianParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_index == columnName)
            {
                p = v_indexParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_cemp == columnName)
            {
                p = v_cempParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_cdate == columnName)
            {
                p = v_cdateParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_uemp == columnName)
            {
                p = v_uempParam(value);
            }
            else if (SOLLAZO_VIP_DAL.v_udate == columnName)
            {
                p = v_udateParam(value);
            }
            else
            {
                // A null, misspelled or differently cased name, and any v_new* name, reaches this
                // branch and raises a base Exception that carries only a message.
                throw new Exception("列名无法找到对应的参数构造方法！");
            }

            return p;
        }
        /// <summary>
        /// Every builder from here on has the same shape: the parameter name is "@" plus the column
        /// name written as a literal, SourceColumn is taken from the static field, and value is
        /// stored exactly as given. No null mapping happens here; Add and Update convert Guid.Empty
        /// and DateTime.MinValue to DBNull before calling. Size 16 for UniqueIdentifier is the byte
        /// length of a GUID.
        /// </summary>
        private SqlParameter v_idParam(object value)
        {
            return new SqlParameter("@v_id", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_id, Value = value };
        }
        private SqlParameter v_numberIDParam(object value)
        {
            return new SqlParameter("@v_numberID", SqlDbType.NVarChar, 50) { SourceColumn = v_numberID, Value = value };
        }
        private SqlParameter v_ruhueiriqiParam(object value)
        {
            // DateTime parameters carry no explicit size. SQL Server's datetime type starts in
            // 1753, so a DateTime.MinValue (year 1) could not be stored; for that reason Add and
            // Update send NULL in its place.
            return new SqlParameter("@v_ruhueiriqi", SqlDbType.DateTime) { SourceColumn = v_ruhueiriqi, Value = value };
        }
        private SqlParameter v_leixingParam(object value)
        {
            return new SqlParameter("@v_leixing", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_leixing, Value = value };
        }
        private SqlParameter v_shenfenzhengParam(object value)
        {
            return new SqlParameter("@v_shenfenzheng", SqlDbType.NVarChar, 50) { SourceColumn = v_shenfenzheng, Value = value };
        }
        private SqlParameter v_xingmingParam(object value)
        {
            return new SqlParameter("@v_xingming", SqlDbType.NVarChar, 50) { SourceColumn = v_xingming, Value = value };
        }
        private SqlParameter v_xingbieParam(object value)
        {
            // The only two-character text column; the other NVarChar columns built here are 50 or
            // 255 characters, and for NVarChar Size counts characters, not bytes.
            return new SqlParameter("@v_xingbie", SqlDbType.NVarChar, 2) { SourceColumn = v_xingbie, Value = value };
        }
        private SqlParameter v_chushengnianyueParam(object value)
        {
            return new SqlParameter("@v_chushengnianyue", SqlDbType.DateTime) { SourceColumn = v_chushengnianyue, Value = value };
        }
        private SqlParameter v_nianlingParam(object value)
        {
            // Int parameters carry size 4, the byte width of a SQL int. Add and Update pass
            // integer model fields straight through, so 0 is stored as 0, not as NULL.
            return new SqlParameter("@v_nianling", SqlDbType.Int, 4) { SourceColumn = v_nianling, Value = value };
        }
        private SqlParameter v_shuxiangParam(object value)
        {
            return new SqlParameter("@v_shuxiang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_shuxiang, Value = value };
        }
        private SqlParameter v_xingzuoParam(object value)
        {
            return new SqlParameter("@v_xingzuo", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_xingzuo, Value = value };
        }
        private SqlParameter v_shengaoParam(object value)
        {
            return new SqlParameter("@v_shengao", SqlDbType.Int, 4) { SourceColumn = v_shengao, Value = value };
        }
        private SqlParameter v_tizhongParam(object value)
        {
            return new SqlParameter("@v_tizhong", SqlDbType.Int, 4) { SourceColumn = v_tizhong, Value = value };
        }
        private SqlParameter v_tixingParam(object value)
        {
            return new SqlParameter("@v_tixing", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_tixing, Value = value };
        }
        private SqlParameter v_xuexingParam(object value)
        {
            return new SqlParameter("@v_xuexing", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_xuexing, Value = value };
        }
        private SqlParameter v_jkzhuangkuangParam(object value)
        {
            return new SqlParameter("@v_jkzhuangkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_jkzhuangkuang, Value = value };
        }
        private SqlParameter v_xueliParam(object value)
        {
            return new SqlParameter("@v_xueli", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_xueli, Value = value };
        }
        private SqlParameter v_biyexuexiaoParam(object value)
        {
            return new SqlParameter("@v_biyexuexiao", SqlDbType.NVarChar, 50) { SourceColumn = v_biyexuexiao, Value = value };
        }
        private SqlParameter v_zhuanyeParam(object value)
        {
            return new SqlParameter("@v_zhuanye", SqlDbType.NVarChar, 50) { SourceColumn = v_zhuanye, Value = value };
        }
        private SqlParameter v_hyzhuangkuangParam(object value)
        {
            return new SqlParameter("@v_hyzhuangkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_hyzhuangkuang, Value = value };
        }
        private SqlParameter v_zinvqingkuangParam(object value)
        {
            return new SqlParameter("@v_zinvqingkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_zinvqingkuang, Value = value };
        }
        private SqlParameter v_minzuParam(object value)
        {
            return new SqlParameter("@v_minzu", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_minzu, Value = value };
        }
        private SqlParameter v_yueshouruParam(object value)
        {
            return new SqlParameter("@v_yueshouru", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_yueshouru, Value = value };
        }
        private SqlParameter v_zhufangqingkuangParam(object value)
        {
            return new SqlParameter("@v_zhufangqingkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_zhufangqingkuang, Value = value };
        }
        private SqlParameter v_beicheqingkuangParam(object value)
        {
            return new SqlParameter("@v_beicheqingkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_beicheqingkuang, Value = value };
        }
        private SqlParameter v_hujidiParam(object value)
        {
            return new SqlParameter("@v_hujidi", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_hujidi, Value = value };
        }
        private SqlParameter v_juzhudiParam(object value)
        {
            return new SqlParameter("@v_juzhudi", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_juzhudi, Value = value };
        }
        private SqlParameter v_jiguanParam(object value)
        {
            return new SqlParameter("@v_jiguan", SqlDbType.NVarChar, 50) { SourceColumn = v_jiguan, Value = value };
        }
        private SqlParameter v_hukouParam(object value)
        {
            return new SqlParameter("@v_hukou", SqlDbType.NVarChar, 50) { SourceColumn = v_hukou, Value = value };
        }
        private SqlParameter v_shifouxiyanParam(object value)
        {
            return new SqlParameter("@v_shifouxiyan", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_shifouxiyan, Value = value };
        }
        private SqlParameter v_shifouhejiuParam(object value)
        {
            return new SqlParameter("@v_shifouhejiu", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_shifouhejiu, Value = value };
        }
        private SqlParameter v_jiatingchengyuanParam(object value)
        {
            // One of the five 255-character text columns; the others are v_zhaopian, v_beizhu,
            // v_tcjzhengshu and v_teshuyaoqiu.
            return new SqlParameter("@v_jiatingchengyuan", SqlDbType.NVarChar, 255) { SourceColumn = v_jiatingchengyuan, Value = value };
        }
        private SqlParameter v_zhaopianshuomingParam(object value)
        {
            return new SqlParameter("@v_zhaopianshuoming", SqlDbType.NVarChar, 50) { SourceColumn = v_zhaopianshuoming, Value = value };
        }
        private SqlParameter v_gongkaizhaopianParam(object value)
        {
            // Bit parameters take the model's value as given; v_gongkaizhaopian is the only Bit
            // column outside the v_d and v_dis group further down.
            return new SqlParameter("@v_gongkaizhaopian", SqlDbType.Bit, 1) { SourceColumn = v_gongkaizhaopian, Value = value };
        }
        private SqlParameter v_zhaopianParam(object value)
        {
            return new SqlParameter("@v_zhaopian", SqlDbType.NVarChar, 255) { SourceColumn = v_zhaopian, Value = value };
        }
        private SqlParameter v_hueiyuanzhuangtaiParam(object value)
        {
            return new SqlParameter("@v_hueiyuanzhuangtai", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_hueiyuanzhuangtai, Value = value };
        }
        private SqlParameter v_chengxinduParam(object value)
        {
            return new SqlParameter("@v_chengxindu", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_chengxindu, Value = value };
        }
        private SqlParameter v_beizhuParam(object value)
        {
            return new SqlParameter("@v_beizhu", SqlDbType.NVarChar, 255) { SourceColumn = v_beizhu, Value = value };
        }
        private SqlParameter v_gongzuodidianParam(object value)
        {
            return new SqlParameter("@v_gongzuodidian", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_gongzuodidian, Value = value };
        }
        private SqlParameter v_zhiyeParam(object value)
        {
            return new SqlParameter("@v_zhiye", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_zhiye, Value = value };
        }
        private SqlParameter v_zhichengParam(object value)
        {
            return new SqlParameter("@v_zhicheng", SqlDbType.NVarChar, 50) { SourceColumn = v_zhicheng, Value = value };
        }
        private SqlParameter v_zhiwuParam(object value)
        {
            return new SqlParameter("@v_zhiwu", SqlDbType.NVarChar, 50) { SourceColumn = v_zhiwu, Value = value };
        }
        private SqlParameter v_gongzuodanweiParam(object value)
        {
            return new SqlParameter("@v_gongzuodanwei", SqlDbType.NVarChar, 50) { SourceColumn = v_gongzuodanwei, Value = value };
        }
        private SqlParameter v_danweixingzhiParam(object value)
        {
            return new SqlParameter("@v_danweixingzhi", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_danweixingzhi, Value = value };
        }
        private SqlParameter v_xinggeParam(object value)
        {
            return new SqlParameter("@v_xingge", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_xingge, Value = value };
        }
        private SqlParameter v_tcjzhengshuParam(object value)
        {
            return new SqlParameter("@v_tcjzhengshu", SqlDbType.NVarChar, 255) { SourceColumn = v_tcjzhengshu, Value = value };
        }
        private SqlParameter v_teshuyaoqiuParam(object value)
        {
            return new SqlParameter("@v_teshuyaoqiu", SqlDbType.NVarChar, 255) { SourceColumn = v_teshuyaoqiu, Value = value };
        }
        private SqlParameter v_dnianlingParam(object value)
        {
            // From here the v_d columns come in groups that open with a Bit flag. The flag for
            // nianling and shengao is followed by two Int columns (v_dm and v_dx); every other
            // flag is followed by one UniqueIdentifier column. In Add and Update the Int partners
            // pass through unchanged, while the UniqueIdentifier partners have Guid.Empty mapped
            // to NULL.
            return new SqlParameter("@v_dnianling", SqlDbType.Bit, 1) { SourceColumn = v_dnianling, Value = value };
        }
        private SqlParameter v_dmnianlingParam(object value)
        {
            return new SqlParameter("@v_dmnianling", SqlDbType.Int, 4) { SourceColumn = v_dmnianling, Value = value };
        }
        private SqlParameter v_dxnianlingParam(object value)
        {
            return new SqlParameter("@v_dxnianling", SqlDbType.Int, 4) { SourceColumn = v_dxnianling, Value = value };
        }
        private SqlParameter v_dshengaoParam(object value)
        {
            return new SqlParameter("@v_dshengao", SqlDbType.Bit, 1) { SourceColumn = v_dshengao, Value = value };
        }
        private SqlParameter v_dmshengaoParam(object value)
        {
            return new SqlParameter("@v_dmshengao", SqlDbType.Int, 4) { SourceColumn = v_dmshengao, Value = value };
        }
        private SqlParameter v_dxshengaoParam(object value)
        {
            return new SqlParameter("@v_dxshengao", SqlDbType.Int, 4) { SourceColumn = v_dxshengao, Value = value };
        }
        private SqlParameter v_dxueliParam(object value)
        {
            return new SqlParameter("@v_dxueli", SqlDbType.Bit, 1) { SourceColumn = v_dxueli, Value = value };
        }
        private SqlParameter v_dmxueliParam(object value)
        {
            return new SqlParameter("@v_dmxueli", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dmxueli, Value = value };
        }
        private SqlParameter v_dyueshouruParam(object value)
        {
            return new SqlParameter("@v_dyueshouru", SqlDbType.Bit, 1) { SourceColumn = v_dyueshouru, Value = value };
        }
        private SqlParameter v_dmyueshouruParam(object value)
        {
            return new SqlParameter("@v_dmyueshouru", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dmyueshouru, Value = value };
        }
        private SqlParameter v_dishyzhuangkuangParam(object value)
        {
            return new SqlParameter("@v_dishyzhuangkuang", SqlDbType.Bit, 1) { SourceColumn = v_dishyzhuangkuang, Value = value };
        }
        private SqlParameter v_dhyzhuangkuangParam(object value)
        {
            return new SqlParameter("@v_dhyzhuangkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dhyzhuangkuang, Value = value };
        }
        private SqlParameter v_diszinvqingkuangParam(object value)
        {
            return new SqlParameter("@v_diszinvqingkuang", SqlDbType.Bit, 1) { SourceColumn = v_diszinvqingkuang, Value = value };
        }
        private SqlParameter v_dzinvqingkuangParam(object value)
        {
            return new SqlParameter("@v_dzinvqingkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dzinvqingkuang, Value = value };
        }
        private SqlParameter v_diszhufangqingkuangParam(object value)
        {
            return new SqlParameter("@v_diszhufangqingkuang", SqlDbType.Bit, 1) { SourceColumn = v_diszhufangqingkuang, Value = value };
        }
        private SqlParameter v_dzhufangqingkuangParam(object value)
        {
            return new SqlParameter("@v_dzhufangqingkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dzhufangqingkuang, Value = value };
        }
        private SqlParameter v_disbeicheqingkuangParam(object value)
        {
            return new SqlParameter("@v_disbeicheqingkuang", SqlDbType.Bit, 1) { SourceColumn = v_disbeicheqingkuang, Value = value };
        }
        private SqlParameter v_dbeicheqingkuangParam(object value)
        {
            return new SqlParameter("@v_dbeicheqingkuang", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dbeicheqingkuang, Value = value };
        }
        private SqlParameter v_diszhiyeParam(object value)
        {
            return new SqlParameter("@v_diszhiye", SqlDbType.Bit, 1) { SourceColumn = v_diszhiye, Value = value };
        }
        private SqlParameter v_dzhiyeParam(object value)
        {
            return new SqlParameter("@v_dzhiye", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dzhiye, Value = value };
        }
        private SqlParameter v_dishujidiParam(object value)
        {
            return new SqlParameter("@v_dishujidi", SqlDbType.Bit, 1) { SourceColumn = v_dishujidi, Value = value };
        }
        private SqlParameter v_dhujidiParam(object value)
        {
            return new SqlParameter("@v_dhujidi", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dhujidi, Value = value };
        }
        private SqlParameter v_disjuzhudiParam(object value)
        {
            return new SqlParameter("@v_disjuzhudi", SqlDbType.Bit, 1) { SourceColumn = v_disjuzhudi, Value = value };
        }
        private SqlParameter v_djuzhudiParam(object value)
        {
            return new SqlParameter("@v_djuzhudi", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_djuzhudi, Value = value };
        }
        private SqlParameter v_disgongzuodidianParam(object value)
        {
            return new SqlParameter("@v_disgongzuodidian", SqlDbType.Bit, 1) { SourceColumn = v_disgongzuodidian, Value = value };
        }
        private SqlParameter v_dgongzuodidianParam(object value)
        {
            return new SqlParameter("@v_dgongzuodidian", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dgongzuodidian, Value = value };
        }
        private SqlParameter v_disshifouxiyanParam(object value)
        {
            return new SqlParameter("@v_disshifouxiyan", SqlDbType.Bit, 1) { SourceColumn = v_disshifouxiyan, Value = value };
        }
        private SqlParameter v_dshifouxiyanParam(object value)
        {
            return new SqlParameter("@v_dshifouxiyan", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dshifouxiyan, Value = value };
        }
        private SqlParameter v_disshifouhejiuParam(object value)
        {
            return new SqlParameter("@v_disshifouhejiu", SqlDbType.Bit, 1) { SourceColumn = v_disshifouhejiu, Value = value };
        }
        private SqlParameter v_dshifouhejiuParam(object value)
        {
            return new SqlParameter("@v_dshifouhejiu", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_dshifouhejiu, Value = value };
        }
        private SqlParameter v_dianhuaParam(object value)
        {
            return new SqlParameter("@v_dianhua", SqlDbType.NVarChar, 50) { SourceColumn = v_dianhua, Value = value };
        }
        private SqlParameter v_shoujiParam(object value)
        {
            return new SqlParameter("@v_shouji", SqlDbType.NVarChar, 50) { SourceColumn = v_shouji, Value = value };
        }
        private SqlParameter v_tongxindizhiParam(object value)
        {
            return new SqlParameter("@v_tongxindizhi", SqlDbType.NVarChar, 50) { SourceColumn = v_tongxindizhi, Value = value };
        }
        private SqlParameter v_youbianParam(object value)
        {
            return new SqlParameter("@v_youbian", SqlDbType.NVarChar, 50) { SourceColumn = v_youbian, Value = value };
        }
        private SqlParameter v_qqmsnParam(object value)
        {
            return new SqlParameter("@v_qqmsn", SqlDbType.NVarChar, 50) { SourceColumn = v_qqmsn, Value = value };
        }
        private SqlParameter v_dianziyoujianParam(object value)
        {
            return new SqlParameter("@v_dianziyoujian", SqlDbType.NVarChar, 50) { SourceColumn = v_dianziyoujian, Value = value };
        }
        private SqlParameter v_indexParam(object value)
        {
            // Reachable only through GetParam: v_index is not in columns, so neither Add nor
            // Update binds or writes it.
            return new SqlParameter("@v_index", SqlDbType.Int, 4) { SourceColumn = v_index, Value = value };
        }
        private SqlParameter v_cempParam(object value)
        {
            // v_cemp and v_uemp are UniqueIdentifier, v_cdate and v_udate are DateTime. Update
            // rewrites all four from the model, so the model must carry the stored v_cemp and
            // v_cdate or those values are replaced, with empty ones becoming NULL.
            return new SqlParameter("@v_cemp", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_cemp, Value = value };
        }
        private SqlParameter v_cdateParam(object value)
        {
            return new SqlParameter("@v_cdate", SqlDbType.DateTime) { SourceColumn = v_cdate, Value = value };
        }
        private SqlParameter v_uempParam(object value)
        {
            return new SqlParameter("@v_uemp", SqlDbType.UniqueIdentifier, 16) { SourceColumn = v_uemp, Value = value };
        }
        private SqlParameter v_udateParam(object value)
        {
            return new SqlParameter("@v_udate", SqlDbType.DateTime) { SourceColumn = v_udate, Value = value };
        }
        #endregion

        #region SqlParameter 修改户籍地、工作地、居住地名称
        /// <summary>
        /// Public builders for four extra NVarChar parameters. None of the SQL built in this class
        /// refers to them, and GetParam cannot return them. No size is given, so ADO.NET infers the
        /// size from the value when the command runs.
        /// </summary>
        public SqlParameter v_newhujidiParam(object value)
        {
            return new SqlParameter("@v_newhujidi", SqlDbType.NVarChar) { SourceColumn = v_newhujidi, Value = value };
        }
        public SqlParameter v_newgongzuodidianParam(object value)
        {
            return new SqlParameter("@v_newgongzuodidian", SqlDbType.NVarChar) { SourceColumn = v_newgongzuodidian, Value = value };
        }
        public SqlParameter v_newjuzhudiParam(object value)
        {
            return new SqlParameter("@v_newjuzhudi", SqlDbType.NVarChar) { SourceColumn = v_newjuzhudi, Value = value };
        }
        public SqlParameter v_newtixingParam(object value)
        {
            return new SqlParameter("@v_newtixing", SqlDbType.NVarChar) { SourceColumn = v_newtixing, Value = value };
        }
        
        /// <summary>
        /// These names are const, unlike the static column fields below, so their values are
        /// compiled into any caller. They are also absent from GetParam, which throws for them.
        /// </summary>
        public const string v_newhujidi = "v_newhujidi";
        public const string v_newgongzuodidian = "v_newgongzuodidian";
        public const string v_newjuzhudi = "v_newjuzhudi";
        public const string v_newtixing = "v_newtixing";
        #endregion
        
		#region  Method 增删改方法

		public bool Add(Marriage_Model.SOLLAZO_VIP_Model model, SqlTransaction tran)
		{
			StringBuilder sql = new StringBuilder();
            sql.Append(string.Format("insert into {0}(", TableName));
            sql.Append(string.Format("{0},", v_id));
            // string.Join puts commas only between names, and the previous append already ends
            // with the comma after v_id, so the column list has no trailing comma.
            sql.Append(string.Join(",", columns));
            sql.Append(") values (");
            sql.Append(string.Format("@{0},", v_id));
            // The placeholder list uses a loop instead of string.Join because each name needs an @
            // prefix; the check against columns.Length - 1 leaves the last placeholder without a
            // comma so the list matches the column list one to one.
            for (int i = 0; i < columns.Length; i++)
            {
                sql.Append(string.Format("@{0}", columns[i]));
                if (i != columns.Length - 1)
                {
                    sql.Append(',');
                }
            }
            sql.Append(") ");
			// Guid fields equal to Guid.Empty and DateTime fields equal to DateTime.MinValue
			// become Convert.DBNull, so NULL is stored; the (object) cast gives both arms of the
			// conditional a common type. A model whose v_id is still Guid.Empty therefore inserts
			// NULL as the key. String, int and bool fields are passed unchanged. This array must
			// keep one entry for v_id and for each name in columns; a name added to columns
			// without an entry here leaves its placeholder undeclared and the insert fails.
			SqlParameter[] parameters = {
					v_idParam((model.v_id==Guid.Empty)?Convert.DBNull:(object)model.v_id),
					v_numberIDParam(model.v_numberID),
					v_ruhueiriqiParam((model.v_ruhueiriqi==DateTime.MinValue)?Convert.DBNull:(object)model.v_ruhueiriqi),
					v_leixingParam((model.v_leixing==Guid.Empty)?Convert.DBNull:(object)model.v_leixing),
					v_shenfenzhengParam(model.v_shenfenzheng),
					v_xingmingParam(model.v_xingming),
					v_xingbieParam(model.v_xingbie),
					v_chushengnianyueParam((model.v_chushengnianyue==DateTime.MinValue)?Convert.DBNull:(object)model.v_chushengnianyue),
					v_nianlingParam(model.v_nianling),
					v_shuxiangParam((model.v_shuxiang==Guid.Empty)?Convert.DBNull:(object)model.v_shuxiang),
					v_xingzuoParam((model.v_xingzuo==Guid.Empty)?Convert.DBNull:(object)model.v_xingzuo),
					v_shengaoParam(model.v_shengao),
					v_tizhongParam(model.v_tizhong),
					v_tixingParam((model.v_tixing==Guid.Empty)?Convert.DBNull:(object)model.v_tixing),
					v_xuexingParam((model.v_xuexing==Guid.Empty)?Convert.DBNull:(object)model.v_xuexing),
					v_jkzhuangkuangParam((model.v_jkzhuangkuang==Guid.Empty)?Convert.DBNull:(object)model.v_jkzhuangkuang),
					v_xueliParam((model.v_xueli==Guid.Empty)?Convert.DBNull:(object)model.v_xueli),
					v_biyexuexiaoParam(model.v_biyexuexiao),
					v_zhuanyeParam(model.v_zhuanye),
					v_hyzhuangkuangParam((model.v_hyzhuangkuang==Guid.Empty)?Convert.DBNull:(object)model.v_hyzhuangkuang),
					v_zinvqingkuangParam((model.v_zinvqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_zinvqingkuang),
					v_minzuParam((model.v_minzu==Guid.Empty)?Convert.DBNull:(object)model.v_minzu),
					v_yueshouruParam((model.v_yueshouru==Guid.Empty)?Convert.DBNull:(object)model.v_yueshouru),
					v_zhufangqingkuangParam((model.v_zhufangqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_zhufangqingkuang),
					v_beicheqingkuangParam((model.v_beicheqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_beicheqingkuang),
					v_hujidiParam((model.v_hujidi==Guid.Empty)?Convert.DBNull:(object)model.v_hujidi),
					v_juzhudiParam((model.v_juzhudi==Guid.Empty)?Convert.DBNull:(object)model.v_juzhudi),
					v_jiguanParam(model.v_jiguan),
					v_hukouParam(model.v_hukou),
					v_shifouxiyanParam((model.v_shifouxiyan==Guid.Empty)?Convert.DBNull:(object)model.v_shifouxiyan),
					v_shifouhejiuParam((model.v_shifouhejiu==Guid.Empty)?Convert.DBNull:(object)model.v_shifouhejiu),
					v_jiatingchengyuanParam(model.v_jiatingchengyuan),
					v_zhaopianshuomingParam(model.v_zhaopianshuoming),
					v_gongkaizhaopianParam(model.v_gongkaizhaopian),
					v_zhaopianParam(model.v_zhaopian),
					v_hueiyuanzhuangtaiParam((model.v_hueiyuanzhuangtai==Guid.Empty)?Convert.DBNull:(object)model.v_hueiyuanzhuangtai),
					v_chengxinduParam((model.v_chengxindu==Guid.Empty)?Convert.DBNull:(object)model.v_chengxindu),
					v_beizhuParam(model.v_beizhu),
					v_gongzuodidianParam((model.v_gongzuodidian==Guid.Empty)?Convert.DBNull:(object)model.v_gongzuodidian),
					v_zhiyeParam((model.v_zhiye==Guid.Empty)?Convert.DBNull:(object)model.v_zhiye),
					v_zhichengParam(model.v_zhicheng),
					v_zhiwuParam(model.v_zhiwu),
					v_gongzuodanweiParam(model.v_gongzuodanwei),
					v_danweixingzhiParam((model.v_danweixingzhi==Guid.Empty)?Convert.DBNull:(object)model.v_danweixingzhi),
					v_xinggeParam((model.v_xingge==Guid.Empty)?Convert.DBNull:(object)model.v_xingge),
					v_tcjzhengshuParam(model.v_tcjzhengshu),
					v_teshuyaoqiuParam(model.v_teshuyaoqiu),
					v_dnianlingParam(model.v_dnianling),
					v_dmnianlingParam(model.v_dmnianling),
					v_dxnianlingParam(model.v_dxnianling),
					v_dshengaoParam(model.v_dshengao),
					v_dmshengaoParam(model.v_dmshengao),
					v_dxshengaoParam(model.v_dxshengao),
					v_dxueliParam(model.v_dxueli),
					v_dmxueliParam((model.v_dmxueli==Guid.Empty)?Convert.DBNull:(object)model.v_dmxueli),
					v_dyueshouruParam(model.v_dyueshouru),
					v_dmyueshouruParam((model.v_dmyueshouru==Guid.Empty)?Convert.DBNull:(object)model.v_dmyueshouru),
					v_dishyzhuangkuangParam(model.v_dishyzhuangkuang),
					v_dhyzhuangkuangParam((model.v_dhyzhuangkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dhyzhuangkuang),
					v_diszinvqingkuangParam(model.v_diszinvqingkuang),
					v_dzinvqingkuangParam((model.v_dzinvqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dzinvqingkuang),
					v_diszhufangqingkuangParam(model.v_diszhufangqingkuang),
					v_dzhufangqingkuangParam((model.v_dzhufangqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dzhufangqingkuang),
					v_disbeicheqingkuangParam(model.v_disbeicheqingkuang),
					v_dbeicheqingkuangParam((model.v_dbeicheqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dbeicheqingkuang),
					v_diszhiyeParam(model.v_diszhiye),
					v_dzhiyeParam((model.v_dzhiye==Guid.Empty)?Convert.DBNull:(object)model.v_dzhiye),
					v_dishujidiParam(model.v_dishujidi),
					v_dhujidiParam((model.v_dhujidi==Guid.Empty)?Convert.DBNull:(object)model.v_dhujidi),
					v_disjuzhudiParam(model.v_disjuzhudi),
					v_djuzhudiParam((model.v_djuzhudi==Guid.Empty)?Convert.DBNull:(object)model.v_djuzhudi),
					v_disgongzuodidianParam(model.v_disgongzuodidian),
					v_dgongzuodidianParam((model.v_dgongzuodidian==Guid.Empty)?Convert.DBNull:(object)model.v_dgongzuodidian),
					v_disshifouxiyanParam(model.v_disshifouxiyan),
					v_dshifouxiyanParam((model.v_dshifouxiyan==Guid.Empty)?Convert.DBNull:(object)model.v_dshifouxiyan),
					v_disshifouhejiuParam(model.v_disshifouhejiu),
					v_dshifouhejiuParam((model.v_dshifouhejiu==Guid.Empty)?Convert.DBNull:(object)model.v_dshifouhejiu),
					v_dianhuaParam(model.v_dianhua),
					v_shoujiParam(model.v_shouji),
					v_tongxindizhiParam(model.v_tongxindizhi),
					v_youbianParam(model.v_youbian),
					v_qqmsnParam(model.v_qqmsn),
					v_dianziyoujianParam(model.v_dianziyoujian),
					v_cempParam((model.v_cemp==Guid.Empty)?Convert.DBNull:(object)model.v_cemp),
					v_cdateParam((model.v_cdate==DateTime.MinValue)?Convert.DBNull:(object)model.v_cdate),
					v_uempParam((model.v_uemp==Guid.Empty)?Convert.DBNull:(object)model.v_uemp),
					v_udateParam((model.v_udate==DateTime.MinValue)?Convert.DBNull:(object)model.v_udate)
            };
            // Receives the affected-row count reported by the helper; it starts at 0 so the test
            // below has a defined value.
            int l = 0;
            // The transaction decides the connection: with tran the command runs on the
            // transaction's connection and is committed or rolled back with it;
            // WebConnection.ConnectionString is used only when tran is null.
            if (tran != null)
            {
                l = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), parameters);
            }
            else
            {
                l = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), parameters);
            }
            // Only a positive affected-row count is reported as success.
            if (l > 0)
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// Overwrites every column in columns on the row whose v_id equals model.v_id, and returns
		/// true when the helper reports at least one affected row; a key that matches no row gives
		/// false. Nothing is merged with the stored values. Any field the model leaves at
		/// Guid.Empty or DateTime.MinValue becomes NULL, including v_cemp and v_cdate, so callers
		/// should load the full row into the model first. v_index is never touched.
		/// </summary>
		public bool Update(Marriage_Model.SOLLAZO_VIP_Model model, SqlTransaction tran)
		{
			StringBuilder sql = new StringBuilder();
            sql.Append(string.Format("update {0} set ", TableName));
            // Each entry becomes " name = @name ", with commas between entries. Example for the
            // first two: update SOLLAZO_VIP set  v_numberID = @v_numberID , v_ruhueiriqi =
            // @v_ruhueiriqi and so on.
            for (int i = 0; i < columns.Length; i++)
            {
                sql.Append(string.Format(" {0} = @{0} ", columns[i]));
                if (i != columns.Length - 1)
                {
                    sql.Append(',');
                }
            }
            // The key is matched through @v_id, bound from the first array entry. Guid.Empty is
            // mapped to NULL there, and under the default ANSI_NULLS setting "= NULL" matches no
            // row, so an empty key updates nothing and returns false.
            sql.Append(" where v_id=@v_id  ");
			// Uses the same mapping as Add, with one difference: here v_tongxindizhi is sent as
			// NULL when it equals string.Empty, whereas Add stores the empty string. The other
			// string fields pass through as they are.
			SqlParameter[] parameters = {
					v_idParam((model.v_id==Guid.Empty)?Convert.DBNull:(object)model.v_id),
					v_numberIDParam(model.v_numberID),
					v_ruhueiriqiParam((model.v_ruhueiriqi==DateTime.MinValue)?Convert.DBNull:(object)model.v_ruhueiriqi),
					v_leixingParam((model.v_leixing==Guid.Empty)?Convert.DBNull:(object)model.v_leixing),
					v_shenfenzhengParam(model.v_shenfenzheng),
					v_xingmingParam(model.v_xingming),
					v_xingbieParam(model.v_xingbie),
					v_chushengnianyueParam((model.v_chushengnianyue==DateTime.MinValue)?Convert.DBNull:(object)model.v_chushengnianyue),
					v_nianlingParam(model.v_nianling),
					v_shuxiangParam((model.v_shuxiang==Guid.Empty)?Convert.DBNull:(object)model.v_shuxiang),
					v_xingzuoParam((model.v_xingzuo==Guid.Empty)?Convert.DBNull:(object)model.v_xingzuo),
					v_shengaoParam(model.v_shengao),
					v_tizhongParam(model.v_tizhong),
					v_tixingParam((model.v_tixing==Guid.Empty)?Convert.DBNull:(object)model.v_tixing),
					v_xuexingParam((model.v_xuexing==Guid.Empty)?Convert.DBNull:(object)model.v_xuexing),
					v_jkzhuangkuangParam((model.v_jkzhuangkuang==Guid.Empty)?Convert.DBNull:(object)model.v_jkzhuangkuang),
					v_xueliParam((model.v_xueli==Guid.Empty)?Convert.DBNull:(object)model.v_xueli),
					v_biyexuexiaoParam(model.v_biyexuexiao),
					v_zhuanyeParam(model.v_zhuanye),
					v_hyzhuangkuangParam((model.v_hyzhuangkuang==Guid.Empty)?Convert.DBNull:(object)model.v_hyzhuangkuang),
					v_zinvqingkuangParam((model.v_zinvqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_zinvqingkuang),
					v_minzuParam((model.v_minzu==Guid.Empty)?Convert.DBNull:(object)model.v_minzu),
					v_yueshouruParam((model.v_yueshouru==Guid.Empty)?Convert.DBNull:(object)model.v_yueshouru),
					v_zhufangqingkuangParam((model.v_zhufangqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_zhufangqingkuang),
					v_beicheqingkuangParam((model.v_beicheqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_beicheqingkuang),
					v_hujidiParam((model.v_hujidi==Guid.Empty)?Convert.DBNull:(object)model.v_hujidi),
					v_juzhudiParam((model.v_juzhudi==Guid.Empty)?Convert.DBNull:(object)model.v_juzhudi),
					v_jiguanParam(model.v_jiguan),
					v_hukouParam(model.v_hukou),
					v_shifouxiyanParam((model.v_shifouxiyan==Guid.Empty)?Convert.DBNull:(object)model.v_shifouxiyan),
					v_shifouhejiuParam((model.v_shifouhejiu==Guid.Empty)?Convert.DBNull:(object)model.v_shifouhejiu),
					v_jiatingchengyuanParam(model.v_jiatingchengyuan),
					v_zhaopianshuomingParam(model.v_zhaopianshuoming),
					v_gongkaizhaopianParam(model.v_gongkaizhaopian),
					v_zhaopianParam(model.v_zhaopian),
					v_hueiyuanzhuangtaiParam((model.v_hueiyuanzhuangtai==Guid.Empty)?Convert.DBNull:(object)model.v_hueiyuanzhuangtai),
					v_chengxinduParam((model.v_chengxindu==Guid.Empty)?Convert.DBNull:(object)model.v_chengxindu),
					v_beizhuParam(model.v_beizhu),
					v_gongzuodidianParam((model.v_gongzuodidian==Guid.Empty)?Convert.DBNull:(object)model.v_gongzuodidian),
					v_zhiyeParam((model.v_zhiye==Guid.Empty)?Convert.DBNull:(object)model.v_zhiye),
					v_zhichengParam(model.v_zhicheng),
					v_zhiwuParam(model.v_zhiwu),
					v_gongzuodanweiParam(model.v_gongzuodanwei),
					v_danweixingzhiParam((model.v_danweixingzhi==Guid.Empty)?Convert.DBNull:(object)model.v_danweixingzhi),
					v_xinggeParam((model.v_xingge==Guid.Empty)?Convert.DBNull:(object)model.v_xingge),
					v_tcjzhengshuParam(model.v_tcjzhengshu),
					v_teshuyaoqiuParam(model.v_teshuyaoqiu),
					v_dnianlingParam(model.v_dnianling),
					v_dmnianlingParam(model.v_dmnianling),
					v_dxnianlingParam(model.v_dxnianling),
					v_dshengaoParam(model.v_dshengao),
					v_dmshengaoParam(model.v_dmshengao),
					v_dxshengaoParam(model.v_dxshengao),
					v_dxueliParam(model.v_dxueli),
					v_dmxueliParam((model.v_dmxueli==Guid.Empty)?Convert.DBNull:(object)model.v_dmxueli),
					v_dyueshouruParam(model.v_dyueshouru),
					v_dmyueshouruParam((model.v_dmyueshouru==Guid.Empty)?Convert.DBNull:(object)model.v_dmyueshouru),
					v_dishyzhuangkuangParam(model.v_dishyzhuangkuang),
					v_dhyzhuangkuangParam((model.v_dhyzhuangkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dhyzhuangkuang),
					v_diszinvqingkuangParam(model.v_diszinvqingkuang),
					v_dzinvqingkuangParam((model.v_dzinvqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dzinvqingkuang),
					v_diszhufangqingkuangParam(model.v_diszhufangqingkuang),
					v_dzhufangqingkuangParam((model.v_dzhufangqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dzhufangqingkuang),
					v_disbeicheqingkuangParam(model.v_disbeicheqingkuang),
					v_dbeicheqingkuangParam((model.v_dbeicheqingkuang==Guid.Empty)?Convert.DBNull:(object)model.v_dbeicheqingkuang),
					v_diszhiyeParam(model.v_diszhiye),
					v_dzhiyeParam((model.v_dzhiye==Guid.Empty)?Convert.DBNull:(object)model.v_dzhiye),
					v_dishujidiParam(model.v_dishujidi),
					v_dhujidiParam((model.v_dhujidi==Guid.Empty)?Convert.DBNull:(object)model.v_dhujidi),
					v_disjuzhudiParam(model.v_disjuzhudi),
					v_djuzhudiParam((model.v_djuzhudi==Guid.Empty)?Convert.DBNull:(object)model.v_djuzhudi),
					v_disgongzuodidianParam(model.v_disgongzuodidian),
					v_dgongzuodidianParam((model.v_dgongzuodidian==Guid.Empty)?Convert.DBNull:(object)model.v_dgongzuodidian),
					v_disshifouxiyanParam(model.v_disshifouxiyan),
					v_dshifouxiyanParam((model.v_dshifouxiyan==Guid.Empty)?Convert.DBNull:(object)model.v_dshifouxiyan),
					v_disshifouhejiuParam(model.v_disshifouhejiu),
					v_dshifouhejiuParam((model.v_dshifouhejiu==Guid.Empty)?Convert.DBNull:(object)model.v_dshifouhejiu),
					v_dianhuaParam(model.v_dianhua),
					v_shoujiParam(model.v_shouji),
					v_tongxindizhiParam((model.v_tongxindizhi==string.Empty)?Convert.DBNull:model.v_tongxindizhi),
					v_youbianParam(model.v_youbian),
					v_qqmsnParam(model.v_qqmsn),
					v_dianziyoujianParam(model.v_dianziyoujian),
					v_cempParam((model.v_cemp==Guid.Empty)?Convert.DBNull:(object)model.v_cemp),
					v_cdateParam((model.v_cdate==DateTime.MinValue)?Convert.DBNull:(object)model.v_cdate),
					v_uempParam((model.v_uemp==Guid.Empty)?Convert.DBNull:(object)model.v_uemp),
					v_udateParam((model.v_udate==DateTime.MinValue)?Convert.DBNull:(object)model.v_udate)
            };
            int l = 0;
            // Same connection choice as Add: the caller's transaction when given, otherwise a
            // connection from WebConnection.ConnectionString.
            if (tran != null)
            {
                l = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), parameters);
            }
            else
            {
                l = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), parameters);
            }
            if (l > 0)
            {
                return true;
            }
            return false;
        }

		
		/// <summary>
		/// Convenience overload that deletes outside any transaction, on a connection from
		/// WebConnection.ConnectionString.
		/// </summary>
		public bool DeleteItem(Guid key)
		{
            return DeleteItem(key, null);
		}

        /// <summary>
        /// Deletes the row whose v_id equals key and reports whether the helper counted at least
        /// one affected row. Unlike Add and Update, key is bound as given, so Guid.Empty is
        /// compared as a real value, not as NULL. DeleteList calls this once per key, passing its
        /// own transaction.
        /// </summary>
        public bool DeleteItem(Guid key, SqlTransaction tran)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(string.Format("delete from {0} ", TableName));
            // Produces " where v_id=@v_id ", taking both the column name and the placeholder name
            // from the same field so they stay aligned.
            sql.Append(string.Format(" where {0}=@{0} ", v_id));
			SqlParameter[] parameters = {
					v_idParam(key)
            };
            int l = 0;
            if (tran != null)
            {
                l = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), parameters);
            }
            else
            {
                l = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), parameters);
            }
            if (l > 0)
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// Deletes each key inside one transaction on a new connection and returns how many deletes
		/// removed a row. A key that matches nothing is skipped without undoing the others, and a
		/// repeated key counts once because its second delete finds no row. Example: keys {A, A,
		/// B}, with rows A and B present, returns 2. Any exception, including a FormatException
		/// from a malformed key string, rolls back every delete in the batch and is thrown on to
		/// the caller.
		/// </summary>
		public int DeleteList(string[] keys)
		{
			int l = 0;
			// The using block closes the connection on every path, after the commit or the
			// rollback has run.
			using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
				
			    // The transaction belongs to this connection; passing it to DeleteItem makes each
			    // delete run here instead of on a connection of its own.
			    SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // An empty array commits an empty transaction and returns 0; a null array
                    // throws inside the try and so takes the rollback path.
                    foreach(string key in keys)
                    {
                        // new Guid(key) accepts the standard textual GUID formats and throws for
                        // anything else, and throws for a null entry; either exception aborts the
                        // whole batch.
                        if (DeleteItem(new Guid(key), tran))
                        {
                            l++;
                        }
                    }
                    // Reached only after every key has been processed without an exception, so the
                    // batch is applied completely or not at all.
                    tran.Commit();
                }
                catch (Exception E)
                {
                    // The rollback is wrapped so that a failure while rolling back does not
                    // replace the exception that caused it.
                    try
                    {
                        tran.Rollback();
                    }
                    catch { }
                    throw E;
                }
            }
            return l;			
		}

        public int DeleteWhereData(string where, SqlTransaction tran, params SqlParameter[] param)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(string.Format("delete from {0} ", TableName));
            sql.Append(string.Format(" where {0} ", where));
            int l = 0;
            // The branches are in the opposite order from Add, but the rule is the same: no
            // transaction means a connection from WebConnection.ConnectionString.
            if (tran == null)
            {
                l = SQLServerHelper.ExecuteNonQuery(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), param);
            }
            else
            {
                l = SQLServerHelper.ExecuteNonQuery(tran, CommandType.Text, sql.ToString(), param);
            }
            // Unlike Add, Update and DeleteItem, the raw count is returned, so callers can tell
            // how many rows the condition removed.
            return l;
        }
        
        /// <summary>
        /// Overload without a transaction; because the last parameter is params, callers can list
        /// SqlParameters directly or pass none.
        /// </summary>
        public int DeleteWhereData(string where, params SqlParameter[] param)
        {
            return DeleteWhereData(where, null, param);
        }

		#endregion

        #region ExecuteScalar
        /// <summary>
        /// Runs arbitrary SQL text and returns the first value the helper reports, inside tran when
        /// given or on a WebConnection.ConnectionString connection otherwise. Nothing ties the text
        /// to SOLLAZO_VIP.
        /// </summary>
        public object ExecuteScalar(string sql, SqlTransaction tran, params SqlParameter[] commandParameters)
        {
            if (tran != null)
            {
                return SQLServerHelper.ExecuteScalar(tran, CommandType.Text, sql, commandParameters);
            }
            else
            {
                return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, commandParameters);
            }
        }
        /// <summary>
        /// Same as the method above, but runs against a connection string the caller supplies and
        /// takes no transaction. A call whose second argument is a string picks this overload,
        /// because a string cannot convert to SqlTransaction.
        /// </summary>
        public object ExecuteScalar(string ConnectionString, string sql, params SqlParameter[] commandParameters)
        {
            return SQLServerHelper.ExecuteScalar(ConnectionString, CommandType.Text, sql, commandParameters);
        }
        #endregion

		#region   ExistsItem    方法

        /// <summary>
        /// Reads without a transaction and passes string.Empty as order, so no Order by is added
        /// and rows come back in no guaranteed order.
        /// </summary>
        public DataTable GetWhereData(string where, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, string.Empty, commandParameters);
        }
        /// <summary>
        /// Reads without a transaction; order is inserted after "Order by" as written, so it may
        /// name several columns and directions.
        /// </summary>
        public DataTable GetWhereData(string where, string order, params SqlParameter[] commandParameters)
        {
            return GetWhereData(null, where, order, commandParameters);
        }
        public DataTable GetWhereData(SqlTransaction tran, string where, string order, params SqlParameter[] commandParameters)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(string.Format(" Select {0},{1}", v_id, string.Join(",", columns)));
            // v_index is appended on its own because it is not in columns; this is where it is
            // read back, although Add and Update never write it.
            sql.Append(string.Format(",{0}", v_index));
            sql.Append(string.Format(" From {0} ", TableName));
            if (where != string.Empty)
            {
                sql.Append(string.Format(" Where {0} ", where));
            }
            if (order != string.Empty)
            {
                sql.Append(string.Format(" Order by {0} ", order));
            }
            DataTable dt = null;
            // Returns whatever table the helper builds, from the caller's transaction when given,
            // otherwise from a connection on WebConnection.ConnectionString.
            if (tran == null)
            {
                dt = SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql.ToString(), commandParameters);
            }
            else
            {
                dt = SQLServerHelper.DataTable(tran, CommandType.Text, sql.ToString(), commandParameters);
            }
            return dt;
        }

        /// <summary>
        /// Delegates to the inherited FastPageInfo, passing v_id as the key column, this table's
        /// name and a connection from WebConnection.ConnectionString; count receives whatever that
        /// method writes.
        /// </summary>
        public DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return FastPageInfo(WebConnection.ConnectionString, v_id, TableName, pageindex, pagesize, query, out count);
        }
        /// <summary>
        /// Pages the result of caller-supplied SQL through the inherited CursorPageInfo on a
        /// WebConnection.ConnectionString connection; both out values are set by that method.
        /// </summary>
        public DataTable CursorPageingQuery(string execSql, int pageindex, int pagesize, out int pageCount, out int recoredcount)
        {
            return CursorPageInfo(WebConnection.ConnectionString, execSql, pageindex, pagesize, out pageCount, out recoredcount);
        }
        public bool isExist(string where, params SqlParameter[] param)
        {
            string sql = string.Format("Select 1 Where Exists (Select 1 From {0} where {1})", TableName, where);
            // The outer select yields one row holding 1 when a match exists and no row otherwise;
            // only a non-null scalar from the helper is treated as true.
            if (SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, sql, param) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the SQL text and parameter list produced by the MyQuery object on a
        /// WebConnection.ConnectionString connection; that text need not target SOLLAZO_VIP.
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
        /// <summary>
        /// Runs SQL text with no parameters, so any values it compares against must already be
        /// written into the text.
        /// </summary>
        public DataTable QueryData(string sql)
        {
            return SQLServerHelper.DataTable(WebConnection.ConnectionString, CommandType.Text, sql);
        }
        /// <summary>
        /// Scalar counterpart of QueryData(MyQuery), returning the first value the helper reports
        /// for the query's SQL and parameters.
        /// </summary>
        public object QueryScalarData(MyQuery query)
        {
            return SQLServerHelper.ExecuteScalar(WebConnection.ConnectionString, CommandType.Text, query.ToSql(), query.ToParameter().ToArray());
        }
		#endregion

        #region Columns 列名
        public static string TableName = "SOLLAZO_VIP";
        /// <summary>
        /// The key column: Add writes it separately, every where clause built in this class
        /// compares against it, and it is kept out of columns so Update never changes it.
        /// </summary>
        public static string v_id = "v_id";
        public static string v_numberID = "v_numberID";
        public static string v_ruhueiriqi = "v_ruhueiriqi";
        public static string v_leixing = "v_leixing";
        public static string v_shenfenzheng = "v_shenfenzheng";
        public static string v_xingming = "v_xingming";
        public static string v_xingbie = "v_xingbie";
        public static string v_chushengnianyue = "v_chushengnianyue";
        public static string v_nianling = "v_nianling";
        public static string v_shuxiang = "v_shuxiang";
        public static string v_xingzuo = "v_xingzuo";
        public static string v_shengao = "v_shengao";
        public static string v_tizhong = "v_tizhong";
        public static string v_tixing = "v_tixing";
        public static string v_xuexing = "v_xuexing";
        public static string v_jkzhuangkuang = "v_jkzhuangkuang";
        public static string v_xueli = "v_xueli";
        public static string v_biyexuexiao = "v_biyexuexiao";
        public static string v_zhuanye = "v_zhuanye";
        public static string v_hyzhuangkuang = "v_hyzhuangkuang";
        public static string v_zinvqingkuang = "v_zinvqingkuang";
        public static string v_minzu = "v_minzu";
        public static string v_yueshouru = "v_yueshouru";
        public static string v_zhufangqingkuang = "v_zhufangqingkuang";
        public static string v_beicheqingkuang = "v_beicheqingkuang";
        public static string v_hujidi = "v_hujidi";
        public static string v_juzhudi = "v_juzhudi";
        public static string v_jiguan = "v_jiguan";
        public static string v_hukou = "v_hukou";
        public static string v_shifouxiyan = "v_shifouxiyan";
        public static string v_shifouhejiu = "v_shifouhejiu";
        public static string v_jiatingchengyuan = "v_jiatingchengyuan";
        public static string v_zhaopianshuoming = "v_zhaopianshuoming";
        public static string v_gongkaizhaopian = "v_gongkaizhaopian";
        public static string v_zhaopian = "v_zhaopian";
        public static string v_hueiyuanzhuangtai = "v_hueiyuanzhuangtai";
        public static string v_chengxindu = "v_chengxindu";
        public static string v_beizhu = "v_beizhu";
        public static string v_gongzuodidian = "v_gongzuodidian";
        public static string v_zhiye = "v_zhiye";
        public static string v_zhicheng = "v_zhicheng";
        public static string v_zhiwu = "v_zhiwu";
        public static string v_gongzuodanwei = "v_gongzuodanwei";
        public static string v_danweixingzhi = "v_danweixingzhi";
        public static string v_xingge = "v_xingge";
        public static string v_tcjzhengshu = "v_tcjzhengshu";
        public static string v_teshuyaoqiu = "v_teshuyaoqiu";
        public static string v_dnianling = "v_dnianling";
        public static string v_dmnianling = "v_dmnianling";
        public static string v_dxnianling = "v_dxnianling";
        public static string v_dshengao = "v_dshengao";
        public static string v_dmshengao = "v_dmshengao";
        public static string v_dxshengao = "v_dxshengao";
        public static string v_dxueli = "v_dxueli";
        public static string v_dmxueli = "v_dmxueli";
        public static string v_dyueshouru = "v_dyueshouru";
        public static string v_dmyueshouru = "v_dmyueshouru";
        public static string v_dishyzhuangkuang = "v_dishyzhuangkuang";
        public static string v_dhyzhuangkuang = "v_dhyzhuangkuang";
        public static string v_diszinvqingkuang = "v_diszinvqingkuang";
        public static string v_dzinvqingkuang = "v_dzinvqingkuang";
        public static string v_diszhufangqingkuang = "v_diszhufangqingkuang";
        public static string v_dzhufangqingkuang = "v_dzhufangqingkuang";
        public static string v_disbeicheqingkuang = "v_disbeicheqingkuang";
        public static string v_dbeicheqingkuang = "v_dbeicheqingkuang";
        public static string v_diszhiye = "v_diszhiye";
        public static string v_dzhiye = "v_dzhiye";
        public static string v_dishujidi = "v_dishujidi";
        public static string v_dhujidi = "v_dhujidi";
        public static string v_disjuzhudi = "v_disjuzhudi";
        public static string v_djuzhudi = "v_djuzhudi";
        public static string v_disgongzuodidian = "v_disgongzuodidian";
        public static string v_dgongzuodidian = "v_dgongzuodidian";
        public static string v_disshifouxiyan = "v_disshifouxiyan";
        public static string v_dshifouxiyan = "v_dshifouxiyan";
        public static string v_disshifouhejiu = "v_disshifouhejiu";
        public static string v_dshifouhejiu = "v_dshifouhejiu";
        public static string v_dianhua = "v_dianhua";
        public static string v_shouji = "v_shouji";
        public static string v_tongxindizhi = "v_tongxindizhi";
        public static string v_youbian = "v_youbian";
        public static string v_qqmsn = "v_qqmsn";
        public static string v_dianziyoujian = "v_dianziyoujian";
        /// <summary>
        /// Not in columns, so Add and Update leave its value to the database; GetWhereData reads it
        /// back, and GetParam can still build a parameter for it.
        /// </summary>
        public static string v_index = "v_index";
        public static string v_cemp = "v_cemp";
        public static string v_cdate = "v_cdate";
        public static string v_uemp = "v_uemp";
        public static string v_udate = "v_udate";

        /// <summary>
        /// Instance array of every column that Add inserts and Update sets, in the order both the
        /// column list and the placeholder list use; it excludes v_id and v_index. Its initializer
        /// reads the static fields, which are already set before any instance exists. The array is
        /// public and mutable, and each write method reads it afresh, so changing it on one
        /// instance changes the SQL that instance produces. Every name still needs a matching entry
        /// in the parameter arrays of Add and Update.
        /// </summary>
        public string[] columns = new string[] {
            v_numberID, v_ruhueiriqi, v_leixing, v_shenfenzheng, v_xingming, v_xingbie, v_chushengnianyue, v_nianling,
            v_shuxiang, v_xingzuo, v_shengao, v_tizhong, v_tixing, v_xuexing, v_jkzhuangkuang, v_xueli,
            v_biyexuexiao, v_zhuanye, v_hyzhuangkuang, v_zinvqingkuang, v_minzu, v_yueshouru, v_zhufangqingkuang, v_beicheqingkuang,
            v_hujidi, v_juzhudi, v_jiguan, v_hukou, v_shifouxiyan, v_shifouhejiu, v_jiatingchengyuan, v_zhaopianshuoming,
            v_gongkaizhaopian, v_zhaopian, v_hueiyuanzhuangtai, v_chengxindu, v_beizhu, v_gongzuodidian, v_zhiye, v_zhicheng,
            v_zhiwu, v_gongzuodanwei, v_danweixingzhi, v_xingge, v_tcjzhengshu, v_teshuyaoqiu, v_dnianling, v_dmnianling,
            v_dxnianling, v_dshengao, v_dmshengao, v_dxshengao, v_dxueli, v_dmxueli, v_dyueshouru, v_dmyueshouru,
            v_dishyzhuangkuang, v_dhyzhuangkuang, v_diszinvqingkuang, v_dzinvqingkuang, v_diszhufangqingkuang, v_dzhufangqingkuang, v_disbeicheqingkuang, v_dbeicheqingkuang,
            v_diszhiye, v_dzhiye, v_dishujidi, v_dhujidi, v_disjuzhudi, v_djuzhudi, v_disgongzuodidian, v_dgongzuodidian,
            v_disshifouxiyan, v_dshifouxiyan, v_disshifouhejiu, v_dshifouhejiu, v_dianhua, v_shouji, v_tongxindizhi, v_youbian,
            v_qqmsn, v_dianziyoujian, v_cemp, v_cdate, v_uemp, v_udate
        };
        #endregion
	}
}
