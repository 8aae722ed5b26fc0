/*
 * Exercises PhoneSwitch against the shared fixture server. Rows are added, read back through
 * filter strings written like a SQL WHERE clause (one even carries ORDER BY), updated, and then
 * checked either through PhoneSwitch itself or directly in the fixture's store. Each test works on
 * its own JD_ID, because the collection fixture keeps one store for every test class. The last
 * test pins the two kinds of empty result: a call that succeeds with no rows gives null, while a
 * call that cannot reach the server gives an empty list or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using hotel.Model;
using Xunit;

namespace BLL.Tests
{
    [Collection("server")]
    public class PhoneSwitchTests
    {
        private readonly ServerFixture fx;

        public PhoneSwitchTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void OutsideLineRooms_AddReadUpdate()
        {
            PhoneSwitch ps = new PhoneSwitch();
            // The return value is the number of rows stored, here 2.
            Assert.Equal(2, ps.PS_AddLDSRoom(new List<g_ps_ldsroom>
            {
                new g_ps_ldsroom { JD_ID = 311, FJ_MingCheng = "101", LDS_DianHua = "8101" },
                new g_ps_ldsroom { JD_ID = 311, FJ_MingCheng = "102", LDS_DianHua = "8102" },
            }));
            // The ORDER BY inside the filter is what makes rows[0] room 101 below.
            List<g_ps_ldsroom> rooms = ps.PS_GetLDSRoom("JD_ID = 311 ORDER BY FJ_MingCheng");
            Assert.Equal(new[] { "101", "102" }, rooms.Select(r => r.FJ_MingCheng));
            rooms[0].LDS_ShiFouKaiTong = true;
            // Only the first row is sent back, so one update is counted.
            Assert.Equal(1, ps.PS_UpdateldsRooms(rooms.Take(1).ToList()));
            Assert.True(ps.PS_GetLDSRoom("FJ_MingCheng = '101' AND JD_ID = 311").Single().LDS_ShiFouKaiTong);
        }

        [Fact]
        public void PhoneBills_AddCountMaxNumberAndMark()
        {
            PhoneSwitch ps = new PhoneSwitch();
            Assert.Equal(3, ps.PS_AddPhoneBill(new List<g_dianhuadan>
            {
                new g_dianhuadan { JD_ID = 312, DHD_DanHao = 7, FJ_MingCheng = "201", DHD_JinE = 1.5m },
                new g_dianhuadan { JD_ID = 312, DHD_DanHao = 9, FJ_MingCheng = "202", DHD_JinE = 3m },
                new g_dianhuadan { JD_ID = 313, DHD_DanHao = 40, FJ_MingCheng = "201" },
            }));
            // Hotel 313's number 40 falls outside the filter, so the largest of 7 and 9 is 9.
            Assert.Equal(9, ps.PS_GetMaxDanHao("JD_ID = 312"));
            Assert.Equal(2, ps.PS_GetPhoneBillCount("JD_ID = 312"));
            // With a null first argument, the second value lands in DHD_HangHao of the one
            // matching bill, as the next line reads back.
            Assert.Equal(1, ps.PS_UpdateHJPhoneBill(null, "5", "JD_ID = 312 AND DHD_DanHao = 9"));
            Assert.Equal("5", ps.PS_GetPhoneBill("JD_ID = 312 AND DHD_DanHao = 9").Single().DHD_HangHao);
        }

        [Fact]
        public void ChargeRooms_UpdateWithLogAndReadTheLog()
        {
            PhoneSwitch ps = new PhoneSwitch();
            Assert.Equal(1, ps.PS_AddGWRoom(new List<g_ps_gwroom> { new g_ps_gwroom { JD_ID = 314, FJ_MingCheng = "301" } }));
            g_ps_gwroom room = ps.PS_GetGWRoom("JD_ID = 314").Single();
            room.GW_ShiFouKaiTong = true;
            DateTime now = DateTime.Now;
            List<g_xitong_rizhi> log = new List<g_xitong_rizhi>
            {
                new g_xitong_rizhi { JD_ID = 314, RZ_LeiXing = "gw", RZ_NeiRong = "open 301", RZ_ShiJian = now },
                new g_xitong_rizhi { JD_ID = 314, RZ_LeiXing = "hj", RZ_NeiRong = "other type", RZ_ShiJian = now },
            };
            // The count of 3 is one room plus both log rows, since the log is stored whatever its
            // RZ_LeiXing; the type only matters when the log is read back.
            Assert.Equal(3, ps.PS_UpdategwRooms(new List<g_ps_gwroom> { room }, log));
            Assert.True(ps.PS_GetGWRoom("JD_ID = 314").Single().GW_ShiFouKaiTong);
            // The window is passed as text in this format, an hour either side of the rows' time.
            string from = now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), to = now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.Equal("open 301", ps.PS_GetLog_gw("gw", from, to, 314).Single().RZ_NeiRong);
            // A window from 'to' to 'to' holds no rows, and an empty result comes back as null,
            // not an empty list.
            Assert.Null(ps.PS_GetLog_gw("gw", to, to, 314));
        }

        [Fact]
        public void HotelPhoneRooms_AddReadAndUpdateWithLogOnly()
        {
            PhoneSwitch ps = new PhoneSwitch();
            Assert.Equal(1, ps.PS_AddHJRoom(new List<g_ps_hjroom> { new g_ps_hjroom { JD_ID = 315, FJ_MingCheng = "401" } }));
            g_ps_hjroom room = ps.PS_GetHJRoom("JD_ID = 315").Single();
            room.HJ_DianHua = "8401";
            // A null log list is accepted, and the count covers the one room only.
            Assert.Equal(1, ps.PS_UpdateHJRooms(new List<g_ps_hjroom> { room }, null));
            Assert.Equal("8401", ps.PS_GetHJRoom("JD_ID = 315").Single().HJ_DianHua);
            // Null rooms with one log row still counts 1, and the store check below shows that the
            // row was written.
            Assert.Equal(1, ps.PS_UpdateHJRooms(null, new List<g_xitong_rizhi> { new g_xitong_rizhi { JD_ID = 315, RZ_LeiXing = "hj" } }));
            Assert.Single(fx.Store.Rows<g_xitong_rizhi>("JD_ID = 315"));
        }

        [Fact]
        public void EmptyReplyGivesNullWhileFailedCallGivesEmptyList()
        {
            Assert.Null(new PhoneSwitch().PS_GetPhoneBill("JD_ID = 319"));
            fx.WithServerDown(() =>
            {
                PhoneSwitch ps = new PhoneSwitch();
                Assert.Empty(ps.PS_GetPhoneBill("JD_ID = 319"));
                // An empty list still makes the call, so the failure shows as -1 rather than 0.
                Assert.Equal(-1, ps.PS_AddLDSRoom(new List<g_ps_ldsroom>()));
                // A failed call leaves the fastest-server flag cleared, so the next call compares
                // servers again.
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
                // Both lists empty: 0 without a call, where a call would have failed.
                Assert.Equal(0, ps.PS_UpdategwRooms(new List<g_ps_gwroom>(), null));
                // One log row is enough to make the call, which then fails with -1.
                Assert.Equal(-1, ps.PS_UpdategwRooms(null, new List<g_xitong_rizhi> { new g_xitong_rizhi() }));
            });
        }
    }
}
