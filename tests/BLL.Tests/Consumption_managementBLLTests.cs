/*
 * Xunit tests for Consumption_managementBLL, run against the shared server fixture. Helpers write
 * room bills, consumption rows and goods the way earlier steps would have, and fx.Add gives back
 * the stored row so tests can use its generated ID. Each test uses its own JD_ID (650 to 655) and
 * then checks the BLL's results and the rows left in fx.Store: totals, stock levels, statuses and
 * times. They cover bill and deposit queries, consumption and stock changes, compensation bills,
 * room and bed bill edits, refusals on settled bills, and the values returned when the server is
 * down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using hotel.Model;
using hotel.Model.Consumption_management;
using Xunit;

namespace BLL.Tests
{
    [Collection("server")]
    public class Consumption_managementBLLTests
    {
        /// <summary>
        /// A fixed time, so bill dates and the consumption time are the same on every run.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 5, 1, 14, 0, 0);
        private readonly ServerFixture fx;

        public Consumption_managementBLLTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>A room bill as check-in would have written it.</summary>
        private a_zhangdan_fangfei RoomBill(int hotelId, string bill, string room, string guest, DateTime day, decimal price, bool settled = false)
        {
            a_zhangdan_fangfei ff = new a_zhangdan_fangfei
            {
                JD_ID = hotelId, ZD_DanJuBianHao = bill, FJ_ID = 70, FJ_MingCheng = room, KH_XingMing = guest, FFZD_DATE = day,
                FFZD_FangJia = price, FFZD_ZheKou = 1, FFZD_JinE = price, FFZD_ZuFangLeiXing = "day", FFZD_ShiFouYouXiao = true, FFZD_ShiFouJieZhang = settled,
            };
            // The returned row carries the stored ID, which the tests use to read the bill back.
            return fx.Add(ff);
        }

        private a_zhangdan_xiaofei Consumption(int hotelId, string bill, string room, int spId, string goods, int count, decimal price, bool compensation = false)
        {
            a_zhangdan_xiaofei xf = new a_zhangdan_xiaofei
            {
                JD_ID = hotelId, ZD_DanJuBianHao = bill, FJ_MingCheng = room, SP_ID = spId, SP_MingCheng = goods,
                ZDXF_ShuLiang = count, ZDXF_DanJia = price, ZDXF_JinE = count * price, ZDXF_ShiJian = Day, ZDXF_ShiFouPeiChang = compensation,
            };
            return fx.Add(xf);
        }

        private g_shangpin Goods(int hotelId, string name, decimal price, int stock, bool valid = true)
        {
            // Goods marked not valid are left out of GetGoodsInfo.
            g_shangpin sp = new g_shangpin { JD_ID = hotelId, SP_MingCheng = name, SP_DanJia = price, SP_KuCun = stock, SP_ShiFouYouXiao = valid };
            return fx.Add(sp);
        }

        private static decimal Dec(object v)
        {
            return Convert.ToDecimal(v);
        }

        [Fact]
        public void BillQueries_ByRoomAndCustomer_GoodsAndDepositBalance()
        {
            RoomBill(650, "B650-1", "801", "Zhang San", Day, 200m);
            RoomBill(650, "B650-1", "801", "Zhang San", Day.AddDays(1), 200m);
            RoomBill(650, "B650-2", "802", "Li Si", Day, 180m);
            // A settled, older bill for the same room: QueryBillOfRoom lists it, but
            // GetBillInfoByRoomName and GetDepositBalance ignore it.
            RoomBill(650, "B650-0", "801", "Zhang San", Day.AddDays(-5), 150m, settled: true);
            Consumption(650, "B650-1", "801", 1, "tea", 2, 15m);
            // A compensation row: it is not listed by QueryBillOfConsumption, but it counts
            // against the deposit balance.
            Consumption(650, "B650-2", "802", 2, "cup", 1, 20m, compensation: true);
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 650, ZD_DanJuBianHao = "B650-1", YJ_JinE = 500m });
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 650, ZD_DanJuBianHao = "B650-1", YJ_JinE = 100m });
            Goods(650, "tea", 15m, 10);
            Goods(650, "withdrawn", 9m, 0, valid: false);
            Consumption_managementBLL bll = new Consumption_managementBLL();

            // Room "80" and guest "zhang" match by part and without regard to case: the two open
            // nights on B650-1 plus the settled B650-0, all in room 801.
            DataTable rooms = bll.QueryBillOfRoom("650", "80", "zhang");
            Assert.Equal(3, rooms.Rows.Count);
            Assert.All(rooms.Rows.Cast<DataRow>(), r => Assert.Equal("801", r["FJ_MingCheng"]));
            // Null filters return every room bill of the hotel.
            Assert.Equal(4, bll.QueryBillOfRoom("650", null, null).Rows.Count);

            DataRow tea = bll.QueryBillOfConsumption("650", "", "Zhang").Rows.Cast<DataRow>().Single();
            Assert.Equal("tea", tea["SP_MingCheng"]);
            Assert.Equal("Zhang San", tea["KH_XingMing"]);
            // Room 802 holds only the compensated cup, so the consumption query finds nothing.
            Assert.Equal(0, bll.QueryBillOfConsumption("650", "802", null).Rows.Count);

            // Open bills only, summed per bill.
            DataRow byRoom = bll.GetBillInfoByRoomName(650, "801").Rows.Cast<DataRow>().Single();
            Assert.Equal("B650-1", byRoom["ZD_DanJuBianHao"]);
            Assert.Equal(400m, Dec(byRoom["FFZD_JinE"]));
            Assert.Equal("B650-2", bll.GetBillInfoByCustomerName(650, "Li Si").Rows[0]["ZD_DanJuBianHao"]);
            // Unlike the query, the look-up by room name needs the whole name.
            Assert.Equal(0, bll.GetBillInfoByRoomName(650, "80").Rows.Count);

            Assert.Equal(new[] { "tea" }, bll.GetGoodsInfo(650).Rows.Cast<DataRow>().Select(r => r["SP_MingCheng"]));
            // 600 deposit - 400 rooms - 30 tea; the other bill owes without a deposit.
            Assert.Equal(170m, bll.GetDepositBalance(650, "B650-1"));
            // 180 room + 20 compensation, with no deposit.
            Assert.Equal(-200m, bll.GetDepositBalance(650, "B650-2"));
        }

        [Fact]
        public void ConsumptionCountChangesMoveStock_AndPaidConsumptionIsSettled()
        {
            g_shangpin beer = Goods(651, "beer", 8m, 20);
            a_zhangdan_xiaofei row = Consumption(651, "B651", "901", beer.SP_ID, "beer", 2, 8m);
            ConsumptionDTO dto = new ConsumptionDTO { ZDXF_ID = row.ZDXF_ID };
            Consumption_managementBLL bll = new Consumption_managementBLL();
            Func<a_zhangdan_xiaofei> stored = () => fx.Store.Rows<a_zhangdan_xiaofei>("ZDXF_ID = @p0", row.ZDXF_ID).Single();
            Func<int> stock = () => fx.Store.Rows<g_shangpin>("SP_ID = @p0", beer.SP_ID).Single().SP_KuCun;

            // Adding 3 makes the count 5 and the amount 5 × 8 = 40, takes the time from the text,
            // and takes 3 from stock, 20 → 17.
            Assert.Equal(1, bll.ModifyBillOfConsumption(651, dto, 3, true, "beer", "2024-05-02 10:00:00"));
            Assert.Equal(5, stored().ZDXF_ShuLiang);
            Assert.Equal(40m, stored().ZDXF_JinE);
            Assert.Equal(new DateTime(2024, 5, 2, 10, 0, 0), stored().ZDXF_ShiJian);
            Assert.Equal(17, stock());
            // Taking 1 back makes the count 4 and returns one to stock, 18.
            Assert.Equal(1, bll.ModifyBillOfConsumption(651, dto, 1, false, "beer", "2024-05-02 11:00:00"));
            Assert.Equal(4, stored().ZDXF_ShuLiang);
            Assert.Equal(18, stock());
            // More than the bill holds, or another hotel's call: nothing changes.
            Assert.Equal(0, bll.ModifyBillOfConsumption(651, dto, 5, false, "beer", "2024-05-02 12:00:00"));
            Assert.Equal(0, bll.ModifyBillOfConsumption(699, dto, 1, true, "beer", "2024-05-02 12:00:00"));
            Assert.Equal(4, stored().ZDXF_ShuLiang);
            Assert.Equal(18, stock());

            List<a_zhangdan_xiaofei> paid = new List<a_zhangdan_xiaofei>
            {
                new a_zhangdan_xiaofei { JD_ID = 651, SP_ID = beer.SP_ID, SP_MingCheng = "beer", ZDXF_ShuLiang = 3, ZDXF_DanJia = 8m, ZDXF_JinE = 24m },
                new a_zhangdan_xiaofei { JD_ID = 651, SP_ID = beer.SP_ID, SP_MingCheng = "beer", ZDXF_ShuLiang = 1, ZDXF_DanJia = 8m, ZDXF_JinE = 8m },
            };
            // Saves both rows under bill P651 and writes one settlement for their sum, 24 + 8 =
            // 32.
            Assert.Equal(2, bll.PayForConsumption(paid, new a_jiezhang { JD_ID = 651, ZD_DanJuBianHao = "P651", JZ_FuKuanFangShi = "cash" }, true));
            Assert.Equal(32m, fx.Store.Rows<a_jiezhang>("ZD_DanJuBianHao = 'P651'").Single().JZ_JinE);
            List<a_zhangdan_xiaofei> rows = fx.Store.Rows<a_zhangdan_xiaofei>("ZD_DanJuBianHao = 'P651'");
            Assert.Equal(2, rows.Count);
            Assert.All(rows, r => Assert.True(r.ZDXF_ShiFouJieZhang));
            // With the stock flag true the 3 + 1 items come out of stock: 18 → 14.
            Assert.Equal(14, stock());
            // Paid rows are not owed: the bill's balance is its deposit (none) less nothing.
            Assert.Equal(0m, bll.GetDepositBalance(651, "P651"));
            // Items that are not goods leave the stock alone.
            Assert.Equal(1, bll.PayForConsumption(paid.Take(1).ToList(), new a_jiezhang { JD_ID = 651, ZD_DanJuBianHao = "P651-2" }, false));
            Assert.Equal(14, stock());
        }

        [Fact]
        public void CompensationBills_ItemsSaveQueryAndModify()
        {
            fx.Store.Add(new g_peichangpin { JD_ID = 652, PCP_MingCheng = "towel", PCP_JiaGe = 30m });
            fx.Store.Add(new g_peichangpin { JD_ID = 652, PCP_MingCheng = "lamp", PCP_JiaGe = 120m });
            g_shangpin glass = Goods(652, "glass", 10m, 5);
            RoomBill(652, "B652", "1001", "Wang Wu", Day, 260m);
            Consumption(652, "B652", "1001", glass.SP_ID, "glass", 1, 10m);
            Consumption_managementBLL bll = new Consumption_managementBLL();

            DataTable items = bll.GetCompensationInfo("652");
            // Compensation items come back in the order they were added; the towel's PCP_ID is
            // used as the SP_ID below.
            Assert.Equal(new[] { "towel", "lamp" }, items.Rows.Cast<DataRow>().Select(r => r["PCP_MingCheng"]));
            int towel = Convert.ToInt32(items.Rows[0]["PCP_ID"]);

            Assert.Equal(1, bll.SaveBillOfCompensation(new List<a_zhangdan_xiaofei>
            {
                new a_zhangdan_xiaofei { JD_ID = 652, ZD_DanJuBianHao = "B652", FJ_MingCheng = "1001", SP_ID = towel, SP_MingCheng = "towel", ZDXF_ShuLiang = 2, ZDXF_DanJia = 30m },
            }, false));
            // With the flag false the stock is not touched.
            Assert.Equal(5, fx.Store.Rows<g_shangpin>("SP_ID = @p0", glass.SP_ID).Single().SP_KuCun);
            // Broken goods come out of the stock.
            Assert.Equal(1, bll.SaveBillOfCompensation(new List<a_zhangdan_xiaofei>
            {
                new a_zhangdan_xiaofei { JD_ID = 652, ZD_DanJuBianHao = "B652", FJ_MingCheng = "1001", SP_ID = glass.SP_ID, SP_MingCheng = "glass", ZDXF_ShuLiang = 1, ZDXF_DanJia = 10m },
            }, true));
            Assert.Equal(4, fx.Store.Rows<g_shangpin>("SP_ID = @p0", glass.SP_ID).Single().SP_KuCun);
            // A null list saves nothing and gives 0.
            Assert.Equal(0, bll.SaveBillOfCompensation(null, false));

            DataTable bills = bll.QueryBillOfCompensation("652", "1001", "Wang");
            Assert.Equal(new[] { "towel", "glass" }, bills.Rows.Cast<DataRow>().Select(r => r["SP_MingCheng"]));
            // No amount was given; the saved row holds 2 × 30 = 60.
            Assert.Equal(60m, Dec(bills.Rows[0]["ZDXF_JinE"]));
            // The compensation rows are left out, so the consumption query finds only the glass.
            Assert.Equal("glass", bll.QueryBillOfConsumption("652", "1001", "Wang").Rows.Cast<DataRow>().Single()["SP_MingCheng"]);

            int id = Convert.ToInt32(bills.Rows[0]["ZDXF_ID"]);
            // 3 × 25 = 75 replaces the 60.
            Assert.Equal(1, bll.ModifyBillOfCompensation(new ConsumptionDTO { ZDXF_ID = id, ZDXF_ShuLiang = 3, ZDXF_DanJia = 25m }));
            Assert.Equal(75m, Dec(bll.QueryBillOfCompensation("652", null, null).Rows[0]["ZDXF_JinE"]));
            // 260 room + 10 glass consumed + 75 + 10 compensation.
            Assert.Equal(-355m, bll.GetDepositBalance(652, "B652"));
        }

        [Fact]
        public void RoomAndBedBillChanges_AndEndingARoomBill()
        {
            fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = 653, FJ_ID = 71, FJ_MingCheng = "1101", FJZT_ZhuangTai = 1, ZD_DanJuBianHao = "B653", FJZT_RuZhuShiJian = Day });
            Consumption_managementBLL bll = new Consumption_managementBLL();
            // Returns the new room bill's FFZD_ID.
            int id = bll.Consumption_AddRoomBill(new a_zhangdan_fangfei
            {
                JD_ID = 653, ZD_DanJuBianHao = "B653", FJ_ID = 71, FJ_MingCheng = "1101", KH_XingMing = "Zhao Liu", FFZD_DATE = Day,
                FFZD_FangJia = 300m, FFZD_ZheKou = 1, FFZD_JinE = 300m, FFZD_ZuFangLeiXing = "day", FFZD_ShiFouYouXiao = true,
            });
            Assert.True(id > 0);
            Func<a_zhangdan_fangfei> bill = () => fx.Store.Rows<a_zhangdan_fangfei>("FFZD_ID = @p0", id).Single();
            Assert.Equal(300m, Dec(bll.GetBillInfoByRoomName(653, "1101").Rows[0]["FFZD_JinE"]));

            // 280 at 0.9 = 252, less 12 discount and 10 written off.
            Assert.Equal(1, bll.MidifyRoomBillInfo(280m, 0.9m, 12m, id, "clerk", 10m, "regular", "member", "gold", null));
            Assert.Equal(230m, bill().FFZD_JinE);
            // The rent type is kept and the source name is taken from the last text argument
            // before the null.
            Assert.Equal("day", bill().FFZD_ZuFangLeiXing);
            Assert.Equal("gold", bill().FFZD_LaiYuanMingCheng);
            // 300 × 0.8 = 240, and the rent type becomes hour.
            Assert.Equal(1, bll.ModifyRoomBillInfo(new DTO_ModifyFF { FFZD_ID = id, FFZD_FangJia = 300m, FFZD_ZheKou = 0.8m, FFZD_ZuFangLeiXing = "hour", FFZD_BeiZhu = "late" }));
            Assert.Equal(240m, bill().FFZD_JinE);
            Assert.Equal("hour", bill().FFZD_ZuFangLeiXing);
            Assert.Equal(1, bll.ModifyRoomBillRentType(new DTO_ModifyRentType { FFZD_ID = id, FFZD_ZuFangLeiXing = "day", FFZD_FangJia = 350m }));
            // The new price keeps the discount set before: 350 × 0.8 = 280.
            Assert.Equal(280m, bill().FFZD_JinE);
            Assert.Equal("day", bill().FFZD_ZuFangLeiXing);

            a_zhangdan_xiaofei bed = Consumption(653, "B653", "1101", 0, "extra bed", 2, 50m);
            Func<a_zhangdan_xiaofei> bedRow = () => fx.Store.Rows<a_zhangdan_xiaofei>("ZDXF_ID = @p0", bed.ZDXF_ID).Single();
            // Two beds: 2 × 60 × 0.5 = 60, less 5 = 55.
            Assert.Equal(1, bll.MidifyBedBillInfo(60m, 0.5m, 5m, bed.ZDXF_ID));
            Assert.Equal(55m, bedRow().ZDXF_JinE);
            // Ending the bed bill sets its status to 1.
            Assert.Equal(1, bll.MidifyBedBill(bed.ZDXF_ID));
            Assert.Equal(1, bedRow().ZDXF_ZhuangTai);
            // An ended bed bill takes no further change.
            Assert.Equal(0, bll.MidifyBedBill(bed.ZDXF_ID));
            Assert.Equal(0, bll.MidifyBedBillInfo(80m, 1m, 0m, bed.ZDXF_ID));

            // Ends the room bill: 280 less 20 = 260, sets the leave time and remark, and marks the
            // room state with status 4 and the same leave time.
            Assert.Equal(1, bll.MidifyRoomBill(id, "2024-05-03 11:30:00", "4", "clerk", 20m, "left early"));
            Assert.Equal(new DateTime(2024, 5, 3, 11, 30, 0), bill().FFZD_LiDianShiJian);
            Assert.Equal(260m, bill().FFZD_JinE);
            Assert.Equal("left early", bill().FFZD_BeiZhu);
            g_fangjian_zhuangtai state = fx.Store.Rows<g_fangjian_zhuangtai>("JD_ID = 653").Single();
            Assert.Equal(4, state.FJZT_ZhuangTai);
            Assert.Equal(new DateTime(2024, 5, 3, 11, 30, 0), state.FJZT_LiDianShiJian);
        }

        [Fact]
        public void SettledBillsRefuseChanges_AndMissingBillsChangeNothing()
        {
            a_zhangdan_fangfei settled = RoomBill(654, "B654", "1201", "Sun Qi", Day, 200m, settled: true);
            Consumption_managementBLL bll = new Consumption_managementBLL();
            // A settled room bill refuses both edits and keeps its 200.
            Assert.Equal(0, bll.MidifyRoomBillInfo(100m, 1m, 0m, settled.FFZD_ID, "clerk", 0m, null, null, null, null));
            Assert.Equal(0, bll.MidifyRoomBill(settled.FFZD_ID, "2024-05-03 11:30:00", "4", "clerk", 0m, null));
            Assert.Equal(200m, fx.Store.Rows<a_zhangdan_fangfei>("FFZD_ID = @p0", settled.FFZD_ID).Single().FFZD_JinE);
            // No compensation row has ID −1, so nothing changes.
            Assert.Equal(0, bll.ModifyBillOfCompensation(new ConsumptionDTO { ZDXF_ID = -1, ZDXF_ShuLiang = 1 }));
            // The only bill is settled, so nothing is owed and the balance is 0.
            Assert.Equal(0m, bll.GetDepositBalance(654, "B654"));
        }

        [Fact]
        public void FailedCalls_GiveNullMinusOneAndZeroBalance_NullModelsAreNotSent()
        {
            fx.WithServerDown(() =>
            {
                Consumption_managementBLL bll = new Consumption_managementBLL();
                // Set first, so the asserts can tell which calls reached the server: a failed call
                // clears it.
                WebService_URLHelper.isComparedUrlSpeed = true;
                // Null models: -1 without a call, so the flag stays.
                Assert.Equal(-1, bll.ModifyRoomBillInfo(null));
                Assert.Equal(-1, bll.ModifyRoomBillRentType(null));
                Assert.True(WebService_URLHelper.isComparedUrlSpeed);

                // A failed balance call gives 0, not −1, and clears the flag.
                Assert.Equal(0m, bll.GetDepositBalance(655, "B655"));
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
                // Calls that return a DataTable give null on failure; the int-returning calls
                // below give −1.
                Assert.Null(bll.QueryBillOfRoom("655", null, null));
                Assert.Null(bll.GetBillInfoByRoomName(655, "1"));
                Assert.Null(bll.GetGoodsInfo(655));
                Assert.Null(bll.GetCompensationInfo("655"));
                Assert.Equal(-1, bll.ModifyBillOfConsumption(655, new ConsumptionDTO(), 1, true, "x", null));
                Assert.Equal(-1, bll.PayForConsumption(new List<a_zhangdan_xiaofei>(), new a_jiezhang(), true));
                Assert.Equal(-1, bll.Consumption_AddRoomBill(new a_zhangdan_fangfei()));
                Assert.Equal(-1, bll.MidifyBedBill(1));
            });
        }
    }
}
