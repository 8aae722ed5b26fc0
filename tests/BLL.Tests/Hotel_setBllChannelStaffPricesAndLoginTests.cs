/*
 * Exercises Hotel_setBll's channel sync, staff, OTA, unit, price-type, login, snapshot and polling
 * methods against the shared server fixture. Each test writes through the business-layer object,
 * then reads the result back through the fixture's Store rows or the same class's read methods.
 * Tests that need a current hotel run inside AsHotel, which sets the static Hotel_setBll.hotelId
 * and snapshots the public ListData fields, then restores both afterwards. Each test works under
 * its own JD_ID, from 500 to 517, so rows left by one test never match another test's filters. The
 * last test runs with the server down and checks the failure value each method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using hotel.Model;
using HotelServer;
using Newtonsoft.Json;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// Joining the "server" collection gives these tests the shared ServerFixture. xUnit runs the
    /// tests of one collection one at a time, and that matters here because the tests change static
    /// state.
    /// </summary>
    [Collection("server")]
    public class Hotel_setBllChannelStaffPricesAndLoginTests
    {
        /// <summary>
        /// Supplied by xUnit and shared across the collection, so its Store keeps rows from every
        /// earlier test. That is why each test filters on its own JD_ID.
        /// </summary>
        private readonly ServerFixture fx;

        public Hotel_setBllChannelStaffPricesAndLoginTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>Runs the action as one of this file's hotels; restores hotelId and ListData.</summary>
        private static void AsHotel(int id, Action<Hotel_setBll> action)
        {
            int old = Hotel_setBll.hotelId;
            // Reads every public field of ListData as a static and keeps its value. The saved
            // values are the list references themselves, so a field the action reassigns is put
            // back, but items added to a list that stays in place are not removed.
            Dictionary<FieldInfo, object> lists = typeof(ListData).GetFields().ToDictionary(f => f, f => f.GetValue(null));
            // The hotel id is set before the Hotel_setBll is created and before the action runs,
            // so every call inside the action sees it.
            Hotel_setBll.hotelId = id;
            try { action(new Hotel_setBll()); }
            finally
            {
                Hotel_setBll.hotelId = old;
                // Runs in finally so the statics are restored even when an assertion inside the
                // action throws.
                foreach (KeyValuePair<FieldInfo, object> f in lists) f.Key.SetValue(null, f.Value);
            }
        }

        [Fact]
        public void ChannelSync()
        {
            Hotel_setBll bll = new Hotel_setBll();
            // Builds a one-item sync list for hotel 500 and today's date, carrying room count n.
            Func<int, List<DTORoomStateSYNModel>> nums = n => new List<DTORoomStateSYNModel> { new DTORoomStateSYNModel { JD_ID = 500, FY_Date = DateTime.Today, FY_Num = n } };
            bll.SYNRoomNumEbookingWX(nums(4), true);
            // The second sync passes false and count 3. The assertion then requires a single row
            // for hotel 500 holding 3, not a second row.
            bll.SYNRoomNumEbookingWX(nums(3), false);
            Assert.Equal(3, fx.Store.Rows<DTORoomStateSYNModel>("JD_ID = 500").Single().FY_Num);

            // The sync returns the room-type id it was given, 5001 here; the failure test expects
            // -1 when the call cannot reach the server.
            Assert.Equal(5001, bll.SynPMSEbookingRoomType(new g_fangjian_leixing { FJLX_ID = 5001, JD_ID = 500, FJLX_MingCheng = "Twin room" }));
            Assert.Equal("Twin room", fx.Store.Rows<qudao_fangjian_leixing>("JD_ID = 500").Single().FJLX_MingCheng);

            bll.SynPmsEbookingRoomPrice(new SYNRoomTypePriceModelDTO { FJLX_ID = 5001, JD_ID = 500, FJLX_JiaGe = 300m }, true,
                new DTO_g_jiage_rizhi { JD_ID = 500, JGRZ_XianJia = 300m });
            bll.SynPmsEbookingRoomPrice(new SYNRoomTypePriceModelDTO { FJLX_ID = 5001, JD_ID = 500, FJLX_JiaGe = 280m }, false,
                new DTO_g_jiage_rizhi { JD_ID = 500, JGRZ_YuanJia = 300m, JGRZ_XianJia = 280m });
            // After two price syncs, 300 then 280, the price table holds one row with the later
            // price. Meanwhile the price log keeps both entries in JGRZ_ID order, with current
            // prices 300 and 280.
            Assert.Equal(280m, fx.Store.Rows<SYNRoomTypePriceModelDTO>("JD_ID = 500").Single().FJLX_JiaGe);
            Assert.Equal(new[] { 300m, 280m }, fx.Store.Rows<DTO_g_jiage_rizhi>("JD_ID = 500 ORDER BY JGRZ_ID").Select(r => r.JGRZ_XianJia));

            // The hotel row is seeded straight into the Store so that SynPmsEbookingOTAID has an
            // existing row to set JD_OTAID on, and GetEbookingHotelID has an id to read back.
            fx.Store.Add(new qudao_jiudian { JD_ID = 501, JD_EbookingID = 90000501L });
            bll.SynPmsEbookingOTAID(501, 7);
            Assert.Equal(7, fx.Store.Rows<qudao_jiudian>("JD_ID = 501").Single().JD_OTAID);
            Assert.Equal(90000501L, bll.GetEbookingHotelID(501));
        }

        [Fact]
        public void Staff()
        {
            AsHotel(502, bll =>
            {
                // Insert methods return a nullable id. Value is read directly, so a failed insert
                // would surface here as an exception.
                int bm = bll.Worker_InsertOneDepartment(new g_bumen { JD_ID = 502, BM_MingCheng = "Front" }).Value;
                Assert.Equal(1, bll.Worker_ModifyOneDepartment(new g_bumen { BM_ID = bm, JD_ID = 502, BM_MingCheng = "Desk" }));
                Assert.Equal("Desk", bll.Worker_GetAllDepartmentData(false).Single().BM_MingCheng);
                DutyAndRightModel duty = new DutyAndRightModel { ZhiWu = new g_zhiwu { BM_ID = bm }, QuanXian = new List<string> { "in", "out" } };
                int zw = bll.Worker_AddOneDutyAndRight(duty).Value;
                // The duty is read back from the server rather than reused, so the rights list
                // checked next has made a round trip through storage.
                duty = bll.Worker_GetAllDutyAndRight(false).Single();
                Assert.Equal(new[] { "in", "out" }, duty.QuanXian);
                duty.QuanXian.RemoveAt(1);
                Assert.Equal(1, bll.Worker_UpdateOneDutyAndRight(duty));
                // After "out" is removed from the rights list, the stored ZW_QuanXian string is
                // just "in".
                Assert.Equal("in", bll.Worker_GetAllDuty(true).Single().ZW_QuanXian);

                int uid = bll.Worker_AddOneUser(new g_yonghu { JD_ID = 502, HY_DengLuMingCheng = "li", BM_ID = bm, ZW_ID = zw },
                    new g_yonghu_xinxi { HYXX_XingMing = "Li Lei" }).Value;
                LoginUAndBaseUserModel user = bll.Worker_GetAllLoginUAndBaseUser(false).Single();
                user.LoginUser.HY_DengLuMingCheng = "lilei";
                user.BaseUser.HYXX_DianHua = "139";
                // The update touches the login row and the personal-info row, one each, giving 2.
                Assert.Equal(2, bll.Worker_UpdateOneUser(user.LoginUser, user.BaseUser));
                Assert.Equal(1, bll.Worker_ModifyPWd(uid, "2", 502));
                user = bll.Worker_GetAllLoginUAndBaseUser(false).Single();
                // Joining the three values checks the renamed login, the password set by
                // Worker_ModifyPWd and the new phone number in one assertion.
                Assert.Equal("lilei 2 139", string.Join(" ", user.LoginUser.HY_DengLuMingCheng, user.LoginUser.HY_DengLuMiMa, user.BaseUser.HYXX_DianHua));

                Assert.Equal(1, bll.Worker_DeleteOneUser(uid));
                // Once the only user is deleted, the list read gives null, not an empty list.
                Assert.Null(bll.Worker_GetAllLoginUAndBaseUser(false));
                // Ids are passed as strings. The count of 2 matches the one department and the one
                // duty created above.
                Assert.Equal(2, bll.Worker_DeleteOneDepartment(502, bm.ToString(), zw.ToString()));
            });
        }

        [Fact]
        public void CompensationItems()
        {
            AsHotel(503, bll =>
            {
                int id = bll.AddOneCompensation(new g_peichangpin { JD_ID = 503, PCP_MingCheng = "Towel" }).Value;
                Assert.Equal(1, bll.ModifyOneCompensation(new g_peichangpin { PCP_ID = id, JD_ID = 503, PCP_MingCheng = "Bath towel" }));
                CompensationModelOnlyName item = bll.Compensation_GetAllCompensationOnlyName().Single();
                // Comparing object arrays checks the returned id and the renamed name in one
                // assertion.
                Assert.Equal(new object[] { id, "Bath towel" }, new object[] { item.PCP_ID, item.PCP_MingCheng });
            });
        }

        [Fact]
        public void OtaAllotments()
        {
            AsHotel(504, bll =>
            {
                int a = bll.OTA_AddOneOTA(new g_fangjian_gongying { JD_ID = 504, GYS_ID = 1, FJGY_NianYue = "2030-01" }).Value;
                g_fangjian_gongying row = bll.OTA_GetAllWhere("FJGY_ID = " + a).Single();
                row.FJGY_NianYue = "2030-02";
                // One call inserts the two new rows and updates the changed row, so 1 + 1 + 1 = 3.
                Assert.Equal(3, bll.OTA_AddMulitOTA(new List<g_fangjian_gongying> { new g_fangjian_gongying { JD_ID = 504, GYS_ID = 1, FJGY_NianYue = "2030-03" },
                    new g_fangjian_gongying { JD_ID = 504, GYS_ID = 2, FJGY_NianYue = "2030-06" } }, new List<g_fangjian_gongying> { row }));
                // Null insert and update lists give 0, not a failure.
                Assert.Equal(0, bll.OTA_AddMulitOTA(null, null));
                // For supplier 1, the months are "2030-02" (row a after its change) and "2030-03".
                // The maximum is "2030-03"; supplier 2's "2030-06" is outside the filter.
                Assert.Equal("2030-03", bll.OTA_GetMaxMonth(504, 1));
                // A supplier with no rows gives null.
                Assert.Null(bll.OTA_GetMaxMonth(504, 9));
                row.FJGY_DataJson = "[6]";
                Assert.Equal(1, bll.OTA_UpdateOneOTA(row));
                // Only row a got a data JSON; the two rows from the batch insert keep null.
                Assert.Equal(new[] { "[6]", null, null }, bll.OTA_GetAll(true).Select(r => r.FJGY_DataJson));
            });
        }

        [Fact]
        public void AgreementUnits()
        {
            AsHotel(505, bll =>
            {
                int id = bll.Department_AddOneDepartment(new g_danwei { JD_ID = 505, DW_MingCheng = "Acme" }).Value;
                Assert.Equal(1, bll.Department_UpdateOneDepartment(new g_danwei { DW_ID = id, JD_ID = 505, DW_MingCheng = "Acme Ltd" }));
                Assert.Equal("Acme Ltd", bll.Department_GetAll(true).Single().DW_MingCheng);
            });
        }

        [Fact]
        public void OtaRoomPrices()
        {
            AsHotel(506, bll =>
            {
                int id = bll.OTA_AddOneOTAPrice(new g_fangjianjiage { JD_ID = 506, GYS_ID = 3, FJJG_NianYue = "2030-01" }).Value;
                bll.OTA_AddOneOTAPrice(new g_fangjianjiage { JD_ID = 506, GYS_ID = 4, FJJG_NianYue = "2030-01" });
                g_fangjianjiage price = bll.OTA_GetAllPrice(3, true).Single();
                Assert.Equal(id, price.FJJG_ID);
                // The price read back carries a modification time within a minute of now, so the
                // insert stamps FJJG_XiuGaiRiQi.
                Assert.InRange(price.FJJG_XiuGaiRiQi.Value, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
                price.FJJG_DataJson = "[180]";
                Assert.Equal(1, bll.OTA_UpdateOneOTAPrice(price));
                Assert.Equal("[180]", bll.OTA_GetAllPrice(3, false).Single().FJJG_DataJson);
                // Without arguments the read returns both of hotel 506's prices, suppliers 3 and
                // 4.
                Assert.Equal(2, bll.OTA_GetAllPrice().Count);
            });
        }

        [Fact]
        public void UnitPrices()
        {
            AsHotel(507, bll =>
            {
                int a = bll.Department_AddOneDepartmentPrice(new g_danwei_price { JD_ID = 507, g_danwei_Id = 1, FFJG_nianyue = "2030-01" }).Value;
                bll.Department_AddOneDepartmentPrice(new g_danwei_price { JD_ID = 507, g_danwei_Id = 2, FFJG_nianyue = "2030-01" });
                // Filtering by unit id 1 leaves out the unit-2 price added just above.
                g_danwei_price price = bll.Department_GetAllPrice(1, true).Single();
                Assert.Equal(a, price.DWJG_ID);
                price.FFJG_DataJson = "[140]";
                Assert.Equal(1, bll.Department_UpdateOneDepartmentPrice(price));
                Assert.Equal("[140]", bll.Department_GetAllPrice(1, false).Single().FFJG_DataJson);
                Assert.Equal(2, bll.Department_GetAllPrice().Count);
            });
        }

        [Fact]
        public void SecondLevelSuppliers()
        {
            Hotel_setBll bll = new Hotel_setBll();
            // Unlike the other insert methods, OTA_AddSencond returns a plain int id.
            int id = bll.OTA_AddSencond(new g_gongyingshang { JD_ID = 508, GYS_MingCheng = "Agent", GYS_ShangJiID = 3 });
            Assert.Equal(1, bll.OTA_UpdateSecond(new g_gongyingshang { GYS_ID = id, JD_ID = 508, GYS_MingCheng = "Agent B", GYS_ShangJiID = 3 }));
            // The read takes a where clause, so the hotel and the parent supplier are both named
            // in it.
            Assert.Equal("Agent B", bll.OTA_GetAllSecond("JD_ID = 508 AND GYS_ShangJiID = 3", true).Single().GYS_MingCheng);
        }

        [Fact]
        public void OrderSources()
        {
            AsHotel(509, bll =>
            {
                // OrderFrom_AddOne also returns a plain int id.
                int id = bll.OrderFrom_AddOne(new g_yuding_laiyuan { JD_ID = 509, YDLY_MingCheng = "Phone" });
                Assert.Equal(1, bll.OrderFrom_UpdateOne(new g_yuding_laiyuan { YDLY_ID = id, JD_ID = 509, YDLY_MingCheng = "Walk-in" }));
                Assert.Equal("Walk-in", bll.OrderFrom_GetAll(true).Single().YDLY_MingCheng);
            });
        }

        [Fact]
        public void PriceTypes_DefaultClearsTheRoomTypesOthers()
        {
            Hotel_setBll bll = new Hotel_setBll();
            bll.PT_AddPriceType(new g_fangjia_leixing { JD_ID = 510, FJLX_ID = 10, JGLX_ShiFouMoRen = true });
            int b = bll.PT_AddPriceType(new g_fangjia_leixing { JD_ID = 510, FJLX_ID = 10, JGLX_JiaGe = 260m });
            bll.PT_AddPriceType(new g_fangjia_leixing { JD_ID = 510, FJLX_ID = 11, JGLX_ShiFouMoRen = true });
            // The price change is made before the default switch, and the final read shows it
            // survived that switch.
            Assert.Equal(1, bll.PT_ModiyPriceType(new g_fangjia_leixing { JGLX_ID = b, JD_ID = 510, FJLX_ID = 10, JGLX_JiaGe = 250m }));
            // Rows are created in this order: a default for room type 10, b for room type 10, and
            // a default for room type 11. Making b the default changes two rows: b becomes true
            // and the first row is cleared. That gives false, true, true, and room type 11's
            // default is untouched.
            Assert.Equal(2, bll.PT_SetDefaultPriceType(510, b));
            Assert.Equal(new[] { false, true, true }, bll.PT_GetPriceType("JD_ID = 510 ORDER BY JGLX_ID").Select(p => p.JGLX_ShiFouMoRen));
            Assert.Equal(250m, bll.PT_GetPriceType("JGLX_ID = " + b).Single().JGLX_JiaGe);
        }

        [Fact]
        public void Locations_ByLevel()
        {
            // The level-2 row is added first, so the expected order Beijing, Haidian does not come
            // from insertion order.
            fx.Store.Add(new tm_location { name = "Haidian", parentid = 1, level = 2 });
            fx.Store.Add(new tm_location { name = "Beijing", level = 1 });
            Assert.Equal(new[] { "Beijing", "Haidian" }, new Hotel_setBll().TM_GetLocationAll().Select(l => l.name));
        }

        [Fact]
        public void Salespeople()
        {
            Hotel_setBll bll = new Hotel_setBll();
            // The batch insert returns the id of the last row added, which is Zhao's.
            int last = bll.YWY_AddYeWuYuan(new List<g_yewuyuan> { new g_yewuyuan { JD_ID = 511, YWY_Name = "Wang" }, new g_yewuyuan { JD_ID = 511, YWY_Name = "Zhao" } });
            Assert.Equal(last, bll.YWY_GetAllYeWuYuan("JD_ID = 511 AND ywy_name = 'Zhao'").Single().YWY_ID);
            g_yewuyuan wang = bll.YWY_GetAllYeWuYuan("JD_ID = 511 AND ywy_name = 'Wang'").Single();
            wang.YWY_DianHua = "137";
            // Modifying a one-item list returns 1.
            Assert.Equal(1, bll.YWY_ModifyYeWuYuan(new List<g_yewuyuan> { wang }));
            Assert.Equal("137", bll.YWY_GetAllYeWuYuan("YWY_ID = " + wang.YWY_ID).Single().YWY_DianHua);
        }

        [Fact]
        public void Login_MatchesStoredRecords()
        {
            Hotel_setBll bll = new Hotel_setBll();
            fx.Store.Add(new g_yonghu_jiudian { YHJD_ID = 512, YHJD_MingCheng = "h512", HYJD_MiMa = "pw" });
            Assert.Equal("h512", bll.hotelCheckLogin(512, "h512", "pw").YHJD_MingCheng);
            // The same name with "PW" fails, so the stored password must match exactly, case
            // included.
            Assert.Null(bll.hotelCheckLogin(512, "h512", "PW"));

            // The user is added with no personal-info row (null). yonghuLogin still finds it by
            // hotel, login name and password.
            int uid = bll.Worker_AddOneUser(new g_yonghu { JD_ID = 512, HY_DengLuMingCheng = "zhang", HY_DengLuMiMa = "123" }, null).Value;
            Assert.Equal(uid, bll.yonghuLogin(512, "zhang", "123").HY_ID);
            Assert.Null(bll.yonghuLogin(512, "zhang", "1234"));
        }

        [Fact]
        public void SettingsSnapshot()
        {
            Hotel_setBll bll = new Hotel_setBll();
            bll.Department_AddOneDepartment(new g_danwei { JD_ID = 513, DW_MingCheng = "Acme" });
            // Hotel 514's unit is there to show the snapshot for 513 leaves out other hotels'
            // rows.
            bll.Department_AddOneDepartment(new g_danwei { JD_ID = 514, DW_MingCheng = "X" });
            bll.OrderFrom_AddOne(new g_yuding_laiyuan { JD_ID = 513, YDLY_MingCheng = "Phone" });
            fx.Store.Add(new g_xitong_shezhi { JD_ID = 513, XTSZ_Zhi = "v" });
            HotelSetDTO dto = bll.getHotelSetDTO(null, 513);
            Assert.Equal("Acme", dto.g_danweis.Single().DW_MingCheng);
            Assert.Equal("Phone", dto.g_yuding_laiyuans.Single().YDLY_MingCheng);
            Assert.Equal("v", dto.g_xitong_shezhi.Single().XTSZ_Zhi);
            // Comparing the JSON forms checks that the compressed call returns the same content as
            // the plain one.
            Assert.Equal(JsonConvert.SerializeObject(dto), JsonConvert.SerializeObject(bll.getHotelSetDTOCompress(null, 513)));
        }

        [Fact]
        public void Polling_ChangedTablesOnly()
        {
            Hotel_setBll bll = new Hotel_setBll();
            int id = bll.OrderFrom_AddOne(new g_yuding_laiyuan { JD_ID = 515, YDLY_MingCheng = "Phone" });
            bll.Department_AddOneDepartment(new g_danwei { JD_ID = 515 });
            // Each table that has a write for hotel 515 reports a count, here 1 after one insert
            // each.
            Assert.Equal(new[] { "g_danwei 1", "g_yuding_laiyuan 1" }, bll.getheartbeat(null, 515).Select(h => h.tbname + " " + h.num).OrderBy(s => s));
            bll.OrderFrom_UpdateOne(new g_yuding_laiyuan { YDLY_ID = id, JD_ID = 515, YDLY_MingCheng = "Web" });
            // Updating the order source raises its count from 1 to 2.
            Assert.Equal(2, bll.getheartbeat(null, 515).Single(h => h.tbname == "g_yuding_laiyuan").num);
            // The client sends the table names with the counts it last saw, 1 and 1. Only the
            // order-source table has moved past its count, so only it comes back; g_danweis stays
            // null.
            ListData2 data = bll.getdata(null, 515, "[\"g_yuding_laiyuan\",\"g_danwei\"]", "[1,1]");
            Assert.Equal("Web", data.g_yuding_laiyuans.Single().YDLY_MingCheng);
            Assert.Null(data.g_danweis);
        }

        [Fact]
        public void WeChatGoodsOrders()
        {
            fx.Store.Add(new wx_goodsend { JD_ID = 516 });
            fx.Store.Add(new wx_goodspay { JD_ID = 516 });
            // The seeded rows are read back so that the objects passed to the modify methods carry
            // their stored ids.
            wx_goodsend send = fx.Store.Rows<wx_goodsend>("JD_ID = 516").Single();
            wx_goodspay pay = fx.Store.Rows<wx_goodspay>("JD_ID = 516").Single();
            send.WXFH_ZhuangTai = 1;
            pay.WXFK_ZhuangTai = 2;
            Hotel_setBll bll = new Hotel_setBll();
            Assert.Equal(1, bll.WX_GoodsSendModify(send));
            Assert.Equal(1, bll.WX_GoodsPayModify(pay));
            Assert.Equal(1, fx.Store.Rows<wx_goodsend>("JD_ID = 516").Single().WXFH_ZhuangTai);
            Assert.Equal(2, fx.Store.Rows<wx_goodspay>("JD_ID = 516").Single().WXFK_ZhuangTai);
        }

        [Fact]
        public void CacheBranches_ReadCopiesOfListData()
        {
            AsHotel(517, bll =>
            {
                // These ListData assignments happen inside AsHotel, so they are undone when the
                // action ends.
                ListData.g_zhiwus = new List<g_zhiwu> { new g_zhiwu { ZW_MingCheng = "c" } };
                ListData.g_fangjian_gongyings = new List<g_fangjian_gongying> { new g_fangjian_gongying() };
                ListData.g_danweis = new List<g_danwei> { new g_danwei() };
                ListData.g_fangjianjiages = new List<g_fangjianjiage> { new g_fangjianjiage { GYS_ID = 3 }, new g_fangjianjiage { GYS_ID = 4 } };
                ListData.g_danwei_prices = new List<g_danwei_price> { new g_danwei_price { g_danwei_Id = 1 } };
                ListData.g_gongyingshangs = new List<g_gongyingshang> { new g_gongyingshang() };
                ListData.g_yuding_laiyuans = new List<g_yuding_laiyuan> { new g_yuding_laiyuan() };
                List<g_zhiwu> duty = bll.Worker_GetAllDuty(true);
                Assert.Equal("c", duty.Single().ZW_MingCheng);
                // The returned duty is a different object from the cached one, so callers get
                // copies rather than the cache's items.
                Assert.NotSame(ListData.g_zhiwus[0], duty[0]);
                Assert.Single(bll.OTA_GetAll(true));
                Assert.Single(bll.Department_GetAll(true));
                // On cached data the supplier filter still applies: 4 matches one row, and 5 gives
                // an empty list, not null.
                Assert.Equal(4, bll.OTA_GetAllPrice(4, true).Single().GYS_ID);
                Assert.Empty(bll.OTA_GetAllPrice(5, true));
                // The no-argument form returns both cached prices.
                Assert.Equal(2, bll.OTA_GetAllPrice().Count);
                Assert.Single(bll.Department_GetAllPrice(1, true));
                Assert.Single(bll.Department_GetAllPrice());
                Assert.Single(bll.OTA_GetAllSecond("JD_ID = 517", true));
                Assert.Single(bll.OrderFrom_GetAll(true));
                // Not a heartbeat call: the server is asked, and its "[]" gives null.
                Assert.Null(bll.Worker_GetAllDuty(false));
                Assert.Null(bll.OTA_GetAllPrice(4, false));
                Assert.Null(bll.OrderFrom_GetAll(false));
            });
        }

        [Fact]
        public void FailedCalls_GiveFailureValues()
        {
            fx.WithServerDown(() =>
            {
                Hotel_setBll bll = new Hotel_setBll();
                Assert.Equal(-1, bll.SynPMSEbookingRoomType(new g_fangjian_leixing()));
                // Failures come back as -1 for ids and counts, -1L for the long hotel id, and null
                // for objects and lists.
                Assert.Equal(-1L, bll.GetEbookingHotelID(500));
                Assert.Equal(-1, bll.Worker_DeleteOneDepartment(502, "1", "1"));
                Assert.Equal(-1, bll.YWY_AddYeWuYuan(new List<g_yewuyuan>()));
                Assert.Null(bll.hotelCheckLogin(512, "h512", "pw"));
                Assert.Null(bll.getHotelSetDTOCompress(null, 513));
                Assert.Null(bll.getheartbeat(null, 515));
                // After the failed calls the shared URL-speed flag is false.
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            });
        }
    }
}
