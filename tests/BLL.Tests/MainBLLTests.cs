/*
 * Tests MainBLL against a shared server fixture: each test seeds rows through fx.Store, calls
 * MainBLL and reads the result back, either from the return value or from the store. Static state
 * is shared: MainBLL.hotelId and the ListData caches are swapped by WithHotel and restored
 * afterwards, and each test uses its own JD_ID (400 to 412) so rows in the one store never
 * overlap. Failure paths run inside fx.WithServerDown, where calls fail and the methods return
 * their null, -1 or marker-row results. The inventory sync tests poll the store with a deadline
 * because the rows they check appear after the sync call has returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using hotel.Model;
using hotel.Model.Order_management;
using HotelServer;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// xUnit runs test classes in the same collection one after another and gives them one fixture,
    /// which keeps the static hotel id and caches that WithHotel swaps from being changed by two
    /// tests at once.
    /// </summary>
    [Collection("server")]
    public class MainBLLTests
    {
        /// <summary>
        /// Shared by all tests: Store seeds and reads server rows, and WithServerDown runs code
        /// while calls to the server fail.
        /// </summary>
        private readonly ServerFixture fx;

        public MainBLLTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>Runs with MainBLL.hotelId set and the ListData lists MainBLL reads emptied; restores both.</summary>
        private static void WithHotel(int hotel, Action action)
        {
            // Each original reference is kept so that the finally block can put back exactly the
            // lists other tests were using.
            int id = MainBLL.hotelId;
            List<g_fangjian> rooms = ListData.g_fangjians;
            List<g_fangjian_zhuangtai> states = ListData.g_fangjian_zhuangtais;
            List<g_xitong_shezhi> settings = ListData.g_xitong_shezhi;
            List<a_yuding> bookings = ListData.a_yudings;
            List<a_zhangdan_fangfei> bills = ListData.a_zhangdan_fangfeis;
            List<a_jiezhang> settlements = ListData.a_jiezhangs;
            MainBLL.hotelId = hotel;
            // Fresh empty lists make cache-first reads fall through to the server until a test
            // adds entries, and a test may even set one to null because the finally block restores
            // it.
            ListData.g_fangjians = new List<g_fangjian>();
            ListData.g_fangjian_zhuangtais = new List<g_fangjian_zhuangtai>();
            ListData.g_xitong_shezhi = new List<g_xitong_shezhi>();
            ListData.a_yudings = new List<a_yuding>();
            ListData.a_zhangdan_fangfeis = new List<a_zhangdan_fangfei>();
            ListData.a_jiezhangs = new List<a_jiezhang>();
            // The finally runs even when an assertion inside throws, so a failing test cannot
            // leave a foreign hotel id or emptied caches behind.
            try { action(); }
            finally
            {
                MainBLL.hotelId = id;
                ListData.g_fangjians = rooms;
                ListData.g_fangjian_zhuangtais = states;
                ListData.g_xitong_shezhi = settings;
                ListData.a_yudings = bookings;
                ListData.a_zhangdan_fangfeis = bills;
                ListData.a_jiezhangs = settlements;
            }
        }

        [Fact]
        public void RoomBoard_ReadsTheHotelsRowsOrCopiesOfTheCache()
        {
            // Hotel 401's room must not appear: reads are filtered by the hotel id that WithHotel
            // sets to 400.
            fx.Store.Add(new g_fangjian { JD_ID = 400, FJLX_ID = 1, FJ_MingCheng = "101" });
            fx.Store.Add(new g_fangjian { JD_ID = 401, FJLX_ID = 1, FJ_MingCheng = "other hotel" });
            fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = 400, FJ_MingCheng = "101", FJZT_ZhuangTai = 1 });
            fx.Store.Add(new g_xitong_shezhi { JD_ID = 400, XTSZ_MuBiaoChuangTi = "FrmMain", XTSZ_Jian = "1", XTSZ_Zhi = "Red" });
            fx.Store.Add(new g_xitong_shezhi { JD_ID = 400, XTSZ_MuBiaoChuangTi = "FrmRoom", XTSZ_Jian = "1", XTSZ_Zhi = "Green" });
            WithHotel(400, () =>
            {
                MainBLL m = new MainBLL();
                Assert.Equal("101", m.Main_GetAllRoom().Single().FJ_MingCheng);
                Assert.Equal(1, m.Main_GetAllRoomStateTable().Single().FJZT_ZhuangTai);
                // Both settings have key "1"; the form name picks Red from FrmMain and leaves
                // Green from FrmRoom out.
                Assert.Equal("Red", m.GetRoomColor("FrmMain").Single().XTSZ_Zhi);

                // Once the caches hold entries, reads come from them: the "cached" room has no
                // hotel id and exists nowhere on the server.
                ListData.g_fangjians.Add(new g_fangjian { FJ_ID = 9, FJ_MingCheng = "cached" });
                ListData.g_fangjian_zhuangtais.Add(new g_fangjian_zhuangtai { FJZT_ID = 9, FJZT_ZhuangTai = 7 });
                ListData.g_xitong_shezhi.Add(new g_xitong_shezhi { XTSZ_MuBiaoChuangTi = "FrmMain", XTSZ_Zhi = "Blue" });
                ListData.g_xitong_shezhi.Add(new g_xitong_shezhi { XTSZ_MuBiaoChuangTi = "FrmRoom", XTSZ_Zhi = "Grey" });
                List<g_fangjian> copy = m.Main_GetAllRoom();
                Assert.Equal("cached", copy.Single().FJ_MingCheng);
                // Returned rows are separate objects from the cache entries, so a caller editing
                // them does not change the cache.
                Assert.NotSame(ListData.g_fangjians[0], copy[0]);
                Assert.Equal(7, m.Main_GetAllRoomStateTable().Single().FJZT_ZhuangTai);
                Assert.Equal("Blue", m.GetRoomColor("FrmMain").Single().XTSZ_Zhi);
                // With a filled cache an unknown form gives an empty list, unlike the null given
                // when nothing is found at all (next test).
                Assert.Empty(m.GetRoomColor("FrmNone"));
                // The _noHeartBeat reads always ask the server.
                Assert.Equal("101", m.Main_GetAllRoom_noHeartBeat().Single().FJ_MingCheng);
                Assert.Equal(1, m.Main_GetAllRoomStateTable_noHeartBeat().Single().FJZT_ZhuangTai);
            });
        }

        [Fact]
        public void RoomBoard_NoDataGivesNullWhileFailedCallGivesMinusOneMarker()
        {
            WithHotel(402, () =>
            {
                MainBLL m = new MainBLL();
                // Empty caches plus no server rows for hotel 402 give null rather than an empty
                // list.
                Assert.Null(m.Main_GetAllRoom());
                Assert.Null(m.Main_GetAllRoomStateTable_noHeartBeat());
                Assert.Null(m.GetRoomColor("FrmMain"));
                fx.WithServerDown(() =>
                {
                    MainBLL down = new MainBLL();
                    // A failed call yields a one-row list whose id is -1, letting callers tell
                    // failure apart from no data.
                    Assert.Equal(-1, down.Main_GetAllRoom_noHeartBeat().Single().FJ_ID);
                    Assert.Equal(-1, down.Main_GetAllRoomStateTable().Single().FJZT_ID);
                    Assert.Equal(-1, down.GetRoomColor("FrmMain").Single().XTSZ_ID);
                    Assert.False(WebService_URLHelper.isComparedUrlSpeed);
                });
            });
        }

        [Fact]
        public void SetRoomStatus_ChangesTheNamedRoomsOfTheHotel()
        {
            // Both hotels get rooms with the same names, so the update has to be scoped by hotel
            // and not just by name.
            foreach (int hotel in new[] { 403, 404 })
                foreach (string name in new[] { "201", "202" })
                    fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = hotel, FJ_MingCheng = name, FJZT_ZhuangTai = 1 });
            WithHotel(403, () =>
            {
                MainBLL m = new MainBLL();
                m.UpsetRoomStutas("403", 3, new[] { "201" });
                // Room 201 moves from 1 to 3 while 202 keeps 1.
                Assert.Equal(new[] { 3, 1 }, m.Main_GetAllRoomStateTable_noHeartBeat().Select(s => s.FJZT_ZhuangTai));
                // Hotel 404's rows named 201 stay at 1, proving the hotel argument "403" limits
                // the update.
                Assert.All(fx.Store.Rows<g_fangjian_zhuangtai>("JD_ID = 404"), s => Assert.Equal(1, s.FJZT_ZhuangTai));
            });
        }

        [Fact]
        public void HeartbeatVersions_RiseWithWritesAndHistoryClears()
        {
            fx.Store.Add(new g_fangjian { JD_ID = 405, FJ_MingCheng = "301" });
            fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = 405, FJ_MingCheng = "301", FJZT_ZhuangTai = 1 });
            MainBLL m = new MainBLL();
            m.UpsetRoomStutas("405", 2, new[] { "301" });
            // No WithHotel is needed here: the hotel id is passed explicitly.
            List<heartbeat> versions = m.getheartversion(null, 405);
            // Each write to a table counts once: g_fangjian had one (its seed row) and
            // g_fangjian_zhuangtai two (seed row plus the status update), giving 1 and 2.
            Assert.Equal(new[] { "g_fangjian:1", "g_fangjian_zhuangtai:2" }, versions.Select(v => v.tbname + ":" + v.num));
            m.delhistory(405);
            Assert.Empty(m.getheartversion(null, 405));
            // With the server down the version read gives null, not an empty list.
            fx.WithServerDown(() => Assert.Null(new MainBLL().getheartversion(null, 405)));
        }

        [Fact]
        public void RoomInventory_AddsMissingMonthsWritesDaysAndRecountsTotals()
        {
            // Rooms 60 to 62 are valid and 63 is not, so type 61 counts 3 rooms and type 62 counts
            // 1 (room 70).
            for (int i = 0; i < 4; i++)
                fx.Store.Add(new g_fangjian { JD_ID = 406, FJLX_ID = 61, FJ_MingCheng = "6" + i, FJ_ShiFouYouXiao = i < 3 });
            fx.Store.Add(new g_fangjian { JD_ID = 406, FJLX_ID = 62, FJ_MingCheng = "70", FJ_ShiFouYouXiao = true });
            MainBLL m = new MainBLL();
            // Jan 5 and Jan 20 fall in one month, so the three dates stand for two months, January
            // and February 2030.
            List<DateTime> dates = new List<DateTime> { new DateTime(2030, 1, 5), new DateTime(2030, 1, 20), new DateTime(2030, 2, 1) };
            List<g_fangyuan> added = m.Main_GetFangYuan_LostInsert(new List<int> { 61, 62 }, dates, 406);
            // One row per type and month, ordered by type then month, each FX_TotalNum being that
            // type's valid room count.
            Assert.Equal(new[] { "61:2030-01:3", "61:2030-02:3", "62:2030-01:1", "62:2030-02:1" },
                added.Select(f => f.FX_ID + ":" + f.FY_Date.ToString("yyyy-MM") + ":" + f.FX_TotalNum));
            // FY_NumStr holds the total first, then one value per day: January's 31 days each
            // start at 3, giving "3" followed by 31 times ",3".
            Assert.Equal("3" + string.Concat(Enumerable.Repeat(",3", 31)), added[0].FY_NumStr);
            Assert.Equal(added.Select(f => f.FY_ID), m.Main_GetFangYuan("JD_ID = 406 ORDER BY FX_ID, FY_Date").Select(f => f.FY_ID));
            // Both months already exist for type 61, so nothing is missing and nothing is
            // inserted.
            Assert.Empty(m.Main_GetFangYuan_LostInsert(new List<int> { 61 }, dates, 406));

            // Two entries give 2: Jan 5 of type 61 drops to 1, and March 2, a month with no row
            // yet, gets 0; the March row is created with its other days at the then count of 3.
            Assert.Equal(2, m.Main_UpdateFangYuan(new List<FangYuanDTO>
            {
                new FangYuanDTO { RoomTypeId = 61, Date = new DateTime(2030, 1, 5), TotalCount = 1 },
                new FangYuanDTO { RoomTypeId = 61, Date = new DateTime(2030, 3, 2), TotalCount = 0 },
            }, 406));
            // A fourth valid room of type 61 makes the recount give 4.
            fx.Store.Add(new g_fangjian { JD_ID = 406, FJLX_ID = 61, FJ_MingCheng = "64", FJ_ShiFouYouXiao = true });
            // The recount touches the three type-61 months (January, February, March) and returns
            // 3.
            Assert.Equal(3, m.Main_UpdateFangYuan_Sum(new List<int> { 61 }, 406));

            List<g_fangyuan> rows = m.Main_GetFangYuan("JD_ID = 406 AND FX_ID = 61 ORDER BY FY_Date");
            Assert.Equal(new[] { 4, 4, 4 }, rows.Select(f => f.FX_TotalNum));
            // Total now 4, days 1 to 4 still 3 and day 5 the 1 written above: the recount changes
            // only the leading total and not the day values.
            Assert.Equal("4,3,3,3,3,1,3", rows[0].FY_NumStr.Substring(0, 13));
            // March: total 4, day 1 at 3, day 2 at the written 0, day 3 at 3.
            Assert.Equal("4,3,0,3", rows[2].FY_NumStr.Substring(0, 7));
            // Type 62 was left out of both updates, so its day 1 keeps 1.
            Assert.Equal("1", m.Main_GetFangYuan("JD_ID = 406 AND FX_ID = 62").First().FY_NumStr.Split(',')[0]);
        }

        [Fact]
        public void RoomInventory_NoDataGivesEmptyListWhileFailedCallGivesNullOrMinusOne()
        {
            // For inventory rows, no data gives an empty list, unlike the room board's null.
            Assert.Empty(new MainBLL().Main_GetFangYuan("JD_ID = 407"));
            fx.WithServerDown(() =>
            {
                MainBLL m = new MainBLL();
                Assert.Null(m.Main_GetFangYuan("JD_ID = 407"));
                Assert.Null(m.Main_GetFangYuan_LostInsert(new List<int> { 1 }, new List<DateTime> { DateTime.Today }, 407));
                Assert.Equal(-1, m.Main_UpdateFangYuan(new List<FangYuanDTO>(), 407));
                Assert.Equal(-1, m.Main_UpdateFangYuan_Sum(new List<int> { 1 }, 407));
            });
        }

        [Fact]
        public void InventorySync_StoresPmsAndChannelMonthStringsOfTheBookings()
        {
            // AddDays(1 - Day) steps back to the 1st of this month and AddMonths(1) moves to the
            // 1st of next month; on the 17th, AddDays(-16) gives the 1st.
            DateTime next = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day).AddMonths(1);
            // The supplier holds day 4 of next month for type 81: the channel string shows 0 there.
            fx.Store.Add(new g_fangjian_gongying { JD_ID = 408, FJLX_ID = 81, FJGY_DataJson = "{\"" + next.AddDays(3).ToString("yyyy-MM-dd") + "\":1}" });
            List<g_fangyuan> pms = null;
            List<g_fangyuan_ebooking> channel = null;
            WithHotel(408, () =>
            {
                for (int i = 1; i <= 6; i++)
                {
                    // Rooms 4081 to 4084 are type 81 and 4085 to 4086 type 82; with room 4 out of
                    // order the counts are 3 and 2.
                    ListData.g_fangjians.Add(new g_fangjian { FJ_ID = 4080 + i, FJLX_ID = i <= 4 ? 81 : 82 });
                    // Room 4 is out of order (state 5) and not counted.
                    ListData.g_fangjian_zhuangtais.Add(new g_fangjian_zhuangtai { FJ_ID = 4080 + i, KS_ID = i, FJZT_ZhuangTai = i == 4 ? 5 : 1 });
                }
                // Two type-81 rooms booked for the nights of days 3 and 4; a cancelled booking of type 82.
                ListData.a_yudings.Add(new a_yuding { YD_YuDingZT = 2, YD_RuZhuShiJian = next.AddDays(2), YD_LiDianShiJian = next.AddDays(4), YD_XiangQing = "[{\"F\":81,\"Y\":2,\"K\":0}]" });
                // State 0 marks this booking cancelled, so it takes nothing off type 82.
                ListData.a_yudings.Add(new a_yuding { YD_YuDingZT = 0, YD_RuZhuShiJian = next, YD_LiDianShiJian = next.AddDays(9), YD_XiangQing = "[{\"F\":82,\"Y\":2,\"K\":0}]" });
                // An open room bill of room 5 (type 82) on day 3; a settled one is left out.
                ListData.a_zhangdan_fangfeis.Add(new a_zhangdan_fangfei { FJ_ID = 4085, KS_ID = 5, FFZD_ShiFouYouXiao = true, FFZD_DATE = next.AddDays(2), ZD_DanJuBianHao = "ZD1" });
                // This bill is settled, so unlike room 5's it takes nothing off.
                ListData.a_zhangdan_fangfeis.Add(new a_zhangdan_fangfei { FJ_ID = 4086, KS_ID = 6, FFZD_ShiFouYouXiao = true, FFZD_ShiFouJieZhang = true, FFZD_DATE = next });

                // The type list holds 81 twice, yet each table still ends with one set of rows per
                // type; the call itself returns -1.
                Assert.Equal(-1, new MainBLL().Main_SynFangYuan_PMS_Universal(new List<int> { 81, 82, 81 }, 408));
                Stopwatch clock = Stopwatch.StartNew();
                // The channel rows appear after the call returns, so the test polls for up to 20
                // seconds and does so inside WithHotel, keeping the seeded caches in place while
                // the sync reads them.
                while ((channel == null || channel.Count < 10) && clock.Elapsed.TotalSeconds < 20)
                {
                    Thread.Sleep(250);
                    channel = fx.Store.Rows<g_fangyuan_ebooking>("JD_ID = 408 ORDER BY FX_ID, FY_Date");
                }
            });
            pms = fx.Store.Rows<g_fangyuan>("JD_ID = 408 ORDER BY FX_ID, FY_Date");
            // Two types over five months (this month and the next four) give 10 rows in each
            // table.
            Assert.Equal(10, pms.Count);
            Assert.Equal(10, channel.Count);
            // Builds the expected string for next month: the total, then one value per day from
            // the given day function.
            Func<int, Func<int, int>, string> month = (total, day) =>
                total + "," + string.Join(",", Enumerable.Range(1, DateTime.DaysInMonth(next.Year, next.Month)).Select(day));
            // Row 0 of each type is the current month, so row 1 is next month.
            Assert.Equal(next, pms[1].FY_Date);
            // Type 81: total 3, and days 3 and 4 each lose the two booked rooms, leaving 1.
            Assert.Equal(month(3, d => d == 3 || d == 4 ? 1 : 3), pms[1].FY_NumStr);
            // The channel string takes the supplier's hold of 1 off day 4 as well, giving 0.
            Assert.Equal(month(3, d => d == 3 ? 1 : d == 4 ? 0 : 3), channel[1].FY_NumStr);
            // Rows 5 to 9 are type 82; next month's day 3 loses the open bill's room, 2 - 1 = 1.
            Assert.Equal(month(2, d => d == 3 ? 1 : 2), pms[6].FY_NumStr);
            // Type 82 has no supplier row, so its channel string equals the PMS one.
            Assert.Equal(pms[6].FY_NumStr, channel[6].FY_NumStr);
        }

        [Fact]
        public void InventorySync_GoesOnWithNullCachesAndAFailedChannelCall()
        {
            DateTime month = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);
            // Five rows of a type means all five months were stored for it.
            Func<int, bool> pmsStored = type => fx.Store.Rows<g_fangyuan>("JD_ID = 412 AND FX_ID = @p0", type).Count == 5;
            WithHotel(412, () =>
            {
                // An open room bill while the room-state cache is null.
                ListData.a_zhangdan_fangfeis.Add(new a_zhangdan_fangfei { FJ_ID = 4121, KS_ID = 1, FFZD_ShiFouYouXiao = true, FFZD_DATE = month });
                // The open bill's room state cannot be looked up with this cache null; the sync
                // must still finish.
                ListData.g_fangjian_zhuangtais = null;
                new MainBLL().Main_SynFangYuan_PMS_Universal(new List<int> { 91 }, 412);
                Stopwatch clock = Stopwatch.StartNew();
                while (!pmsStored(91) && clock.Elapsed.TotalSeconds < 20)
                    Thread.Sleep(250);

                // The bill's room state is there, the settlement and room caches are null and the channel's server is down.
                ListData.g_fangjian_zhuangtais = new List<g_fangjian_zhuangtai> { new g_fangjian_zhuangtai { FJ_ID = 4121, KS_ID = 1, FJZT_ZhuangTai = 1 } };
                ListData.a_jiezhangs = null;
                ListData.g_fangjians = null;
                MainBLL m = new MainBLL();
                // Only the private HS client is pointed at a dead address, so the channel write
                // fails while the other calls still reach the working server.
                object hs = typeof(MainBLL).GetField("HS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
                hs.GetType().GetProperty("Url").SetValue(hs, ServerFixture.DeadUrl + "Hotel_set.asmx");
                m.Main_SynFangYuan_PMS_Universal(new List<int> { 92 }, 412);
                clock.Restart();
                // Waits until type 92's PMS rows exist and WebService_URLHelper.isComparedUrlSpeed
                // is false again after the failed channel call.
                while (!(pmsStored(92) && !WebService_URLHelper.isComparedUrlSpeed) && clock.Elapsed.TotalSeconds < 20)
                    Thread.Sleep(250);
            });
            Assert.True(pmsStored(91));
            Assert.True(pmsStored(92));
            Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            // The failed channel call leaves no channel rows for type 92, though its PMS rows were
            // stored.
            Assert.Empty(fx.Store.Rows<g_fangyuan_ebooking>("JD_ID = 412 AND FX_ID = 92"));
        }

        [Fact]
        public void OccupancyRates_ReplaceByHotelAndDateDeleteByWhereText()
        {
            MainBLL m = new MainBLL();
            Assert.Equal(2, m.Main_AddRuZhuLv(new List<b_ruzhulv>
            {
                new b_ruzhulv { JD_ID = 409, RZL_RiQi = new DateTime(2030, 1, 1), RZL_RuZhuLv = 0.5m },
                new b_ruzhulv { JD_ID = 409, RZL_RiQi = new DateTime(2030, 1, 2), RZL_RuZhuLv = 0.6m },
            }));
            // Same hotel and day despite the 23:00 time, so this row replaces the 0.5 entry and
            // the count returned is 1.
            Assert.Equal(1, m.Main_AddRuZhuLv(new List<b_ruzhulv> { new b_ruzhulv { JD_ID = 409, RZL_RiQi = new DateTime(2030, 1, 1, 23, 0, 0), RZL_RuZhuLv = 0.8m } }));
            Assert.Equal(new[] { 0.6m, 0.8m }, fx.Store.Rows<b_ruzhulv>("JD_ID = 409 ORDER BY RZL_RuZhuLv").Select(r => r.RZL_RuZhuLv));
            // Empty input and a blank where-text are refused before any call.
            Assert.Equal(-1, m.Main_AddRuZhuLv(new List<b_ruzhulv>()));
            Assert.Equal(-1, m.Main_DeleRuZhuLv(" "));
            // Both refused calls left the two rows in place.
            Assert.Equal(2, fx.Store.Rows<b_ruzhulv>("JD_ID = 409").Count);
            // The where-text is passed through as given; it matches only the January 1 row.
            Assert.Equal(1, m.Main_DeleRuZhuLv("JD_ID = 409 AND RZL_RiQi < '2030-01-02'"));
            Assert.Equal(0.6m, fx.Store.Rows<b_ruzhulv>("JD_ID = 409").Single().RZL_RuZhuLv);
        }

        [Fact]
        public void ErrorLog_StoresTheRow()
        {
            MainBLL m = new MainBLL();
            Assert.Equal(1, m.Main_AddErrorLog(new g_errorlog { JD_ID = 410, CW_NeiRong = "check-out failed", CW_ShiJian = DateTime.Now }));
            Assert.Equal("check-out failed", fx.Store.Rows<g_errorlog>("JD_ID = 410").Single().CW_NeiRong);
            // A null row gives -1, as does a failed call.
            Assert.Equal(-1, m.Main_AddErrorLog(null));
            fx.WithServerDown(() => Assert.Equal(-1, new MainBLL().Main_AddErrorLog(new g_errorlog { JD_ID = 410 })));
        }

        [Fact]
        public void ChannelOrders_RecordStatesAndReadRoomTypeImages()
        {
            fx.Store.Add(new f_yuding_xiaoxi { JD_ID = 411, YDXX_ZhuangTai = 1, YDXX_ZhongLei = "1" });
            int id = fx.Store.Rows<f_yuding_xiaoxi>("JD_ID = 411").Single().YDXX_ID;
            fx.Store.Add(new g_fangjian_leixing { JD_ID = 411, FJLX_MingCheng = "Twin", FJLX_TuPian = "twin.jpg" });
            fx.Store.Add(new g_fangjian_leixing { JD_ID = 411, FJLX_MingCheng = "No picture" });
            MainBLL m = new MainBLL();
            // The result text describes the change: message id, bill number and old and new state.
            Assert.Equal("Order message " + id + " (YD0001): state 1 -> 2", m.Ebooking_SynBillState(id, 2, "YD0001", "3"));
            Assert.Equal("Order message " + id + " (YD0001): state 2 -> 6", m.ebookingSynRoomNumAndState(id, 6, "2", "3"));
            f_yuding_xiaoxi msg = fx.Store.Rows<f_yuding_xiaoxi>("YDXX_ID = @p0", id).Single();
            // The bill number is still YD0001 from the first call, the third argument of the
            // second call wrote YD_ZhongLei as "2", and the last argument replaced YDXX_ZhongLei's
            // "1" with "3".
            Assert.Equal(new object[] { 6, "YD0001", "2", "3" }, new object[] { msg.YDXX_ZhuangTai, msg.YD_DanJuBianHao, msg.YD_ZhongLei, msg.YDXX_ZhongLei });
            Assert.EndsWith("state 6 -> 0", m.Ebooking_SynRoomStateRefuse(id, 0, "3"));
            // An id with no stored message gives a "No order message" text and not null.
            Assert.Equal("No order message " + (id + 1000), m.Ebooking_SynBillState(id + 1000, 2, "YD0002", "3"));
            DataTable images = m.Ebooking_GetFXImgByPmsJDID(411);
            // Only the room type with a picture is returned; "No picture" is left out.
            Assert.Equal("twin.jpg", images.Rows.Cast<DataRow>().Single()["FJLX_TuPian"]);

            fx.WithServerDown(() =>
            {
                MainBLL down = new MainBLL();
                // A zero id gives "" without a call; a failed call gives null.
                Assert.Equal("", down.Ebooking_SynBillState(0, 2, "YD0001", "3"));
                Assert.Equal("", down.Ebooking_SynRoomStateRefuse(0, 0, "3"));
                Assert.Equal("", down.ebookingSynRoomNumAndState(0, 6, "2", "3"));
                // A nonzero id does make the call, and its failure gives null.
                Assert.Null(down.Ebooking_SynBillState(id, 2, "YD0001", "3"));
                Assert.Null(down.Ebooking_GetFXImgByPmsJDID(411));
            });
        }
    }
}
