/*
 * Manages member records: it passes queries, paging, deletes and existence checks to a single
 * data-access object held in the service field, and it converts result rows into SOLLAZO_VIP_Model
 * objects. Add and Update that take a Guid list open their own connection and transaction. They
 * write the member row first and then one SOLLAZO_VIP_AiHao link row per Guid. They commit only if
 * every write reports success, and otherwise roll back and return false. Login is checked by
 * reading an encrypted cookie and testing whether any member row has that value in the column
 * named by SOLLAZO_VIP_DAL.v_shouji.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_Model;

namespace Marriage_BLL
{
    /// <summary>
    /// 业务逻辑类N25175_VIP 的摘要说明
    /// </summary>
    public class SOLLAZO_VIP_BLL
    {
        /// <summary>
        /// Each BLL instance creates its own data-access object, and every database call in this
        /// class goes through it, so the class keeps no other state between calls.
        /// </summary>
        private readonly SOLLAZO_VIP_DAL service = new SOLLAZO_VIP_DAL();
        public SOLLAZO_VIP_BLL()
        { }
        #region 功能编号
        /// <summary>
        /// 查询
        /// </summary>
        public static readonly string VIPQuery = "4df3df47-c04a-4ee4-8618-85a5336e3830";
        /// <summary>
        /// 全部查询
        /// </summary>
        public static readonly string VIPAllQuery = "aa042bf3-5c67-447f-84a8-939b9a38ddd2";
        /// <summary>
        /// 添加
        /// </summary>
        public static readonly string VIPAdd = "7e5bea46-7930-4483-a803-acf8528d7b6e";
        /// <summary>
        /// 详细
        /// </summary>
        public static readonly string VIPShow = "37f4357a-c4f2-47bf-ae34-88e0b7b6e2af";
        /// <summary>
        /// 所有信息查看
        /// </summary>
        public static readonly string VIPAllShow = "170c44c9-f571-4687-9fd3-d19455a97b0f";
        /// <summary>
        /// 删除
        /// </summary>
        public static readonly string VIPDelete = "dd9e2ff2-be20-4538-9efc-fae7f4d5edc5";
        /// <summary>
        /// 修改
        /// </summary>
        public static readonly string VIPEdit = "fcc790c1-59a4-4a92-a91b-6713500e3e21";
        #endregion
        #region cookies名字
        /// <summary>
        /// 会员登录名
        /// </summary>
        public static readonly string cookie = "SOLLAZO_VIP_LOGIN";
        #endregion
        #region 登录中发的短信验证
        /// <summary>
        /// 发短信矩形框高度
        /// </summary>
        public static readonly int height = 200;
        /// <summary>
        /// 发短信矩形框宽度
        /// </summary>
        public static readonly int width = 310;
        #endregion
        /// <summary>
        /// Reads the encrypted cookie named by the cookie field. A null or empty value means not
        /// logged in, so false is returned without touching the database. Otherwise the result is
        /// whatever isExist reports for the column named by SOLLAZO_VIP_DAL.v_shouji. For example,
        /// a cookie value of "abc" becomes a filter on that column with a parameter whose value is
        /// "abc".
        /// </summary>
        public bool isLogin()
        {
            string value = Marriage_Common.CookieEncrypt.GetEncryptedCookieValue(SOLLAZO_VIP_BLL.cookie);
            // Both checks are needed because the cookie helper can yield either null or an empty
            // string, and an empty value must not reach the existence query.
            if (value != null && value != "")
            {
                return isExist(SOLLAZO_VIP_DAL.v_shouji, value);
            }
            return false;
        }

        /// <summary>
        /// Passes straight to the data-access object so that callers build parameters the same way
        /// as the filters inside this class.
        /// </summary>
        public SqlParameter GetParam(string ColumnName, object value)
        {
            return service.GetParam(ColumnName, value);
        }
        #region 添加方法
        /// <summary>
        /// Inserts a member and its link rows as one unit. Each Guid in list yields one link row
        /// with a fresh va_id, va_ahid set to that Guid and va_vid set to model.v_id, so model.v_id
        /// must already hold the member's key. An empty list commits the member row alone. A null
        /// list throws inside the try, which leads to a rollback and a false result. Duplicate
        /// Guids each get their own row.
        /// </summary>
        public bool Add(SOLLAZO_VIP_Model model, List<Guid> list)
        {
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                // The same transaction is handed to the member insert and to every link insert, so
                // either all of them are committed or none are.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // The overload below writes the member row inside this transaction and does
                    // not commit.
                    if (Add(model, tran))
                    {
                        SOLLAZO_VIP_AiHao_BLL aihaoBLL = new SOLLAZO_VIP_AiHao_BLL();
                        foreach (Guid aihaoid in list)
                        {
                            SOLLAZO_VIP_AiHao_Model aihaoModel = new SOLLAZO_VIP_AiHao_Model();
                            // A new id is generated for every link row, so repeated calls never
                            // reuse a key from this method.
                            aihaoModel.va_id = Guid.NewGuid();
                            aihaoModel.va_ahid = aihaoid;
                            aihaoModel.va_vid = model.v_id;
                            if (!aihaoBLL.Add(aihaoModel, tran))
                            {
                                // A failed link insert undoes the member row as well. The using
                                // block then disposes the connection.
                                tran.Rollback(); return false;
                            }
                        }
                        // Reached only after the member row and every link row reported success.
                        tran.Commit();
                        return true;
                    }
                    else
                    { tran.Rollback(); return false; }
                }
                catch (Exception)
                {
                    // Rollback can itself throw, for example after Commit has failed and left the
                    // transaction unusable. The empty catch ensures the caller still gets false
                    // rather than an exception.
                    try
                    { tran.Rollback(); }
                    catch
                    {
                    }
                    // The exception is discarded, so callers cannot tell a thrown error from a
                    // write that returned false.
                    return false;
                }
            }
        }
        /// <summary>
        /// For callers that manage their own transaction. Nothing is committed or rolled back here,
        /// so the owner of tran must finish it.
        /// </summary>
        public bool Add(SOLLAZO_VIP_Model model, SqlTransaction tran)
        {
            return service.Add(model, tran);
        }

        #endregion
        #region 分页查询 SQLSERVER2005版
        /// <summary>
        /// The DAL fills count through the out parameter. No paging arithmetic is done at this
        /// level.
        /// </summary>
        public System.Data.DataTable PageingQuery(int pageindex, int pagesize, MyQuery query, out int count)
        {
            return service.PageingQuery(pageindex, pagesize, query, out count);
        }
        #endregion 分页查询

        /// <summary>
        /// Returns every row that matches the query, without paging.
        /// </summary>
        public DataTable QueryData(MyQuery query)
        {
            return service.QueryData(query);
        }
        /// <summary>
        /// The SQL text is passed to the DAL unchanged.
        /// </summary>
        public DataTable QueryData(string sql)
        {
            return service.QueryData(sql);
        }

        #region 光标分页
        /// <summary>
        /// Same as the five-argument overload, but the page count is computed and then dropped, and
        /// only the record count is returned.
        /// </summary>
        public System.Data.DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int recoredcount)
        {
            int PageCount;
            return CursorQueryData(pageindex, pagesize, query, out PageCount, out recoredcount);
        }
        /// <summary>
        /// Takes ready SQL text instead of a MyQuery. The page count is discarded here too.
        /// </summary>
        public System.Data.DataTable CursorQueryData(int pageindex, int pagesize, string sql, out int recoredcount)
        {
            int PageCount;
            return service.CursorPageingQuery(sql, pageindex, pagesize, out PageCount, out recoredcount);
        }
        public System.Data.DataTable CursorQueryData(int pageindex, int pagesize, MyQuery query, out int PageCount, out int recoredcount)
        {
            // query.ToSql() turns the query object into SQL text before paging, so a null query
            // throws a NullReferenceException here.
            return service.CursorPageingQuery(query.ToSql(), pageindex, pagesize, out PageCount, out recoredcount);
        }

        #endregion
        #region update修改

        /// <summary>
        /// Updates a member and replaces its whole set of link rows in one transaction: the member
        /// row is updated, every existing link row for model.v_id is deleted, and one row is
        /// inserted per Guid in list. An empty list leaves the member with no link rows. Any write
        /// that reports failure, and any exception, rolls back everything and returns false.
        /// </summary>
        public bool Update(SOLLAZO_VIP_Model model, List<Guid> list)
        {
            using (SqlConnection conn = new SqlConnection(WebConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    if (service.Update(model, tran))
                    {
                        SOLLAZO_VIP_AiHao_BLL aihaoBLL = new SOLLAZO_VIP_AiHao_BLL();
                        // Deleting must come before the inserts, or the old link rows would remain
                        // next to the new ones. The delete result is not checked, because a member
                        // with no link rows deletes nothing and that is not a failure.
                        aihaoBLL.DeleteVipAiHao(model.v_id, tran);
                        foreach (Guid aihaoid in list)
                        {
                            SOLLAZO_VIP_AiHao_Model aihaoModel = new SOLLAZO_VIP_AiHao_Model();
                            aihaoModel.va_id = Guid.NewGuid();
                            aihaoModel.va_ahid = aihaoid;
                            aihaoModel.va_vid = model.v_id;
                            if (!aihaoBLL.Add(aihaoModel, tran))
                            {
                                tran.Rollback(); return false;
                            }
                        }
                        // Commits only after the update, the delete and every insert have
                        // succeeded.
                        tran.Commit();
                        return true;
                    }
                    else
                    { tran.Rollback(); return false; }
                }
                catch (Exception)
                {
                    // As in Add, a failing rollback is swallowed so the method always ends with
                    // false on error.
                    try
                    { tran.Rollback(); }
                    catch
                    {
                    }
                    return false;
                }
            }
        }

        #endregion
        #region 根据keys删除相应行

        /// <summary>
        /// 根据表中主键删除指定行
        /// </summary>
        /// <param name="keys">一个数组，可以有一个也可以有多个;keys.length=1删除一行，keys.length&gt;1删除多行</param>
        /// <returns></returns>
        public int Delete(params string[] keys)
        {
            // One key deletes a single row and returns 1 or 0. Any other count, including an empty
            // array, goes to DeleteList, which returns its own count. A null array throws a
            // NullReferenceException on Length.
            if (keys.Length == 1)
            {
                // new Guid throws a FormatException when the key is not GUID text. The exception
                // is not caught here.
                if (!service.DeleteItem(new Guid(keys[0])))
                    return 0;
                return 1;

            }
            else
            {
                // Keys are passed as strings without parsing, so any validation is left to the
                // DAL.
                return service.DeleteList(keys);

            }

        }
        #endregion
        #region 用来检查某column是否有重复值
        /// <summary>
        /// 检查 某column是否有重复值
        /// </summary>
        /// <param name="columnName">要检查的字段名</param>
        /// <param name="value">要检查的字段的值</param>
        /// <returns></returns>
        public bool isExist(string columnName, object value)
        {
            // Builds a filter in which the parameter name matches the column name. For example,
            // columnName "x" gives "x = @x" with a parameter built by GetParam("x", value). The
            // column name is placed into the filter text as given.
            return service.isExist(string.Format("{0} = @{0}", columnName), service.GetParam(columnName, value));

        }

        #endregion

        #region  对数据库的操作

        /// <summary>
        /// 基于Key的查询
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public SOLLAZO_VIP_Model GetModel(Guid key)
        {
            // Filters on the key column named by SOLLAZO_VIP_DAL.v_id. No row gives null, exactly
            // one row gives a model, and more than one row throws, so callers must null-check but
            // can rely on a non-null result being unique.
            DataTable data = service.GetWhereData(string.Format("{0}=@{0}", SOLLAZO_VIP_DAL.v_id), service.GetParam(SOLLAZO_VIP_DAL.v_id, key));
            if (data.Rows.Count == 1)
            {
                return this.DataRowToModel(data.Rows[0]);
            }
            else if (data.Rows.Count < 1)
            {
                return null;
            }
            else
            {//>1
                throw new Exception("主键查询出现多个结果数据库设计有误！");
            }
        }
        #endregion

        #region 数据库和Model对象的转换DataRowToModel，DataTableToList
        /// <summary>
        /// A null row gives null. Otherwise each column is read with ToString, and DBNull turns
        /// into an empty string. Empty typed columns leave the model property at its default, and
        /// non-empty ones are parsed as Guid, DateTime or int. Text columns are copied as strings,
        /// so a database null becomes "". Every column named below must exist in the row, or the
        /// indexer throws an ArgumentException. Badly formatted text throws a FormatException from
        /// the parser.
        /// </summary>
        public SOLLAZO_VIP_Model DataRowToModel(DataRow row)
        {
            SOLLAZO_VIP_Model model = new SOLLAZO_VIP_Model();
            if (row != null)
            {
                // This empty check is what lets NULL key or reference columns through without a
                // Guid parse error.
                if (row["v_id"].ToString() != string.Empty)
                {
                    model.v_id = new Guid(row["v_id"].ToString());
                }
                // Plain text column: a database null becomes "" rather than null.
                model.v_numberID = row["v_numberID"].ToString();
                if (row["v_ruhueiriqi"].ToString() != string.Empty)
                {
                    // DateTime.Parse uses the current culture, so the stored text must match the
                    // server's date format.
                    model.v_ruhueiriqi = DateTime.Parse(row["v_ruhueiriqi"].ToString());
                }
                if (row["v_leixing"].ToString() != string.Empty)
                {
                    model.v_leixing = new Guid(row["v_leixing"].ToString());
                }
                model.v_shenfenzheng = row["v_shenfenzheng"].ToString();
                model.v_xingming = row["v_xingming"].ToString();
                model.v_xingbie = row["v_xingbie"].ToString();
                if (row["v_chushengnianyue"].ToString() != string.Empty)
                {
                    model.v_chushengnianyue = DateTime.Parse(row["v_chushengnianyue"].ToString());
                }
                if (row["v_nianling"].ToString() != string.Empty)
                {
                    // int.Parse rejects text such as "1.5" with a FormatException and out-of-range
                    // values with an OverflowException.
                    model.v_nianling = int.Parse(row["v_nianling"].ToString());
                }
                if (row["v_shuxiang"].ToString() != string.Empty)
                {
                    model.v_shuxiang = new Guid(row["v_shuxiang"].ToString());
                }
                if (row["v_xingzuo"].ToString() != string.Empty)
                {
                    model.v_xingzuo = new Guid(row["v_xingzuo"].ToString());
                }
                if (row["v_shengao"].ToString() != string.Empty)
                {
                    model.v_shengao = int.Parse(row["v_shengao"].ToString());
                }
                if (row["v_tizhong"].ToString() != string.Empty)
                {
                    model.v_tizhong = int.Parse(row["v_tizhong"].ToString());
                }
                if (row["v_tixing"].ToString() != string.Empty)
                {
                    model.v_tixing = new Guid(row["v_tixing"].ToString());
                }
                if (row["v_xuexing"].ToString() != string.Empty)
                {
                    model.v_xuexing = new Guid(row["v_xuexing"].ToString());
                }
                if (row["v_jkzhuangkuang"].ToString() != string.Empty)
                {
                    model.v_jkzhuangkuang = new Guid(row["v_jkzhuangkuang"].ToString());
                }
                if (row["v_xueli"].ToString() != string.Empty)
                {
                    model.v_xueli = new Guid(row["v_xueli"].ToString());
                }
                model.v_biyexuexiao = row["v_biyexuexiao"].ToString();
                model.v_zhuanye = row["v_zhuanye"].ToString();
                if (row["v_hyzhuangkuang"].ToString() != string.Empty)
                {
                    model.v_hyzhuangkuang = new Guid(row["v_hyzhuangkuang"].ToString());
                }
                if (row["v_zinvqingkuang"].ToString() != string.Empty)
                {
                    model.v_zinvqingkuang = new Guid(row["v_zinvqingkuang"].ToString());
                }
                if (row["v_minzu"].ToString() != string.Empty)
                {
                    model.v_minzu = new Guid(row["v_minzu"].ToString());
                }
                if (row["v_yueshouru"].ToString() != string.Empty)
                {
                    model.v_yueshouru = new Guid(row["v_yueshouru"].ToString());
                }
                if (row["v_zhufangqingkuang"].ToString() != string.Empty)
                {
                    model.v_zhufangqingkuang = new Guid(row["v_zhufangqingkuang"].ToString());
                }
                if (row["v_beicheqingkuang"].ToString() != string.Empty)
                {
                    model.v_beicheqingkuang = new Guid(row["v_beicheqingkuang"].ToString());
                }
                if (row["v_hujidi"].ToString() != string.Empty)
                {
                    model.v_hujidi = new Guid(row["v_hujidi"].ToString());
                }
                if (row["v_juzhudi"].ToString() != string.Empty)
                {
                    model.v_juzhudi = new Guid(row["v_juzhudi"].ToString());
                }
                model.v_jiguan = row["v_jiguan"].ToString();
                model.v_hukou = row["v_hukou"].ToString();
                if (row["v_shifouxiyan"].ToString() != string.Empty)
                {
                    model.v_shifouxiyan = new Guid(row["v_shifouxiyan"].ToString());
                }
                if (row["v_shifouhejiu"].ToString() != string.Empty)
                {
                    model.v_shifouhejiu = new Guid(row["v_shifouhejiu"].ToString());
                }
                model.v_jiatingchengyuan = row["v_jiatingchengyuan"].ToString();
                model.v_zhaopianshuoming = row["v_zhaopianshuoming"].ToString();
                // Flag columns count as true only for "1" or, ignoring case, "true". Any other
                // non-empty text, such as "0" or "False", sets false. For example, a bit column
                // whose ToString gives "True" is lowered to "true" and becomes true. An empty
                // value leaves the default.
                if (row["v_gongkaizhaopian"].ToString() != string.Empty)
                {
                    if ((row["v_gongkaizhaopian"].ToString() == "1") || (row["v_gongkaizhaopian"].ToString().ToLower() == "true"))
                    {
                        model.v_gongkaizhaopian = true;
                    }
                    else
                    {
                        model.v_gongkaizhaopian = false;
                    }
                }
                model.v_zhaopian = row["v_zhaopian"].ToString();
                if (row["v_hueiyuanzhuangtai"].ToString() != string.Empty)
                {
                    model.v_hueiyuanzhuangtai = new Guid(row["v_hueiyuanzhuangtai"].ToString());
                }
                if (row["v_chengxindu"].ToString() != string.Empty)
                {
                    model.v_chengxindu = new Guid(row["v_chengxindu"].ToString());
                }
                model.v_beizhu = row["v_beizhu"].ToString();
                if (row["v_gongzuodidian"].ToString() != string.Empty)
                {
                    model.v_gongzuodidian = new Guid(row["v_gongzuodidian"].ToString());
                }
                if (row["v_zhiye"].ToString() != string.Empty)
                {
                    model.v_zhiye = new Guid(row["v_zhiye"].ToString());
                }
                model.v_zhicheng = row["v_zhicheng"].ToString();
                model.v_zhiwu = row["v_zhiwu"].ToString();
                model.v_gongzuodanwei = row["v_gongzuodanwei"].ToString();
                if (row["v_danweixingzhi"].ToString() != string.Empty)
                {
                    model.v_danweixingzhi = new Guid(row["v_danweixingzhi"].ToString());
                }
                if (row["v_xingge"].ToString() != string.Empty)
                {
                    model.v_xingge = new Guid(row["v_xingge"].ToString());
                }
                model.v_tcjzhengshu = row["v_tcjzhengshu"].ToString();
                model.v_teshuyaoqiu = row["v_teshuyaoqiu"].ToString();
                // Uses the same true/false rule as v_gongkaizhaopian. The same rule applies to
                // every other v_d… flag column below.
                if (row["v_dnianling"].ToString() != string.Empty)
                {
                    if ((row["v_dnianling"].ToString() == "1") || (row["v_dnianling"].ToString().ToLower() == "true"))
                    {
                        model.v_dnianling = true;
                    }
                    else
                    {
                        model.v_dnianling = false;
                    }
                }
                if (row["v_dmnianling"].ToString() != string.Empty)
                {
                    // Parsed as an int, with the same exceptions as v_nianling.
                    model.v_dmnianling = int.Parse(row["v_dmnianling"].ToString());
                }
                if (row["v_dxnianling"].ToString() != string.Empty)
                {
                    model.v_dxnianling = int.Parse(row["v_dxnianling"].ToString());
                }
                if (row["v_dshengao"].ToString() != string.Empty)
                {
                    if ((row["v_dshengao"].ToString() == "1") || (row["v_dshengao"].ToString().ToLower() == "true"))
                    {
                        model.v_dshengao = true;
                    }
                    else
                    {
                        model.v_dshengao = false;
                    }
                }
                if (row["v_dmshengao"].ToString() != string.Empty)
                {
                    model.v_dmshengao = int.Parse(row["v_dmshengao"].ToString());
                }
                if (row["v_dxshengao"].ToString() != string.Empty)
                {
                    model.v_dxshengao = int.Parse(row["v_dxshengao"].ToString());
                }
                if (row["v_dxueli"].ToString() != string.Empty)
                {
                    if ((row["v_dxueli"].ToString() == "1") || (row["v_dxueli"].ToString().ToLower() == "true"))
                    {
                        model.v_dxueli = true;
                    }
                    else
                    {
                        model.v_dxueli = false;
                    }
                }
                if (row["v_dmxueli"].ToString() != string.Empty)
                {
                    model.v_dmxueli = new Guid(row["v_dmxueli"].ToString());
                }
                if (row["v_dyueshouru"].ToString() != string.Empty)
                {
                    if ((row["v_dyueshouru"].ToString() == "1") || (row["v_dyueshouru"].ToString().ToLower() == "true"))
                    {
                        model.v_dyueshouru = true;
                    }
                    else
                    {
                        model.v_dyueshouru = false;
                    }
                }
                if (row["v_dmyueshouru"].ToString() != string.Empty)
                {
                    model.v_dmyueshouru = new Guid(row["v_dmyueshouru"].ToString());
                }
                if (row["v_dishyzhuangkuang"].ToString() != string.Empty)
                {
                    if ((row["v_dishyzhuangkuang"].ToString() == "1") || (row["v_dishyzhuangkuang"].ToString().ToLower() == "true"))
                    {
                        model.v_dishyzhuangkuang = true;
                    }
                    else
                    {
                        model.v_dishyzhuangkuang = false;
                    }
                }
                if (row["v_dhyzhuangkuang"].ToString() != string.Empty)
                {
                    model.v_dhyzhuangkuang = new Guid(row["v_dhyzhuangkuang"].ToString());
                }
                if (row["v_diszinvqingkuang"].ToString() != string.Empty)
                {
                    if ((row["v_diszinvqingkuang"].ToString() == "1") || (row["v_diszinvqingkuang"].ToString().ToLower() == "true"))
                    {
                        model.v_diszinvqingkuang = true;
                    }
                    else
                    {
                        model.v_diszinvqingkuang = false;
                    }
                }
                if (row["v_dzinvqingkuang"].ToString() != string.Empty)
                {
                    model.v_dzinvqingkuang = new Guid(row["v_dzinvqingkuang"].ToString());
                }
                if (row["v_diszhufangqingkuang"].ToString() != string.Empty)
                {
                    if ((row["v_diszhufangqingkuang"].ToString() == "1") || (row["v_diszhufangqingkuang"].ToString().ToLower() == "true"))
                    {
                        model.v_diszhufangqingkuang = true;
                    }
                    else
                    {
                        model.v_diszhufangqingkuang = false;
                    }
                }
                if (row["v_dzhufangqingkuang"].ToString() != string.Empty)
                {
                    model.v_dzhufangqingkuang = new Guid(row["v_dzhufangqingkuang"].ToString());
                }
                if (row["v_disbeicheqingkuang"].ToString() != string.Empty)
                {
                    if ((row["v_disbeicheqingkuang"].ToString() == "1") || (row["v_disbeicheqingkuang"].ToString().ToLower() == "true"))
                    {
                        model.v_disbeicheqingkuang = true;
                    }
                    else
                    {
                        model.v_disbeicheqingkuang = false;
                    }
                }
                if (row["v_dbeicheqingkuang"].ToString() != string.Empty)
                {
                    model.v_dbeicheqingkuang = new Guid(row["v_dbeicheqingkuang"].ToString());
                }
                if (row["v_diszhiye"].ToString() != string.Empty)
                {
                    if ((row["v_diszhiye"].ToString() == "1") || (row["v_diszhiye"].ToString().ToLower() == "true"))
                    {
                        model.v_diszhiye = true;
                    }
                    else
                    {
                        model.v_diszhiye = false;
                    }
                }
                if (row["v_dzhiye"].ToString() != string.Empty)
                {
                    model.v_dzhiye = new Guid(row["v_dzhiye"].ToString());
                }
                if (row["v_dishujidi"].ToString() != string.Empty)
                {
                    if ((row["v_dishujidi"].ToString() == "1") || (row["v_dishujidi"].ToString().ToLower() == "true"))
                    {
                        model.v_dishujidi = true;
                    }
                    else
                    {
                        model.v_dishujidi = false;
                    }
                }
                if (row["v_dhujidi"].ToString() != string.Empty)
                {
                    model.v_dhujidi = new Guid(row["v_dhujidi"].ToString());
                }
                if (row["v_disjuzhudi"].ToString() != string.Empty)
                {
                    if ((row["v_disjuzhudi"].ToString() == "1") || (row["v_disjuzhudi"].ToString().ToLower() == "true"))
                    {
                        model.v_disjuzhudi = true;
                    }
                    else
                    {
                        model.v_disjuzhudi = false;
                    }
                }
                if (row["v_djuzhudi"].ToString() != string.Empty)
                {
                    model.v_djuzhudi = new Guid(row["v_djuzhudi"].ToString());
                }
                if (row["v_disgongzuodidian"].ToString() != string.Empty)
                {
                    if ((row["v_disgongzuodidian"].ToString() == "1") || (row["v_disgongzuodidian"].ToString().ToLower() == "true"))
                    {
                        model.v_disgongzuodidian = true;
                    }
                    else
                    {
                        model.v_disgongzuodidian = false;
                    }
                }
                if (row["v_dgongzuodidian"].ToString() != string.Empty)
                {
                    model.v_dgongzuodidian = new Guid(row["v_dgongzuodidian"].ToString());
                }
                if (row["v_disshifouxiyan"].ToString() != string.Empty)
                {
                    if ((row["v_disshifouxiyan"].ToString() == "1") || (row["v_disshifouxiyan"].ToString().ToLower() == "true"))
                    {
                        model.v_disshifouxiyan = true;
                    }
                    else
                    {
                        model.v_disshifouxiyan = false;
                    }
                }
                if (row["v_dshifouxiyan"].ToString() != string.Empty)
                {
                    model.v_dshifouxiyan = new Guid(row["v_dshifouxiyan"].ToString());
                }
                if (row["v_disshifouhejiu"].ToString() != string.Empty)
                {
                    if ((row["v_disshifouhejiu"].ToString() == "1") || (row["v_disshifouhejiu"].ToString().ToLower() == "true"))
                    {
                        model.v_disshifouhejiu = true;
                    }
                    else
                    {
                        model.v_disshifouhejiu = false;
                    }
                }
                if (row["v_dshifouhejiu"].ToString() != string.Empty)
                {
                    model.v_dshifouhejiu = new Guid(row["v_dshifouhejiu"].ToString());
                }
                model.v_dianhua = row["v_dianhua"].ToString();
                // The value copied here is the one isLogin compares against the cookie.
                model.v_shouji = row["v_shouji"].ToString();
                model.v_tongxindizhi = row["v_tongxindizhi"].ToString();
                model.v_youbian = row["v_youbian"].ToString();
                model.v_qqmsn = row["v_qqmsn"].ToString();
                model.v_dianziyoujian = row["v_dianziyoujian"].ToString();
                if (row["v_index"].ToString() != string.Empty)
                {
                    model.v_index = int.Parse(row["v_index"].ToString());
                }
                if (row["v_cemp"].ToString() != string.Empty)
                {
                    model.v_cemp = new Guid(row["v_cemp"].ToString());
                }
                if (row["v_cdate"].ToString() != string.Empty)
                {
                    // Audit dates are parsed with the current culture, the same way as
                    // v_ruhueiriqi.
                    model.v_cdate = DateTime.Parse(row["v_cdate"].ToString());
                }
                if (row["v_uemp"].ToString() != string.Empty)
                {
                    model.v_uemp = new Guid(row["v_uemp"].ToString());
                }
                if (row["v_udate"].ToString() != string.Empty)
                {
                    model.v_udate = DateTime.Parse(row["v_udate"].ToString());
                }

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 将查询返回的datatable对象转化为对象List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<SOLLAZO_VIP_Model> DataTableToList(DataTable dt)
        {
            // An empty table returns null rather than an empty list, so callers must null-check.
            // The list allocated above is then discarded. Each row becomes one model, in table
            // order.
            List<SOLLAZO_VIP_Model> modelList = new List<SOLLAZO_VIP_Model>();
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(this.DataRowToModel(row));
            }
            return modelList;
        }
        #endregion
    }
}
