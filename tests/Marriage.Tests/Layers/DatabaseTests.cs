using System;
using Marriage_BLL;
using Marriage_DAL;
using Marriage_Model;
using Xunit;

namespace Marriage.Tests.Layers
{
    /// <summary>
    /// The layers against the running database stand-in, through Mono's SqlClient: a list delete is
    /// one transaction.
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void ABadKeyRollsBackTheListDeleteMadeBeforeIt()
        {
            SOLLAZO_XueLi_BLL bll = new SOLLAZO_XueLi_BLL();
            SOLLAZO_XueLi_Model m = new SOLLAZO_XueLi_Model { xl_id = Guid.NewGuid(), xl_value = Guid.NewGuid().ToString("N").Substring(0, 8), xl_sort = 1, xl_cdate = DateTime.Now };
            Assert.True(bll.Add(m));

            Assert.ThrowsAny<Exception>(() => bll.Delete(m.xl_id.ToString(), "not-a-key"));
            Assert.True(bll.isExist(SOLLAZO_XueLi_DAL.xl_id, m.xl_id));
            Assert.Equal(1, bll.Delete(m.xl_id.ToString()));
        }
    }
}
