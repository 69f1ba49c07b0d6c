using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Marriage_BLL;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_Model;
using Xunit;

namespace Marriage.Tests.Layers
{
    /// <summary>
    /// The layers against the running database stand-in, through Mono's SqlClient: add, read back,
    /// change, page and delete.
    /// </summary>
    public class DatabaseTests
    {
        private static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void DictionaryValueIsAddedPagedChangedAndDeletedInOneTransaction()
        {
            SOLLAZO_XueLi_BLL bll = new SOLLAZO_XueLi_BLL();
            List<string> keys = new List<string>();
            for (int i = 3; i >= 1; i--)
            {
                SOLLAZO_XueLi_Model m = new SOLLAZO_XueLi_Model { xl_id = Guid.NewGuid(), xl_value = Tag + i, xl_sort = i, xl_cdate = DateTime.Now };
                Assert.True(bll.Add(m));
                keys.Add(m.xl_id.ToString());
            }
            Assert.True(bll.isExist(SOLLAZO_XueLi_DAL.xl_value, Tag + "2"));
            Assert.False(bll.isExist(SOLLAZO_XueLi_DAL.xl_value, Tag + "9"));

            MyQuery q = new MyQuery(new MyFrom(SOLLAZO_XueLi_DAL.TableName));
            q.AddColumn(SOLLAZO_XueLi_DAL.xl_id);
            q.AddColumn(SOLLAZO_XueLi_DAL.xl_value);
            q.AddOrder(SOLLAZO_XueLi_DAL.xl_sort, true);
            q.AddParam(bll.GetParam(SOLLAZO_XueLi_DAL.xl_value, Tag), OperType.StartContains);
            int count;
            DataTable page2 = bll.PageingQuery(2, 2, q, out count);
            Assert.Equal(3, count);
            Assert.Single(page2.Rows);
            Assert.Equal(Tag + "1", page2.Rows[0][SOLLAZO_XueLi_DAL.xl_value]);
            Assert.IsType<Guid>(page2.Rows[0][SOLLAZO_XueLi_DAL.xl_id]);
            Assert.Equal(new[] { Tag + "3", Tag + "2" }, Values(bll.PageingQuery(1, 2, q, out count)));

            SOLLAZO_XueLi_Model changed = bll.GetModel(new Guid(keys[0]));
            changed.xl_value = Tag + "x";
            Assert.True(bll.Update(changed));
            Assert.Equal(Tag + "x", bll.GetModel(changed.xl_id).xl_value);
            Assert.True(bll.GetModel(changed.xl_id).xl_index > 0);

            // A bad key in the list rolls back the delete made before it.
            Assert.ThrowsAny<Exception>(() => bll.Delete(keys[0], "not-a-key"));
            Assert.True(bll.isExist(SOLLAZO_XueLi_DAL.xl_id, new Guid(keys[0])));
            Assert.Equal(3, bll.Delete(keys.ToArray()));
            Assert.False(bll.isExist(SOLLAZO_XueLi_DAL.xl_id, new Guid(keys[0])));
        }

        private static string[] Values(DataTable dt)
        {
            List<string> values = new List<string>();
            foreach (DataRow r in dt.Rows) values.Add(r[SOLLAZO_XueLi_DAL.xl_value].ToString());
            return values.ToArray();
        }

        [Fact]
        public void MemberWithHobbiesIsAddedPagedByBothSitesChangedAndDeleted()
        {
            SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
            Guid hobby = (Guid)new SOLLAZO_AiHao_BLL().Options().Rows[0][0];
            SOLLAZO_VIP_Model m = new SOLLAZO_VIP_Model { v_id = Guid.NewGuid(), v_xingming = "会员" + Tag, v_numberID = Tag, v_jiguan = Tag, v_nianling = 30, v_xingbie = "男", v_cdate = DateTime.Now };
            Assert.True(bll.Add(m, new List<Guid> { hobby }));
            Assert.True(new SOLLAZO_VIP_AiHao_BLL().isExist(SOLLAZO_VIP_AiHao_DAL.va_vid, m.v_id));

            MyFrom from = new MyFrom(SOLLAZO_VIP_DAL.TableName);
            from.FastInnerJoin(SOLLAZO_VIP_DAL.TableName, SOLLAZO_VIP_AiHao_DAL.TableName, SOLLAZO_VIP_DAL.v_id, SOLLAZO_VIP_AiHao_DAL.va_vid);
            MyQuery q = new MyQuery(from);
            q.AddColumn(SOLLAZO_VIP_DAL.v_xingming);
            q.AddOrder(SOLLAZO_VIP_DAL.v_index);
            q.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_jiguan, Tag));
            int count;
            DataTable dt = bll.PageingQuery(1, 10, q, out count);
            Assert.Equal(1, count);
            Assert.Equal("会员" + Tag, dt.Rows[0][0]);

            mobile_DBUtility.SqlWhere w = new mobile_DBUtility.SqlWhere();
            w.Add("v_jiguan", Tag, mobile_DBUtility.OperType.Equals, false);
            w.Add("v_nianling", "30", mobile_DBUtility.OperType.LessThanAndEquals, false);
            DataTable mobile = new mobile_BLL.SOLLAZO_VIP_BLL().Pageing("v_id,v_xingming", "SOLLAZO_VIP", w.ToWhere(), "v_index", w.ToParameter(), 1, 10, out count);
            Assert.Equal(1, count);
            Assert.Equal(m.v_id, mobile.Rows[0]["v_id"]);

            SOLLAZO_VIP_Model read = bll.GetModel(m.v_id);
            read.v_xingming = "改" + Tag;
            Assert.True(bll.Update(read, new List<Guid>()));
            Assert.Equal("改" + Tag, bll.GetModel(m.v_id).v_xingming);
            Assert.Equal(1, bll.Delete(m.v_id.ToString()));
            Assert.False(bll.isExist(SOLLAZO_VIP_DAL.v_id, m.v_id));
        }

        [Fact]
        public void EmployeeAccountWithRightsLogsInAndIsChangedAndDeleted()
        {
            SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
            SOLLAZO_Employee_Account_Model m = new SOLLAZO_Employee_Account_Model
            {
                eaid = Guid.NewGuid(), ea_eid = new Guid(Site.Browser.AdminEmployee), ea_user = "u" + Tag,
                ea_pass = Marriage_Common.EncryptString.Encrypt("pw", Marriage_Common.EncryptString.passKey), ea_cdate = DateTime.Now, ea_islogin = true
            };
            Assert.True(bll.Add(m, new List<string> { SOLLAZO_Config_BLL.canshushezhi }));
            Assert.Equal(m.eaid, bll.Login("u" + Tag, "pw").eaid);
            Assert.Null(bll.Login("u" + Tag, "wrong"));
            Assert.True(new SOLLAZO_Employee_Authority_BLL().isExist(SOLLAZO_Employee_Authority_DAL.ey_eaid, m.eaid));

            m.ea_user = "v" + Tag;
            Assert.True(bll.Update(m));
            Assert.NotNull(bll.Login("v" + Tag, "pw"));
            Assert.Equal(1, bll.Delete(m.eaid.ToString()));
            Assert.Null(bll.Login("v" + Tag, "pw"));
        }
    }
}
