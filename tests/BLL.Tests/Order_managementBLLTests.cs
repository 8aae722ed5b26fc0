/*
 * Exercises Order_managementBLL against the shared server fixture, with each test seeding its own
 * hotel id (550–555, 599) so rows left by other tests don't alter its counts. Each test builds
 * room types, rooms and orders through the helpers below, makes a new BLL and asserts on what the
 * BLL returns from its server calls. All dates fall in 2031 and come from Day. The last two tests
 * check the scan-code proxy URL and the failure values the BLL returns while the server is down.
 * The proxy test restores the fixture's address in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using hotel.Model;
using hotel.Model.DTO;
using hotel.Model.Order_management;
using hotel.Model.ScanCodeDTO;
using Newtonsoft.Json;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection run one at a time, which matters because the settings and
    /// the WebService_URLHelper flag these tests touch are static.
    /// </summary>
    [Collection("server")]
    public class Order_managementBLLTests
    {
        /// <summary>
        /// The fixture is shared by the whole collection, so rows stored here outlive the test that
        /// wrote them.
        /// </summary>
        private readonly ServerFixture fx;

        public Order_managementBLLTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Creates a valid room type; online sets FJLX_KeYuDing, which the OTA and permit tests
        /// read back. Callers use FJLX_ID from the returned object, so fx.Add must hand back the
        /// stored row with its id filled in.
        /// </summary>
        private g_fangjian_leixing RoomType(int hotel, string name, decimal price, bool online = false)
        {
            return fx.Add(new g_fangjian_leixing { JD_ID = hotel, FJLX_MingCheng = name, FJLX_JiaGe = price, FJLX_ShiFouYouXiao = true, FJLX_KeYuDing = online });
        }

        /// <summary>
        /// Copies the hotel and type ids from the room type so a room always lands in its type's
        /// hotel.
        /// </summary>
        private g_fangjian Room(g_fangjian_leixing t, string name)
        {
            return fx.Add(new g_fangjian { JD_ID = t.JD_ID, FJLX_ID = t.FJLX_ID, FJ_MingCheng = name, FJ_ShiFouYouXiao = true });
        }

        /// <summary>
        /// The assertions read Y back as the booked room count and K as the checked-in count
        /// (FJ_ShuLiang and FJ_RuZhuShu in GetOrderRoomInfo).
        /// </summary>
        private static DTO_YD_XiangQing Line(g_fangjian_leixing t, int rooms, int checkedIn = 0)
        {
            return new DTO_YD_XiangQing { F = t.FJLX_ID, Y = rooms, K = checkedIn };
        }

        /// <summary>
        /// Departure is from plus nights, so Day(3, 10) with 2 nights leaves on 2031-03-12 and
        /// books the nights of the 10th and 11th.
        /// </summary>
        private static OrderDTO Order(int hotel, string code, string who, DateTime from, int nights, int state, params DTO_YD_XiangQing[] rooms)
        {
            a_yuding yd = new a_yuding { JD_ID = hotel, YD_DanJuBianHao = code, YD_YuDingRen = who, YD_RuZhuShiJian = from, YD_LiDianShiJian = from.AddDays(nights), YD_YuDingZT = state };
            return new OrderDTO { YuDing = yd, FangJian = rooms.ToList() };
        }

        private static List<f_yajin_mingxi> Deposits(params decimal[] amounts)
        {
            return amounts.Select(a => new f_yajin_mingxi { YJ_JinE = a }).ToList();
        }

        /// <summary>
        /// Convert.ToString turns a DBNull cell into an empty string rather than throwing; the
        /// default column is the order code.
        /// </summary>
        private static List<string> Column(DataTable t, string name = "YD_DanJuBianHao")
        {
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[name])).ToList();
        }

        /// <summary>
        /// Fixed year 2031 keeps every booking in the future; hour defaults to midnight.
        /// </summary>
        private static DateTime Day(int month, int day, int hour = 0)
        {
            return new DateTime(2031, month, day, hour, 0, 0);
        }

        /// <summary>
        /// Hotel 550: Standard has rooms 101 and 102, Suite has 201. Room 102 carries an occupied
        /// state from the 10th at 14:00 to the 11th at noon.
        /// </summary>
        [Fact]
        public void RoomsForAnOrder()
        {
            g_fangjian_leixing std = RoomType(550, "Standard", 200m), suite = RoomType(550, "Suite", 500m);
            Room(std, "101");
            g_fangjian r102 = Room(std, "102");
            Room(suite, "201");
            // This state row makes 102 not free on the 10th→12th stay and marks it not free in
            // GetRoomInfo for the 11th.
            fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = 550, FJ_ID = r102.FJ_ID, FJZT_ZhuangTai = 1, FJZT_RuZhuShiJian = Day(3, 10, 14), FJZT_LiDianShiJian = Day(3, 11, 12) });
            // On sale in March: 2 standard rooms a night, the suite all nights but the 11th.
            fx.Store.Add(new g_fangyuan { JD_ID = 550, FX_ID = std.FJLX_ID, FY_Date = Day(3, 1), FX_TotalNum = 2, FY_NumStr = string.Join(",", Enumerable.Repeat(2, 32)) });
            // Both counts strings have 32 entries; the assertions below read entry d as day d of
            // the month, so entry 11 (0) takes the suite off sale on the 11th only.
            fx.Store.Add(new g_fangyuan { JD_ID = 550, FX_ID = suite.FJLX_ID, FY_Date = Day(3, 1), FX_TotalNum = 1, FY_NumStr = string.Join(",", Enumerable.Range(0, 32).Select(d => d == 11 ? 0 : 1)) });
            Order_managementBLL bll = new Order_managementBLL();
            // A standard room for the nights of the 10th and 11th; a cancelled booking (state 3) holds nothing.
            Assert.True(bll.SaveOrder(Order(550, "YD550-1", "Lin", Day(3, 10), 2, 2, Line(std, 1))) > 0);
            // Ma's booking covers the 9th–11th, yet the 9th below still shows both standard rooms
            // free, so state 3 reserves nothing.
            Assert.True(bll.SaveOrder(Order(550, "YD550-2", "Ma", Day(3, 9), 3, 3, Line(std, 2))) > 0);

            List<FangYuanDTO> asked = new[] { std, suite }.Select(t => new FangYuanDTO { RoomTypeId = t.FJLX_ID }).ToList();
            // The range 09 to 12 yields three nights, 9, 10 and 11; the end date is a departure
            // and gets no entry.
            List<g_fangyuan> free = bll.GetRoomInfoForOrder(550, asked, "2031-03-09", "2031-03-12");
            // Standard starts at 2 a night; Lin's one room takes one on the 10th and 11th, giving
            // 2, 1, 1.
            Assert.Equal(new[] { "9:2", "10:1", "11:1" }, free.Where(f => f.FX_ID == std.FJLX_ID).Select(f => f.FY_Date.Day + ":" + f.FY_KeYongShu));
            Assert.Equal(new[] { 1, 1, 0 }, free.Where(f => f.FX_ID == suite.FJLX_ID).Select(f => f.FY_KeYongShu));

            // Bookable: rooms not taken, of a room type free on every night.
            Assert.Equal(new[] { "101", "102", "201" }, Column(bll.GetEnableOrderRoomInfo("550", Day(3, 9), Day(3, 10)), "FJ_MingCheng"));
            // Over the 10th→12th, 102 is occupied and the suite has no room on the 11th, leaving
            // only 101. Its FY_KeYongShu of 1 matches the standard type's count on both nights.
            DataTable stay = bll.GetEnableOrderRoomInfo("550", Day(3, 10), Day(3, 12));
            Assert.Equal(new[] { "101" }, Column(stay, "FJ_MingCheng"));
            Assert.Equal(new[] { "1" }, Column(stay, "FY_KeYongShu"));

            // The suite room shows free even though the suite is off sale on the 11th, so this
            // flag follows room states alone. Room 102's stay ends at noon on the 11th, which
            // still marks it not free.
            Assert.Equal(new[] { "101:Standard:True", "102:Standard:False", "201:Suite:True" },
                bll.GetRoomInfo(null, 550, "2031-03-11", "2031-03-12").Select(r => r.FJ_MingCheng + ":" + r.FJLX_MingCheng + ":" + r.FJ_ShiFouKongXian));
            // FJ_ShuLiang counts the type's rooms: two standard rooms and one suite.
            Assert.Equal(new[] { "Standard:2:200", "Suite:1:500" }, bll.GetRoomTypeInfo("550").Select(t => t.FJLX_MingCheng + ":" + t.FJ_ShuLiang + ":" + t.FJLX_JiaGe.ToString("0")));
        }

        [Fact]
        public void SaveAndChangeOrders()
        {
            g_fangjian_leixing std = RoomType(551, "Standard", 200m), twin = RoomType(551, "Twin", 260m);
            Order_managementBLL bll = new Order_managementBLL();
            // Hotel 551: two standard rooms for 2031-04-01→03 with a 300 deposit.
            OrderDTO order = Order(551, "YD551-1", "Wang", Day(4, 1), 2, 2, Line(std, 2));
            order.YaJin = Deposits(300m);
            int id = bll.SaveOrder(order);
            Assert.True(id > 0);
            // Returns one row with the summed deposit and booked room count, here 300 and 2.
            DataRow paid = bll.GetDepositReceivedAndRoomCount("551", "YD551-1").Rows[0];
            Assert.Equal("300:2", Convert.ToDecimal(paid["YJ_JinE"]) + ":" + paid["FJ_ShuLiang"]);

            // The info change keeps the state and rooms and adds the new deposit.
            order.YuDing.YD_ID = id;
            order.YuDing.YD_YuDingRen = "Wang Li";
            // State 9 is sent, but the query at the next step still finds the order under state 2,
            // showing that ModifyOrderInfo keeps the stored state.
            order.YuDing.YD_YuDingZT = 9;
            order.YaJin = Deposits(200m);
            // The added deposit sums with the first: 300 + 200 gives the 500 read back as
            // YD_YaJin.
            Assert.Equal(1, bll.ModifyOrderInfo(order));
            order.FangJian = new List<DTO_YD_XiangQing> { Line(std, 1), Line(twin, 1, 1) };
            // The room lines are replaced, not merged: the standard count drops from 2 to 1 and a
            // twin line with one guest checked in is added.
            Assert.Equal(1, bll.ModifyOrderRoomInfo(order));
            // The arguments are hotel, field name, value and order state; the state filter "2"
            // proves the state survived the info change.
            DataRow row = bll.QueryOrderInfoByOtherFiled(551, "YD_DanJuBianHao", "YD551-1", "2").Rows[0];
            Assert.Equal("Wang Li:500", row["YD_YuDingRen"] + ":" + Convert.ToDecimal(row["YD_YaJin"]));
            Assert.Equal(new[] { "Standard:1:0", "Twin:1:1" }, bll.GetOrderRoomInfo("551", "YD551-1").Rows.Cast<DataRow>().Select(r => r["FJLX_MingCheng"] + ":" + r["FJ_ShuLiang"] + ":" + r["FJ_RuZhuShu"]));

            // The state comes first as a string, and the order is found by YD_ID alone.
            Assert.Equal(1, bll.ModifyOrder("3", new YudingDTO { YD_ID = id }));
            Assert.Single(bll.QueryOrderInfoByOtherFiled(551, "YD_DanJuBianHao", "YD551-1", "3").Rows);

            // UpdateYD rewrites the whole booking, including setting the state back to 2, which
            // the date query two lines down filters on.
            Assert.True(bll.UpdateYD(new a_yuding { YD_ID = id, JD_ID = 551, YD_DanJuBianHao = "YD551-1", YD_RuZhuShiJian = Day(4, 2), YD_LiDianShiJian = Day(4, 3), YD_YuDingZT = 2, YD_BeiZhu = "late" }));
            Assert.Equal("late", bll.GetOrderDescription("551", "YD551-1").Rows[0]["YD_BeiZhu"]);
            // A from/to range of the same day matches an arrival at midnight on that day, so the
            // end date counts in full.
            Assert.Single(bll.QueryOrderInfoByDateFiled(551, "YD_RuZhuShiJian", "2031-04-02", "2031-04-02", "2").Rows);
            // No such booking: nothing changed.
            Assert.False(bll.UpdateYD(new a_yuding { YD_ID = int.MaxValue }));
            // With no matching id, ModifyOrderInfo reports zero rows changed rather than failing.
            Assert.Equal(0, bll.ModifyOrderInfo(new OrderDTO { YuDing = new a_yuding { YD_ID = int.MaxValue } }));
        }

        /// <summary>
        /// Hotel 552: A arrives 2020-05-01 with no rooms, B arrives 2031-05-02 for 2 nights with 3
        /// standard rooms and deposits of 150 and 50, and C arrives the same day for 3 nights in
        /// state 6.
        /// </summary>
        [Fact]
        public void OrderQueries()
        {
            g_fangjian_leixing std = RoomType(552, "Standard", 200m);
            fx.Store.Add(new g_jiudian { JD_ID = 552, JD_TuiFangShiJian = "12:00" });
            Order_managementBLL bll = new Order_managementBLL();
            bll.SaveOrder(Order(552, "YD552-A", "Zhao", new DateTime(2020, 5, 1, 14, 0, 0), 2, 2));
            OrderDTO b = Order(552, "YD552-B", "Qian", Day(5, 2), 2, 2, Line(std, 3));
            b.YuDing.YD_LaiYuan = "phone";
            b.YuDing.YD_BeiZhu = "quiet";
            b.YaJin = Deposits(150m, 50m);
            bll.SaveOrder(b);
            bll.SaveOrder(Order(552, "YD552-C", "Sun", Day(5, 2), 3, 6));

            // An empty state string applies no state filter, so both May 2031 arrivals match.
            Assert.Equal(new[] { "YD552-B", "YD552-C" }, Column(bll.QueryOrderInfoByDateFiled(552, "YD_RuZhuShiJian", "2031-05-01", "2031-05-31", "")));
            // C leaves on 05-05 (05-02 plus 3 nights); a null state also means any state.
            Assert.Equal(new[] { "YD552-C" }, Column(bll.QueryOrderInfoByDateFiled(552, "YD_LiDianShiJian", "2031-05-05", "2031-05-05", null)));
            Assert.Equal(new[] { "YD552-C" }, Column(bll.QueryOrderInfoByDateFiled(552, "YD_RuZhuShiJian", "2031-05-01", "2031-05-31", "6")));
            // The value matches as a substring: "ha" is inside "Zhao" only.
            Assert.Equal(new[] { "YD552-A" }, Column(bll.QueryOrderInfoByOtherFiled(552, "YD_YuDingRen", "ha", null)));

            // Only state-2 bookings come back; C, in state 6, is left out.
            Assert.Equal(new[] { "YD552-A", "YD552-B" }, Column(bll.GetOrderOfCheckIn(552, null, "2020-01-01", "2031-12-31")));
            Assert.Equal(new[] { "YD552-B" }, Column(bll.GetOrderOfCheckIn(552, "Qian", "2020-01-01", "2031-12-31")));
            // Only A returns, the 2020 booking still in state 2, and not B, which has the same
            // state but a 2031 arrival.
            Assert.Equal(new[] { "YD552-A" }, Column(bll.GetOrderOfNotFor(552, "", "2020-01-01", "2031-12-31")));
            // B (05-02→04) and C (05-02→05) both span 05-03; A does not.
            Assert.Equal(new[] { "YD552-B", "YD552-C" }, Column(bll.GetOrderInfo(552, "", "2031-05-03", "2031-05-03")));

            DataRow paid = bll.GetDepositReceivedAndRoomCount("552", "YD552-B").Rows[0];
            // The two deposit rows sum: 150 + 50 gives 200, alongside 3 booked rooms.
            Assert.Equal("200:3", Convert.ToDecimal(paid["YJ_JinE"]) + ":" + paid["FJ_ShuLiang"]);
            Assert.Equal(new[] { "Standard" }, Column(bll.GetOrderRoomInfo("552", "YD552-B"), "FJLX_MingCheng"));
            DataRow about = bll.GetOrderDescription("552", "YD552-B").Rows[0];
            Assert.Equal("quiet:phone", about["YD_BeiZhu"] + ":" + about["YD_LaiYuan"]);
            // The checkout time comes from the hotel row stored above.
            Assert.Equal("12:00", bll.GetCheckOutTime(552));
        }

        [Fact]
        public void PermitOnlineOrder()
        {
            g_fangjian_leixing std = RoomType(553, "Standard", 200m), suite = RoomType(553, "Suite", 500m, true);
            Order_managementBLL bll = new Order_managementBLL();
            // One row changed per entry, so two entries give 2; Standard is turned on and Suite,
            // created online, is turned off.
            Assert.Equal(2, bll.PermitOnlineOrder(new List<SetOnlineOrderDTO>
            {
                new SetOnlineOrderDTO { JD_ID = 553, FJLX_ID = std.FJLX_ID, FJLX_KeYuDing = true },
                new SetOnlineOrderDTO { JD_ID = 553, FJLX_ID = suite.FJLX_ID, FJLX_KeYuDing = false },
            }));
            Assert.Equal(new[] { "Standard:True", "Suite:False" }, bll.GetRoomTypeInfo("553").Select(t => t.FJLX_MingCheng + ":" + t.FJLX_KeYuDing));
        }

        [Fact]
        public void OtaOrders()
        {
            // The ebooking id 880554 links hotel 554 to the channel queries at the end of this
            // test.
            fx.Store.Add(new g_jiudian { JD_ID = 554, JD_EbookingID = 880554 });
            g_fangjian_leixing std = RoomType(554, "Standard", 200m, true), suite = RoomType(554, "Suite", 500m, true);
            // Staff is not online, so the channel lists below leave it out.
            RoomType(554, "Staff", 0m);
            f_yuding_xiaoxi[] m = new[] { "1", "2" }.Select(n => fx.Add(new f_yuding_xiaoxi { JD_ID = 554, YDXX_EbookingCode = "EB554-" + n, YDXX_OTACode = "OTA-" + n })).ToArray();
            Order_managementBLL bll = new Order_managementBLL();

            // A message is found only when both the ebooking code and the OTA code match the same
            // row; a mixed pair returns null.
            Assert.Equal(m[0].YDXX_ID, bll.GetOrderMessageByOrderBillCode(554, "EB554-1", "OTA-1").YDXX_ID);
            Assert.Null(bll.GetOrderMessageByOrderBillCode(554, "EB554-1", "OTA-2"));
            Assert.Null(bll.getOTAOrderByOrderBillCode(554, "EB554-1", "OTA-1"));

            // Only the first line carries the guest and dates; the second adds a room type and
            // count to the same booking.
            List<YudingDTO> lines = new List<YudingDTO>
            {
                new YudingDTO { YD_DanJuBianHao = "YD554-1", YD_YuDingRen = "Zhou", YD_RuZhuShiJian = Day(7, 1), YD_LiDianShiJian = Day(7, 3), FJLX_ID = std.FJLX_ID, YD_FangJianShu = 2 },
                new YudingDTO { FJLX_ID = suite.FJLX_ID, YD_FangJianShu = 1 },
            };
            int id = bll.SaveOrder_OTA(null, lines, m[0].YDXX_ID);
            Assert.True(id > 0);
            // Saving again for a message that already has a booking returns 0 and adds nothing.
            Assert.Equal(0, bll.SaveOrder_OTA(null, lines, m[0].YDXX_ID));
            a_yuding booked = bll.getOTAOrderByOrderBillCode(554, "EB554-1", "OTA-1");
            Assert.Equal(id + ":Zhou:2:" + Day(7, 3), booked.YD_ID + ":" + booked.YD_YuDingRen + ":" + booked.YD_YuDingZT + ":" + booked.YD_LiDianShiJian);
            // The booking's detail JSON keeps one entry per line, in order: 2 standard rooms, then
            // 1 suite.
            Assert.Equal(new[] { 2, 1 }, JsonConvert.DeserializeObject<List<DTO_YD_XiangQing>>(booked.YD_XiangQing).Select(q => q.Y));
            f_yuding_xiaoxi msg = bll.GetOTAOrderMessage("EB554-1");
            // After the save the message has status 1 and carries the new order code.
            Assert.Equal("1:YD554-1", msg.YDXX_ZhuangTai + ":" + msg.YD_DanJuBianHao);

            // A booked message can't be refused, only its change; an unbooked one has no change to refuse.
            Assert.Equal(0, bll.RefuseOrder_OTA(null, m[0].YDXX_ID));
            // Refusing the change on the booked message moves its status to 3.
            Assert.Equal(1, bll.RefuseModifyOrderRequest_OTA(null, m[0].YDXX_ID));
            Assert.Equal(3, bll.GetOTAOrderMessage("EB554-1").YDXX_ZhuangTai);
            // The unbooked message has no change to refuse (0) but can be refused outright, which
            // gives status 2.
            Assert.Equal(0, bll.RefuseModifyOrderRequest_OTA(null, m[1].YDXX_ID));
            Assert.Equal(1, bll.RefuseOrder_OTA(null, m[1].YDXX_ID));
            Assert.Equal(2, bll.GetOTAOrderMessage("EB554-2").YDXX_ZhuangTai);

            List<g_fangjian_leixing> channel = JsonConvert.DeserializeObject<List<g_fangjian_leixing>>(bll.GetEbookingRoomTypeInfo(880554));
            Assert.Equal(new[] { "Standard", "Suite" }, channel.Select(t => t.FJLX_MingCheng));
            // The channel id string joins the online type ids with commas, in creation order.
            Assert.Equal(std.FJLX_ID + "," + suite.FJLX_ID, bll.GetEboookingRoomtypeIdStringOfMall(880554));
            // An unknown ebooking id gives "[]" from the room-type read but null from the id
            // string.
            Assert.Equal("[]", bll.GetEbookingRoomTypeInfo(880599));
            Assert.Null(bll.GetEboookingRoomtypeIdStringOfMall(880599));
        }

        [Fact]
        public void ScanCodeBooking()
        {
            g_fangjian_leixing std = RoomType(555, "Standard", 180m);
            // Hotel 555: two payers; fx.Store.Add fills PayerID on each object, which later lines
            // use.
            PayerInfoDTO a = new PayerInfoDTO { Code = "P555-A", Name = "Xu" }, b = new PayerInfoDTO { Code = "P555-B", Name = "He" };
            fx.Store.Add(a);
            fx.Store.Add(b);
            Order_managementBLL bll = new Order_managementBLL();
            Assert.Equal("Xu", bll.QueryPeyerInfoByCode("P555-A").Name);
            Assert.Contains(bll.GetAllPayerInfo(), p => p.PayerID == b.PayerID && p.Name == "He");

            // The Amount of 1 is not kept: the saved amount is 180 × 2 rooms × 2 nights (06-01→03)
            // = 720.
            ScanCodeOrderDTO order = new ScanCodeOrderDTO { Code = "S555-1", PayerID = a.PayerID, JD_ID = 555, FJLX_ID = std.FJLX_ID, RoomCount = 2, StartDate = Day(6, 1), EndDate = Day(6, 3), Amount = 1m };
            int id = bll.SaveScanCodeOrderInfo(order);
            ScanCodeOrderDTO saved = bll.QueryScanCodeOrderInfo("S555-1", a.PayerID);
            Assert.Equal(id + ":720", saved.OrderID + ":" + saved.Amount.ToString("0"));
            // An order is looked up by its code and payer together, so the other payer gets null.
            Assert.Null(bll.QueryScanCodeOrderInfo("S555-1", b.PayerID));
            Assert.Contains(bll.GetAllOrderInfo(), o => o.OrderID == id && o.JD_ID == 555);
            // An unknown payer or room type is refused.
            order.PayerID = -1;
            // Both refusals return -1, the same value as a failed call.
            Assert.Equal(-1, bll.SaveScanCodeOrderInfo(order));
            order.PayerID = b.PayerID;
            order.FJLX_ID = -1;
            Assert.Equal(-1, bll.SaveScanCodeOrderInfo(order));
        }

        [Fact]
        public void ScanCodeCalls_LeaveTheProxyOnTheNormalServer_AlsoAfterAFailure()
        {
            // Reflection reaches the BLL assembly's settings and the private orderService proxy so
            // the test can move the scan-code endpoint and read the proxy's Url.
            Type type = typeof(WebService_URLHelper).Assembly.GetType("BLL.Properties.Settings");
            ApplicationSettingsBase settings = (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            Order_managementBLL bll = new Order_managementBLL();
            object proxy = typeof(Order_managementBLL).GetField("orderService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bll);
            Func<object> url = () => proxy.GetType().GetProperty("Url").GetValue(proxy);
            string normal = fx.BaseUrl + "Order_management.asmx";
            try
            {
                // First the scan-code setting points at a live path; after the call, the proxy Url
                // must be back on the normal endpoint.
                settings["BLL_ScanOrderService_Order_management"] = fx.BaseUrl + "scan/Order_management.asmx";
                Assert.NotNull(bll.GetAllPayerInfo());
                Assert.Equal(normal, url());
                // With the setting on a dead address, every scan-code read returns null and the
                // save returns -1, instead of throwing.
                settings["BLL_ScanOrderService_Order_management"] = ServerFixture.DeadUrl + "Order_management.asmx";
                Assert.Null(bll.QueryPeyerInfoByCode("P555-A"));
                Assert.Null(bll.GetAllPayerInfo());
                Assert.Equal(-1, bll.SaveScanCodeOrderInfo(new ScanCodeOrderDTO()));
                Assert.Null(bll.GetAllOrderInfo());
                // The URL-speed flag is cleared after these failures, and the proxy still ends on
                // the normal endpoint.
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
                Assert.Equal(normal, url());
            }
            finally
            {
                // This runs even when an assertion fails, so later tests in the shared collection
                // start from the fixture's base URL.
                ServerFixture.PointAt(fx.BaseUrl);
            }
        }

        [Fact]
        public void FailedCallsGiveFailureValues_EmptyRepliesEmptyResults()
        {
            // Hotel 599 has no rows, so with the server up the reads return an empty list and an
            // empty table, not null.
            Order_managementBLL up = new Order_managementBLL();
            Assert.Empty(up.GetRoomInfo(null, 599, "2031-01-01", "2031-01-02"));
            Assert.Empty(up.GetOrderInfo(599, null, "2031-01-01", "2031-01-02").Rows);
            // A field the booking doesn't have is refused by the server.
            Assert.Null(up.QueryOrderInfoByDateFiled(599, "YD_RuZhuShiJian) OR (1", "2031-01-01", "2031-01-02", null));
            // Inside this callback the fixture's server is unreachable; the BLL is created there
            // as well.
            fx.WithServerDown(() =>
            {
                Order_managementBLL down = new Order_managementBLL();
                Assert.Null(down.GetRoomInfo(null, 599, "2031-01-01", "2031-01-02"));
                Assert.Null(down.GetOrderInfo(599, null, "2031-01-01", "2031-01-02"));
                Assert.Null(down.GetCheckOutTime(599));
                // Each failure value depends on the return type: null for tables and strings, -1
                // for int saves, false for UpdateYD. GetEbookingRoomTypeInfo gives "" where a live
                // empty reply gives "[]".
                Assert.Equal(-1, down.SaveOrder(new OrderDTO()));
                Assert.False(down.UpdateYD(new a_yuding()));
                Assert.Equal("", down.GetEbookingRoomTypeInfo(880599));
                // The OTA message reads call outside their try.
                Assert.ThrowsAny<Exception>(() => down.GetOTAOrderMessage("EB554-1"));
                // The URL-speed flag ends cleared after the failed calls.
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            });
        }
    }
}
