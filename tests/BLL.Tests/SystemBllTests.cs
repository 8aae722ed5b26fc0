/*
 * Checks SystemBll against the shared fixture server: the server clock, writing system log rows,
 * and reading one hotel's bill items and goods. Rows are seeded directly into the fixture store
 * under JD_IDs of their own. The last test runs with every URL on a dead address and pins each
 * method's failure value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using hotel.Model;
using Xunit;

namespace BLL.Tests
{
    [Collection("server")]
    public class SystemBllTests
    {
        private readonly ServerFixture fx;

        public SystemBllTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void GetSystemDate_ReadsTheServerTime()
        {
            DateTime date = new SystemBll().GetSystemDate();
            // Only closeness to the local clock is checked, within one minute.
            Assert.True(Math.Abs((DateTime.Now - date).TotalMinutes) < 1);
        }

        [Fact]
        public void SaveSystemLog_StoresTheRows()
        {
            List<g_xitong_rizhi> log = new List<g_xitong_rizhi>
            {
                new g_xitong_rizhi { JD_ID = 301, RZ_LeiXing = "login", RZ_NeiRong = "a", RZ_ShiJian = DateTime.Now },
                new g_xitong_rizhi { JD_ID = 301, RZ_LeiXing = "login", RZ_NeiRong = "b", RZ_ShiJian = DateTime.Now },
            };
            Assert.Equal(2, new SystemBll().SaveSystemLog(log));
            // The store holds both rows in the order they were sent.
            Assert.Equal(new[] { "a", "b" }, fx.Store.Rows<g_xitong_rizhi>("JD_ID = 301").Select(r => r.RZ_NeiRong));
        }

        [Fact]
        public void Reflesh_ReturnsTheHotelsBillsAndGoods()
        {
            fx.Store.Add(new a_zhangdan_xiaofei { JD_ID = 302, SP_MingCheng = "tea", ZDXF_ShuLiang = 2 });
            // Hotel 303's row must not appear in hotel 302's result.
            fx.Store.Add(new a_zhangdan_xiaofei { JD_ID = 303, SP_MingCheng = "other hotel" });
            fx.Store.Add(new g_shangpin { JD_ID = 302, SP_MingCheng = "tea", SP_DanJia = 5.5m });
            SystemBll bll = new SystemBll();
            Assert.Equal("tea", bll.Reflesh_zhangdan_xiaofei(302).Single().SP_MingCheng);
            Assert.Equal(5.5m, bll.Reflesh_shangpin(302).Single().SP_DanJia);
            // A hotel with no goods gives an empty list; null is kept for a failed call, as the
            // last test shows.
            Assert.Empty(bll.Reflesh_shangpin(399));
        }

        [Fact]
        public void FailedCalls_GiveTheFailureValuesAndClearTheFlag()
        {
            fx.WithServerDown(() =>
            {
                SystemBll bll = new SystemBll();
                // Even an empty list makes the call, so the failure comes back as -1.
                Assert.Equal(-1, bll.SaveSystemLog(new List<g_xitong_rizhi>()));
                Assert.Null(bll.Reflesh_shangpin(302));
                // With the server down, the date still comes back within a minute of the local
                // clock.
                Assert.True(Math.Abs((DateTime.Now - bll.GetSystemDate()).TotalMinutes) < 1);
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            });
        }
    }
}
