/*
 * Lets an administrator send one text message to every phone number in the rows of
 * SOLLAZO_VIP_DAL.TableName that match the filters carried in the request, after a permission
 * check in Page_Load. On submit, btnSubmit_Click reads the gateway account from two config rows
 * and checks the message text. It then has BuildQuery turn each non-blank request value into a
 * condition on a query that selects only the v_shouji column. Each non-blank number returned is
 * posted to the gateway one at a time, and the first three characters of each reply decide whether
 * to count the message as sent or to stop with an error. The fields user and pass are empty until
 * the click handler fills them, and they must be set before the send loop builds its POST bodies.
 */
using System;
using System.Data;
using Marriage_BLL;
using Marriage_Common;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_Model;


public partial class marriage_admin_duanxin_SOLLAZO_InfoSand : System.Web.UI.Page
{
    /// <summary>
    /// Business object shared by the send query in btnSubmit_Click and by every GetParam call in
    /// BuildQuery. A Web Forms page instance, and so this field, lives for a single request.
    /// </summary>
    SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
    /// <summary>
    /// Gateway account id and decrypted password. Both stay empty until btnSubmit_Click loads them
    /// from config, and only the POST body in the send loop reads them.
    /// </summary>
    string user = string.Empty;
    string pass = string.Empty;

    /// <summary>
    /// Page_Load runs on every request, postbacks included, so the permission check below also
    /// guards the button handler.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authlist = new SOLLAZO_Authority_List();
        // A request whose authority list lacks the SOLLAZO_Config_BLL.duanxinfasong entry gets a
        // plain error text. Response.End stops page processing there, so neither the form nor
        // btnSubmit_Click runs for that request.
        if (authlist.NotContains(SOLLAZO_Config_BLL.duanxinfasong))
        {
            Response.Write("无效权限");
            Response.End();
        }
    }
    /// <summary>
    /// The steps run in a fixed order: load the gateway credentials, validate the content, build
    /// and run the query, then make one POST per row. Any validation failure returns before the
    /// database is queried, but only after the config rows have been read.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {

        #region 获取免费短信发送接口配置
        SOLLAZO_Config_BLL cbll = new SOLLAZO_Config_BLL();
        // The gateway account comes from two config rows fetched by fixed Guid keys. The first
        // row's c_value is used unchanged as the account id. The second is stored encrypted and is
        // decrypted with EncryptString.passKey.
        SOLLAZO_Config_Model cmodel1 = cbll.GetModel(new Guid("8124ACB9-4E09-4DE1-ADEF-7733E7F13AAE")); //用户名
        SOLLAZO_Config_Model cmodel2 = cbll.GetModel(new Guid("52107F6B-04AA-4992-9F67-F8085CB869A2")); //密码

        user = cmodel1.c_value;
        // The password is decrypted again on every click, because the page instance holding it
        // does not outlive the request.
        pass = EncryptString.Decrypt(cmodel2.c_value, EncryptString.passKey);

        #endregion
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        string content = txtDuanXin.Text.Trim();

        // Trim runs first, so a message made only of spaces counts as empty and is rejected.
        if (content == string.Empty)
        {
            MessageBox.Show(this, "请填写短信发送内容！");
            return;
        }
        // The limit is checked on the trimmed text in UTF-16 characters, so Chinese and ASCII
        // characters count the same. A 71-character message is refused, and the shown text reports
        // 71 as the current count.
        if (content.Length > 70)
        {
            MessageBox.Show(this, string.Format("短信内容最多70个字符： 当前{0}", content.Length));
            return;
        }

        // Only the v_shouji column is selected, because it is the only column the send loop reads
        // from each row.
        MyFrom from = new MyFrom(SOLLAZO_VIP_DAL.TableName);
        MyQuery query = new MyQuery(from);
        query.AddColumn(SOLLAZO_VIP_DAL.v_shouji);
        // BuildQuery adds its filter conditions to this same query object before it runs. If no
        // filter keys are present in the request, this page adds no conditions at all.
        BuildQuery(query);

        DataTable dt = bll.QueryData(query);
        // sendnum goes up only on a reply starting with 000. Rows are processed in the order the
        // data layer returns them.
        int sendnum = 0;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            string htele = dt.Rows[i]["v_shouji"].ToString().Trim();
            // Numbers that are blank after trimming are skipped without a POST and are not
            // counted.
            if (htele != string.Empty)
            {
                string sendurl = "http://service.winic.org:8009/sys_port/gateway/index.asp?";
                // The form body carries id, pwd, to and content, plus an empty time field. Only
                // content is URL-encoded, so spaces, ampersands and Chinese characters in the
                // message survive form encoding.
                string postDataStr = "id=" + user + "&pwd=" + pass + "&to=" + htele + "&content=" + System.Web.HttpUtility.UrlEncode(content) + "&time=";
                // Each recipient gets its own POST. A result of 200 rows means 200 requests made
                // one after another inside this click handler.
                string post = UrlOper.PostData(sendurl, postDataStr);
                // A null or blank reply is neither counted nor treated as an error; the loop
                // simply moves on to the next number.
                if (post != null && post.Trim() != string.Empty)
                {
                    // Only the first three characters of the reply are compared, so any text after
                    // the status code is ignored.
                    string s = post.Substring(0, 3);
                    switch (s)
                    {
                        // Success: count the message and continue with the next row.
                        case "000":
                            sendnum += 1;
                            break;
                        // On -01 the handler stops at once and reports how many messages went out
                        // before it. For example, if the 13th reply is -01 after 12 successes, the
                        // message shows 12, and the remaining rows are never attempted.
                        case "-01":
                            MessageBox.Show(this, string.Format("已发送{0}条,当前账号余额不足！",sendnum));
                            return;
                        // On -02 and -03 the handler returns without reporting sendnum, so
                        // messages sent before the failure are not mentioned.
                        case "-02":
                            MessageBox.Show(this, string.Format("当前用户ID错误！"));
                            return;
                        case "-03":
                            MessageBox.Show(this, string.Format("当前密码错误！"));
                            return;
                        // Any other three-character code also ends the loop, with a generic
                        // failure message.
                        default:
                            MessageBox.Show(this, string.Format("短信服务器返回错误 发送失败 "));
                            return;
                    }
                }
            }
        }
        // Reached only when every row was processed without a stopping code. The count leaves out
        // skipped blank numbers and empty replies.
        MessageBox.Show(this, string.Format("已发送{0}条 短信！", sendnum));
    }
    /// <summary>
    /// Each request key has its own block, and a key is used only when it is present and non-blank
    /// after Trim, so omitted filters add nothing. Request[...] searches the query string, form,
    /// cookies and server variables. Values go through Convert.ToInt32, new Guid, Convert.ToBoolean
    /// or date parsing, so a value of the wrong shape throws a FormatException out of the click
    /// handler instead of being ignored. Every block only adds to the conditions already on the
    /// query.
    /// </summary>
    public void BuildQuery(MyQuery query)
    {
        // Range filters need both ends. If only v_snianling or only v_enianling is given, no age
        // range is added.
        if (Request["v_snianling"] != null && Request["v_snianling"].ToString().Trim() != string.Empty && Request["v_enianling"] != null && Request["v_enianling"].ToString().Trim() != string.Empty)
        {
            int v_snianling = Convert.ToInt32(Request["v_snianling"].ToString());
            int v_enianling = Convert.ToInt32(Request["v_enianling"].ToString());
            // Both bounds are parsed as int and written into the condition text. For
            // v_snianling=25 and v_enianling=30 the text is the v_nianling column name followed by
            // BETWEEN 25 AND 30, which includes both ends. This range can be added alongside the
            // v_nianling conditions further down.
            query.AddParam(@"" + SOLLAZO_VIP_DAL.v_nianling + " BETWEEN " + v_snianling + " AND " + v_enianling + " ", false);
        }
        // Same pattern for v_shengao: both bounds are required and both are inclusive.
        if (Request["v_sshengao"] != null && Request["v_sshengao"].ToString().Trim() != string.Empty && Request["v_eshengao"] != null && Request["v_eshengao"].ToString().Trim() != string.Empty)
        {
            int v_sshengao = Convert.ToInt32(Request["v_sshengao"].ToString());
            int v_eshengao = Convert.ToInt32(Request["v_eshengao"].ToString());
            query.AddParam(@"" + SOLLAZO_VIP_DAL.v_shengao + " BETWEEN " + v_sshengao + " AND " + v_eshengao + " ", false);
        }
        // Same pattern again for v_tizhong.
        if (Request["v_stizhong"] != null && Request["v_stizhong"].ToString().Trim() != string.Empty && Request["v_etizhong"] != null && Request["v_etizhong"].ToString().Trim() != string.Empty)
        {
            int v_stizhong = Convert.ToInt32(Request["v_stizhong"].ToString());
            int v_etizhong = Convert.ToInt32(Request["v_etizhong"].ToString());
            query.AddParam(@"" + SOLLAZO_VIP_DAL.v_tizhong + " BETWEEN " + v_stizhong + " AND " + v_etizhong + " ", false);
        }
        if (Request["v_id"] != null && Request["v_id"].ToString().Trim() != string.Empty)
        {
            // Guid-typed fields like this one go through new Guid, which requires GUID text and
            // throws a FormatException for anything else.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_id, new Guid(Request["v_id"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_numberID"] != null && Request["v_numberID"].ToString().Trim() != string.Empty)
        {
            // The member number and the name fields use OperType.Contains rather than the exact match
            // used by most other fields.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_numberID, Request["v_numberID"].ToString().Trim()), OperType.Contains);
        }
        // v_ruhueiriqi has three meanings, chosen by sjtype. With sjtype M it is a month offset,
        // with any other sjtype it is a year offset, and with no sjtype it is a date.
        if (Request["v_ruhueiriqi"] != null && Request["v_ruhueiriqi"].ToString().Trim() != string.Empty)
        {
            if (Request["sjtype"] != null)
            {
                string tomtype = Request["sjtype"].ToString();
                int n = Convert.ToInt32(Request["v_ruhueiriqi"].ToString());
                // The comparison with M is case-sensitive, so a lower-case m falls into the year
                // branch.
                if (tomtype == "M")
                {
                    // AddMonths(n) with a negative n reaches back in time. For n = -3 the range
                    // runs from midnight three months before today up to today at 23:59:59, both
                    // ends inclusive. A positive n puts the start after the end, and BETWEEN then
                    // matches no rows.
                    query.AddParam(@"" + SOLLAZO_VIP_DAL.v_ruhueiriqi + " BETWEEN '" + DateTime.Now.AddMonths(n).ToString("yyyy-MM-dd") + "' AND '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "' ", false);

                }
                else
                {
                    // Here n is a year offset from the current time, clock part included. For n =
                    // -1 the filter keeps rows whose v_ruhueiriqi is strictly earlier than this
                    // moment one year ago.
                    query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, DateTime.Now.AddYears(n)), OperType.LessThan);
                }
            }
            else
            {
                // With no sjtype the value is parsed as a date and matched for equality. A
                // date-only text parses to midnight, so only stored values at exactly that
                // midnight match.
                query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, Convert.ToDateTime(Request["v_ruhueiriqi"].ToString())), OperType.Equals);
            }
        }
        // Explicit start and end dates for v_ruhueiriqi; a condition is added only when both are
        // given.
        if (Request["v_srhrq"] != null && Request["v_srhrq"].ToString() != string.Empty && Request["v_erhrq"] != null && Request["v_erhrq"].ToString() != string.Empty)
        {
            // The start is cut down to its date text, and the comparison is strictly greater, so a
            // stored value of exactly midnight on the start day is excluded.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, Convert.ToDateTime(Request["v_srhrq"].ToString()).ToString("yyyy-MM-dd")), OperType.GreaterThan);
            // The end is widened to 23:59:59 of the end day and compared with strict less-than.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, Convert.ToDateTime(Request["v_erhrq"].ToString()).ToString("yyyy-MM-dd 23:59:59")), OperType.LessThan);

        }
        if (Request["v_leixing"] != null && Request["v_leixing"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_leixing, new Guid(Request["v_leixing"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shenfenzheng"] != null && Request["v_shenfenzheng"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shenfenzheng, Request["v_shenfenzheng"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_xingming"] != null && Request["v_xingming"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingming, Request["v_xingming"].ToString().Trim()), OperType.Contains);
        }
        if (Request["v_xingbie"] != null && Request["v_xingbie"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingbie, Request["v_xingbie"].ToString().Trim()), OperType.Equals);
        }
        string tom = "";
        // v_chushengnianyue holds month-and-day text, and the current year is put in front of it.
        // For example, 05-20 becomes the current year followed by -05-20, which is then normalised
        // to yyyy-MM-dd. If the result does not parse, such as 02-29 in a non-leap current year,
        // no birthday filter is added.
        if (Request["v_chushengnianyue"] != null && Request["v_chushengnianyue"].ToString().Trim() != string.Empty)
        {
            tom = DateTime.Now.Year + "-" + Request["v_chushengnianyue"].ToString().Trim();
            DateTime birthday;
            if (DateTime.TryParse(tom, out birthday))
            {
                tom = birthday.ToString("yyyy-MM-dd");
                // The SQL moves each stored birth date into the target year by adding the
                // difference in years. It then keeps rows whose shifted date is zero days from the
                // target, which matches birthdays on that month and day in any birth year. This
                // text names the column directly rather than through SOLLAZO_VIP_DAL.
                query.AddParam("datediff(day, dateadd(year, datediff(year, v_chushengnianyue, '" + tom + "'), v_chushengnianyue),'" + tom + "')=0", false);
            }

        }
        // v_nianling on its own is an exact age. With v_nlxx also present, v_nlxx is the lower
        // bound and v_nianling the upper bound. v_nlxx is checked only for null, so when it is
        // present it must hold an integer.
        if (Request["v_nianling"] != null && Request["v_nianling"].ToString().Trim() != string.Empty)
        {
            if (Request["v_nlxx"] != null)
            {
                int snl = Convert.ToInt32(Request["v_nlxx"].ToString());
                int enl = Convert.ToInt32(Request["v_nianling"].ToString());
                // An upper bound of -1 means open-ended. For example, v_nlxx=40 with v_nianling=-1
                // becomes v_nianling greater than 40, which excludes 40 itself. v_nlxx=30 with
                // v_nianling=35 becomes an inclusive BETWEEN 30 AND 35.
                if (enl != -1)
                {
                    query.AddParam(@"" + SOLLAZO_VIP_DAL.v_nianling + " BETWEEN " + snl + "  AND " + enl + " ", false);
                }
                else
                {
                    query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_nianling, snl), OperType.GreaterThan);
                }

            }
            else
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_nianling, Convert.ToInt32(Request["v_nianling"].ToString().Trim())), OperType.Equals);
            }
        }
        if (Request["v_shuxiang"] != null && Request["v_shuxiang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shuxiang, new Guid(Request["v_shuxiang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xingzuo"] != null && Request["v_xingzuo"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingzuo, new Guid(Request["v_xingzuo"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shengao"] != null && Request["v_shengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shengao, Convert.ToInt32(Request["v_shengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_tizhong"] != null && Request["v_tizhong"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tizhong, Convert.ToInt32(Request["v_tizhong"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_tixing"] != null && Request["v_tixing"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tixing, new Guid(Request["v_tixing"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xuexing"] != null && Request["v_xuexing"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xuexing, new Guid(Request["v_xuexing"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_jkzhuangkuang"] != null && Request["v_jkzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_jkzhuangkuang, new Guid(Request["v_jkzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xueli"] != null && Request["v_xueli"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xueli, new Guid(Request["v_xueli"].ToString().Trim())), OperType.Equals);
        }
        // Free-text fields such as this one use exact equality after Trim, unlike v_numberID and
        // v_xingming, so partial text finds nothing here.
        if (Request["v_biyexuexiao"] != null && Request["v_biyexuexiao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_biyexuexiao, Request["v_biyexuexiao"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_zhuanye"] != null && Request["v_zhuanye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhuanye, Request["v_zhuanye"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_hyzhuangkuang"] != null && Request["v_hyzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_hyzhuangkuang, new Guid(Request["v_hyzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zinvqingkuang"] != null && Request["v_zinvqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zinvqingkuang, new Guid(Request["v_zinvqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_minzu"] != null && Request["v_minzu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_minzu, new Guid(Request["v_minzu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_yueshouru"] != null && Request["v_yueshouru"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_yueshouru, new Guid(Request["v_yueshouru"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhufangqingkuang"] != null && Request["v_zhufangqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhufangqingkuang, new Guid(Request["v_zhufangqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_beicheqingkuang"] != null && Request["v_beicheqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_beicheqingkuang, new Guid(Request["v_beicheqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_hujidi"] != null && Request["v_hujidi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_hujidi, new Guid(Request["v_hujidi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_juzhudi"] != null && Request["v_juzhudi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_juzhudi, new Guid(Request["v_juzhudi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shifouxiyan"] != null && Request["v_shifouxiyan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shifouxiyan, new Guid(Request["v_shifouxiyan"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shifouhejiu"] != null && Request["v_shifouhejiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shifouhejiu, new Guid(Request["v_shifouhejiu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_jiatingchengyuan"] != null && Request["v_jiatingchengyuan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_jiatingchengyuan, Request["v_jiatingchengyuan"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_zhaopianshuoming"] != null && Request["v_zhaopianshuoming"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhaopianshuoming, Request["v_zhaopianshuoming"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_gongkaizhaopian"] != null && Request["v_gongkaizhaopian"].ToString().Trim() != string.Empty)
        {
            // Convert.ToBoolean accepts only true or false, in any letter case, after Trim; values
            // such as 1 or 0 throw a FormatException.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_gongkaizhaopian, Convert.ToBoolean(Request["v_gongkaizhaopian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhaopian"] != null && Request["v_zhaopian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhaopian, Request["v_zhaopian"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_hueiyuanzhuangtai"] != null && Request["v_hueiyuanzhuangtai"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_hueiyuanzhuangtai, new Guid(Request["v_hueiyuanzhuangtai"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_chengxindu"] != null && Request["v_chengxindu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_chengxindu, new Guid(Request["v_chengxindu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_beizhu"] != null && Request["v_beizhu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_beizhu, Request["v_beizhu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_gongzuodidian"] != null && Request["v_gongzuodidian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_gongzuodidian, new Guid(Request["v_gongzuodidian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhiye"] != null && Request["v_zhiye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhiye, new Guid(Request["v_zhiye"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhicheng"] != null && Request["v_zhicheng"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhicheng, Request["v_zhicheng"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_zhiwu"] != null && Request["v_zhiwu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhiwu, Request["v_zhiwu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_gongzuodanwei"] != null && Request["v_gongzuodanwei"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_gongzuodanwei, Request["v_gongzuodanwei"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_danweixingzhi"] != null && Request["v_danweixingzhi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_danweixingzhi, new Guid(Request["v_danweixingzhi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xingge"] != null && Request["v_xingge"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingge, new Guid(Request["v_xingge"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_tcjzhengshu"] != null && Request["v_tcjzhengshu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tcjzhengshu, Request["v_tcjzhengshu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_teshuyaoqiu"] != null && Request["v_teshuyaoqiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_teshuyaoqiu, Request["v_teshuyaoqiu"].ToString().Trim()), OperType.Equals);
        }
        // The v_d-prefixed keys come in pairs: a Boolean flag parsed with Convert.ToBoolean and a
        // matching value typed as int or Guid. Each key is filtered on its own, so a value is
        // applied even when its flag is absent.
        if (Request["v_dnianling"] != null && Request["v_dnianling"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dnianling, Convert.ToBoolean(Request["v_dnianling"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmnianling"] != null && Request["v_dmnianling"].ToString().Trim() != string.Empty)
        {
            // Integer fields use Convert.ToInt32 on the trimmed text, and a non-numeric value
            // throws a FormatException.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmnianling, Convert.ToInt32(Request["v_dmnianling"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dxnianling"] != null && Request["v_dxnianling"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dxnianling, Convert.ToInt32(Request["v_dxnianling"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dshengao"] != null && Request["v_dshengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dshengao, Convert.ToBoolean(Request["v_dshengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmshengao"] != null && Request["v_dmshengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmshengao, Convert.ToInt32(Request["v_dmshengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dxshengao"] != null && Request["v_dxshengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dxshengao, Convert.ToInt32(Request["v_dxshengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dxueli"] != null && Request["v_dxueli"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dxueli, Convert.ToBoolean(Request["v_dxueli"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmxueli"] != null && Request["v_dmxueli"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmxueli, new Guid(Request["v_dmxueli"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dyueshouru"] != null && Request["v_dyueshouru"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dyueshouru, Convert.ToBoolean(Request["v_dyueshouru"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmyueshouru"] != null && Request["v_dmyueshouru"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmyueshouru, new Guid(Request["v_dmyueshouru"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dishyzhuangkuang"] != null && Request["v_dishyzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dishyzhuangkuang, Convert.ToBoolean(Request["v_dishyzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dhyzhuangkuang"] != null && Request["v_dhyzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dhyzhuangkuang, new Guid(Request["v_dhyzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_diszinvqingkuang"] != null && Request["v_diszinvqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_diszinvqingkuang, Convert.ToBoolean(Request["v_diszinvqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dzinvqingkuang"] != null && Request["v_dzinvqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dzinvqingkuang, new Guid(Request["v_dzinvqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_diszhufangqingkuang"] != null && Request["v_diszhufangqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_diszhufangqingkuang, Convert.ToBoolean(Request["v_diszhufangqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dzhufangqingkuang"] != null && Request["v_dzhufangqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dzhufangqingkuang, new Guid(Request["v_dzhufangqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disbeicheqingkuang"] != null && Request["v_disbeicheqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disbeicheqingkuang, Convert.ToBoolean(Request["v_disbeicheqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dbeicheqingkuang"] != null && Request["v_dbeicheqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dbeicheqingkuang, new Guid(Request["v_dbeicheqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_diszhiye"] != null && Request["v_diszhiye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_diszhiye, Convert.ToBoolean(Request["v_diszhiye"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dzhiye"] != null && Request["v_dzhiye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dzhiye, new Guid(Request["v_dzhiye"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dishujidi"] != null && Request["v_dishujidi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dishujidi, Convert.ToBoolean(Request["v_dishujidi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dhujidi"] != null && Request["v_dhujidi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dhujidi, new Guid(Request["v_dhujidi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disjuzhudi"] != null && Request["v_disjuzhudi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disjuzhudi, Convert.ToBoolean(Request["v_disjuzhudi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_djuzhudi"] != null && Request["v_djuzhudi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_djuzhudi, new Guid(Request["v_djuzhudi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disgongzuodidian"] != null && Request["v_disgongzuodidian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disgongzuodidian, Convert.ToBoolean(Request["v_disgongzuodidian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dgongzuodidian"] != null && Request["v_dgongzuodidian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dgongzuodidian, new Guid(Request["v_dgongzuodidian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disshifouxiyan"] != null && Request["v_disshifouxiyan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disshifouxiyan, Convert.ToBoolean(Request["v_disshifouxiyan"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dshifouxiyan"] != null && Request["v_dshifouxiyan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dshifouxiyan, new Guid(Request["v_dshifouxiyan"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disshifouhejiu"] != null && Request["v_disshifouhejiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disshifouhejiu, Convert.ToBoolean(Request["v_disshifouhejiu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dshifouhejiu"] != null && Request["v_dshifouhejiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dshifouhejiu, new Guid(Request["v_dshifouhejiu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dianhua"] != null && Request["v_dianhua"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dianhua, Request["v_dianhua"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_shouji"] != null && Request["v_shouji"].ToString().Trim() != string.Empty)
        {
            // With v_shouji given, only rows holding exactly that number are selected. The send
            // loop then makes one POST for each matching row.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shouji, Request["v_shouji"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_tongxindizhi"] != null && Request["v_tongxindizhi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tongxindizhi, Request["v_tongxindizhi"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_youbian"] != null && Request["v_youbian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_youbian, Request["v_youbian"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_qqmsn"] != null && Request["v_qqmsn"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_qqmsn, Request["v_qqmsn"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_dianziyoujian"] != null && Request["v_dianziyoujian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dianziyoujian, Request["v_dianziyoujian"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_index"] != null && Request["v_index"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_index, Convert.ToInt32(Request["v_index"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_cemp"] != null && Request["v_cemp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_cemp, new Guid(Request["v_cemp"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_cdate"] != null && Request["v_cdate"].ToString().Trim() != string.Empty)
        {
            // DateTime.Parse gives midnight for a date-only value, and the match is exact
            // equality. v_cdate and v_udate therefore match only stored values equal to the parsed
            // DateTime in full.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_cdate, DateTime.Parse(Request["v_cdate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_uemp"] != null && Request["v_uemp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_uemp, new Guid(Request["v_uemp"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_udate"] != null && Request["v_udate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_udate, DateTime.Parse(Request["v_udate"].ToString().Trim())), OperType.Equals);
        }
        // shengri acts as a switch: any non-blank value adds the condition, and the value itself
        // is never read.
        if (Request["shengri"] != null && Request["shengri"].ToString().Trim() != string.Empty)
        {
            // Uses the same shift-by-years birthday test as the v_chushengnianyue block, but the
            // target is the database server's getdate() rather than a date built on the web
            // server. It selects rows whose birthday is today by the database clock. Both birthday
            // conditions can be added to the same query.
            query.AddParam("datediff(day, dateadd(year, datediff(year, v_chushengnianyue, getdate()), v_chushengnianyue), getdate())=0", false);

        }
    }
}
