/*
 * Tests Other_managementBLL against the shared server fixture, with each test using its own hotel
 * id from 700 to 707. The helpers write rooms, stays, room charges and settlements straight into
 * fx.Store, dated from Mar1. The BLL's deposit, stock, night-audit, report, shift, log and undo
 * calls then run, and the test checks the rows and sums they return. The last tests cover reply
 * handling: keys dropped from a report, "[]" read as null, -1 without a server call for empty
 * input, and failure values while the server is down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using hotel.Model;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// The same collection as the order tests, so these run one at a time and share the static
    /// URL-speed flag.
    /// </summary>
    [Collection("server")]
    public class Other_managementBLLTests
    {
        /// <summary>
        /// 14:00 on 2024-03-01; reports take day strings such as "2024-03-01", which cover this
        /// time.
        /// </summary>
        private static readonly DateTime Mar1 = new DateTime(2024, 3, 1, 14, 0, 0);
        private readonly ServerFixture fx;

        public Other_managementBLLTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Returns the new room id; a null type leaves a room without a type, which the report test
        /// uses for rooms 303 and 304.
        /// </summary>
        private int Room(int hotel, string name, int? type = null)
        {
            return fx.Store.Add(new g_fangjian { JD_ID = hotel, FJ_MingCheng = name, FJLX_ID = type });
        }

        // A stay as check-in would leave it: the room's state and its first room charge.
        private int Stay(int hotel, int room, string name, string bill, string guest, decimal price, int state = 1)
        {
            // The first day's room charge carries the guest name, which the room-name lookup
            // returns.
            Charge(hotel, room, name, bill, guest, Mar1, price);
            // Check-in state 1 by default (2 is used for a departed stay); the returned id is the
            // state row's, used to reload it in the undo test.
            return fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = hotel, FJ_ID = room, FJ_MingCheng = name, ZD_DanJuBianHao = bill, KS_ID = 1, FJZT_ZhuangTai = state, FJZT_RuZhuShiJian = Mar1 });
        }

        /// <summary>
        /// The discount of 1 makes the amount equal the price; type is the rental kind ("day" or
        /// "hour") and settled marks the charge as paid.
        /// </summary>
        private void Charge(int hotel, int room, string name, string bill, string guest, DateTime day, decimal price, string type = "day", bool settled = false)
        {
            fx.Store.Add(new a_zhangdan_fangfei { JD_ID = hotel, FJ_ID = room, FJ_MingCheng = name, ZD_DanJuBianHao = bill, KH_XingMing = guest, FFZD_DATE = day,
                FFZD_FangJia = price, FFZD_ZheKou = 1, FFZD_JinE = price, FFZD_ZuFangLeiXing = type, FFZD_ShiFouYouXiao = true, FFZD_ShiFouJieZhang = settled });
        }

        /// <summary>
        /// Settlement state 1 by default; the rules test passes 2 for a row the night audit reports
        /// as dtOntick.
        /// </summary>
        private void Settle(int hotel, string bill, decimal amount, DateTime time, int state = 1, string way = "cash")
        {
            fx.Store.Add(new a_jiezhang { JD_ID = hotel, ZD_DanJuBianHao = bill, JZ_JinE = amount, JZ_ShiJian = time, JZ_ZhuangTai = state, JZ_FuKuanFangShi = way });
        }

        [Fact]
        public void Deposits_CustomerOfRoomSaveRechargeAndModify()
        {
            Stay(700, Room(700, "101"), "101", "B700", "Li", 180);
            Other_managementBLL bll = new Other_managementBLL();
            // The guest is found by room name through the stay's state row and charge: one row,
            // with the guest and bill.
            DataRow guest = bll.GetCustomerInfoByRoomName(700, "101").Select().Single();
            Assert.Equal("Li", guest["KH_XingMing"]);
            Assert.Equal("B700", guest["ZD_DanJuBianHao"]);

            // The member starts with a balance of 10.
            int member = fx.Store.Add(new g_huiyuan { JD_ID = 700, HY_XingMing = "Li", HY_YuE = 10 });
            Assert.Equal(1, bll.SaveDeposit(new f_yajin_mingxi { JD_ID = 700, ZD_DanJuBianHao = "B700", FJ_MingCheng = "101", YJ_JinE = 200, YJ_ShiJian = Mar1 }, false, member));
            // With the flag true the call returns 2 and the member's balance rises by the amount:
            // 10 + 50 = 60. The 200 deposit saved with false leaves the balance untouched.
            Assert.Equal(2, bll.SaveDeposit(new f_yajin_mingxi { JD_ID = 700, ZD_DanJuBianHao = "B700", FJ_MingCheng = "101", YJ_JinE = 50, YJ_ShiJian = Mar1 }, true, member));
            Assert.Equal(60m, fx.Store.Rows<g_huiyuan>("HY_ID = @p0", member).Single().HY_YuE);

            DataTable deposits = bll.GetDepositInfoByBillCode(700, "B700");
            // The plain deposit stores HY_ID 0 and the recharge stores the member's id, in save
            // order.
            Assert.Equal(new[] { 0L, member }, deposits.Select().Select(r => Convert.ToInt64(r["HY_ID"])));
            int first = Convert.ToInt32(deposits.Rows[0]["YJ_ID"]);
            Assert.Equal(1, bll.ModifyDeposit(new f_yajin_mingxi { YJ_ID = first, JD_ID = 700, ZD_DanJuBianHao = "B700", FJ_MingCheng = "101", YJ_JinE = 300, YJ_ShiJian = Mar1 }));
            // Changing the first deposit to 300 gives a total of 300 + 50 = 350.
            Assert.Equal(350.0, bll.GetDepositInfoByBillCode(700, "B700").Select().Sum(r => (double)r["YJ_JinE"]));
        }

        [Fact]
        public void StockCheck_StoresTheBookCountAndSetsTheStock()
        {
            // Tea has a book stock of 10; cola sets none and counts as 0.
            g_shangpin tea = new g_shangpin { JD_ID = 701, SP_MingCheng = "tea", SP_KuCun = 10 }, cola = new g_shangpin { JD_ID = 701, SP_MingCheng = "cola" };
            fx.Store.Add(tea);
            fx.Store.Add(cola);
            Other_managementBLL bll = new Other_managementBLL();
            // Each check returns 2 and stores the book count from before the check beside the
            // counted number.
            Assert.Equal(2, bll.ExecuteCheckStockControl(new kc_pandian { JD_ID = 701, SP_ID = tea.SP_ID, SP_MingCheng = "tea", PD_ShuLiang = 8, PD_ShiJian = Mar1 }));
            Assert.Equal(2, bll.ExecuteCheckStockControl(new kc_pandian { JD_ID = 701, SP_ID = cola.SP_ID, SP_MingCheng = "cola", PD_ShuLiang = 5, PD_ShiJian = Mar1.AddDays(1) }));

            List<kc_pandian> checks = bll.GetCheckStockControlInfo(701);
            Assert.Equal(new[] { 10, 0 }, checks.Select(k => k.PD_ZhangMianShuLiang));
            Assert.Equal(new[] { 8, 5 }, checks.Select(k => k.PD_ShuLiang));
            // Check dates come newest first.
            Assert.Equal(new[] { "2024-03-02", "2024-03-01" }, bll.GetCheckStockControlDate(701).Select().Select(r => r["PD_RiQi"]));
            // After the checks the stock equals the counted numbers, 8 and 5.
            Assert.Equal(new[] { 8, 5 }, bll.GetStockControlInfo(701).Select(k => k.KCMX_KuCun));
        }

        [Fact]
        public void NightAudit_PostsTheNightsChargesOnceAndStoresOccupancy()
        {
            // Hotel 702: rooms 201 and 202 are occupied at 100 and 150, and 203 is empty.
            Stay(702, Room(702, "201"), "201", "B7021", "Wang", 100);
            Stay(702, Room(702, "202"), "202", "B7022", "Zhao", 150);
            Room(702, "203");
            fx.Store.Add(new a_zhangdan_xiaofei { JD_ID = 702, ZD_DanJuBianHao = "B7021", SP_MingCheng = "tea", ZDXF_ShuLiang = 1, ZDXF_JinE = 8, ZDXF_ShiJian = Mar1 });
            fx.Store.Add(new a_yuding { JD_ID = 702, YD_YuDingZT = 6, YD_RuZhuShiJian = Mar1, YD_YaJin = 100 });
            Other_managementBLL bll = new Other_managementBLL();
            Assert.Equal(3, bll.GetAllRoomCount(702));
            // Before any audit the last-audit date is DBNull.
            Assert.Equal(DBNull.Value, bll.GetNightAuditorDate(702).Rows[0]["RZL_RiQi"]);

            // Auditing 03-02 returns 2, one per occupied room; a second run for the same date
            // returns 0, so a night is posted once.
            Assert.Equal(2, bll.ExecuteNightAuditor(new b_ruzhulv { JD_ID = 702, RZL_CaoZuoRen = "night" }, "2024-03-02", "2024-03-02"));
            Assert.Equal(0, bll.ExecuteNightAuditor(new b_ruzhulv { JD_ID = 702 }, "2024-03-02", "2024-03-02"));
            Assert.Equal("2024-03-02 00:00:00", bll.GetNightAuditorDate(702).Rows[0]["RZL_RiQi"]);
            DataRow audit = bll.GetNightAuditorInfo(702, "2024-03-01", "2024-03-31").Select().Single();
            // The stored row holds 3 rooms, 2 occupied, a rate of 2/3 as 66.67, and room fees of
            // 100 + 150 = 250.
            Assert.Equal(new object[] { 3L, 2L, 66.67, 250.0, "night" }, new[] { "RZL_FangJianShu", "RZL_RuZhuShu", "RZL_RuZhuLv", "RZL_FangFei", "RZL_CaoZuoRen" }.Select(k => audit[k]));
            Assert.Equal(new[] { "201", "202" }, bll.Report_RoomLivingOfDay(702, "2024-03-02").Select().Select(r => r["FJ_MingCheng"]));

            DataRow info = bll.GetBaseInfo(702, "2024-03-01", "2024-03-02").Rows[0];
            // Over 03-01 to 03-02 the room fees are 500: the check-in charges of 250 on the 1st
            // plus the 250 posted by the audit for the 2nd. The tea adds 8.
            Assert.Equal(new[] { 3m, 2m, 500m, 8m, 0m }, new[] { "FangJianShu", "ZhangDanShu", "FangFei", "XiaoFei", "YaJin" }.Select(k => Convert.ToDecimal(info[k])));
            Assert.Single(bll.GetConsumptionInfo(702, "B7021", "2024-03-01", "2024-03-01").Rows);
            // NA_GetData takes a raw filter; the one state-6 booking gives a count of 1 and its
            // deposit of 100.
            DataRow orders = bll.NA_GetData("JD_ID = 702 AND YD_YuDingZT = 6").Rows[0];
            Assert.Equal(new[] { 1m, 100m }, new[] { orders["DingDanShu"], orders["YaJin"] }.Select(Convert.ToDecimal));
        }

        [Fact]
        public void Reports_ComputedFromTheHotelsRows()
        {
            int std = fx.Store.Add(new g_fangjian_leixing { JD_ID = 703, FJLX_MingCheng = "standard" });
            // Hotel 703: 301 and 302 are standard, and 303 and 304 have no type.
            int r1 = Room(703, "301", std), r2 = Room(703, "302", std), r3 = Room(703, "303");
            Room(703, "304");
            Stay(703, r1, "301", "U703", "Sun", 100);
            Stay(703, r2, "302", "U703", "Qian", 120);
            // Room 303's settled hourly charge on Mar1 and a daily charge a year earlier.
            Charge(703, r3, "303", "B7033", "Zhou", Mar1, 80, "hour", true);
            Charge(703, r3, "303", "B7033", "Zhou", Mar1.AddYears(-1), 60);
            fx.Store.Add(new a_zhangdan_xiaofei { JD_ID = 703, ZD_DanJuBianHao = "B7033", SP_ID = 1, SP_MingCheng = "tea", ZDXF_ShuLiang = 2, ZDXF_JinE = 16, ZDXF_ShiJian = Mar1 });
            // The towel is flagged as compensation, so it shows in the compensation report.
            fx.Store.Add(new a_zhangdan_xiaofei { JD_ID = 703, ZD_DanJuBianHao = "U703", SP_MingCheng = "towel", ZDXF_JinE = 30, ZDXF_ShiJian = Mar1, ZDXF_ShiFouPeiChang = true });
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 703, ZD_DanJuBianHao = "U703", FJ_MingCheng = "301", YJ_JinE = 500, YJ_ShiJian = Mar1 });
            // This deposit carries a member id and shows up as a member recharge in the cashier
            // report.
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 703, ZD_DanJuBianHao = "B7033", YJ_JinE = 40, YJ_ShiJian = Mar1, HY_ID = 1 });
            Settle(703, "B7033", 96, Mar1.AddHours(3));
            fx.Store.Add(new a_yuding { JD_ID = 703, YD_DanJuBianHao = "Y1", YD_YuDingZT = 6, YD_RuZhuShiJian = Mar1, YD_YaJin = 200 });
            fx.Store.Add(new a_yuding { JD_ID = 703, YD_DanJuBianHao = "Y2", YD_YuDingZT = 2, YD_RuZhuShiJian = Mar1, YD_YaJin = 50 });
            Other_managementBLL bll = new Other_managementBLL();
            Func<DataTable, string, object[]> col = (t, k) => t.Select().Select(r => r[k]).ToArray();

            Assert.Equal(new object[] { "tea", 2L, 16.0 }, bll.CommoditySoldReport_GetCommoditySold(703, "2024-03-01", "2024-03-01").Rows[0].ItemArray.Skip(1));
            Assert.Equal(new object[] { "towel" }, col(bll.CompesationReport_GetCompesation(703, "2024-03-01", "2024-03-31"), "SP_MingCheng"));
            // Three of the four rooms have charges on 03-01, which gives 75.0.
            Assert.Equal(new object[] { 75.0 }, col(bll.Report_GetLivingRateInfo(703, "2024-03-01", "2024-03-01"), "RuZhuLv"));
            DataTable inHouse = bll.Report_GetCheckInInfo(703);
            Assert.Equal(new object[] { "301", "302" }, col(inHouse, "FJ_MingCheng"));
            // Only 301 has a deposit, 500, under the shared bill; 302 shows 0.
            Assert.Equal(new object[] { 500.0, 0.0 }, col(inHouse, "YaJin"));
            Assert.Equal(new object[] { "2023-03", "2024-03" }, col(bll.Report_RoomIncome_Month(703, "2023-01-01", "2024-12-31"), "YueFen"));
            // The 2023 fees are 60; the 2024 fees are 100 + 120 + 80 = 300.
            Assert.Equal(new object[] { 60.0, 300.0 }, col(bll.Report_RoomIncome_Year(703, "2023-01-01", "2024-12-31"), "FangFei"));
            // The shared bill U703 lists its rooms as "301,302".
            Assert.Equal(new object[] { "301,302" }, col(bll.Report_UnionBillInfo(703), "FangJian"));
            Assert.Equal(new object[] { "Sun", "Qian", "Zhou" }, col(bll.Report_GuestInfo(703, "2024-03-01"), "KH_XingMing"));
            Assert.Equal(new object[] { "day", "hour" }, col(bll.Report_RoomBusiness_Month_LivingType(703, "2024-03-01", "2024-03-31"), "FFZD_ZuFangLeiXing"));
            DataRow byType = bll.Report_RoomBusiness_Month_RoomType(703, "2024-03-01", "2024-03-31").Select().Single();
            // Only typed rooms are counted: standard has 2 rooms, 220 in fees (100 + 120) and an
            // average of 110.
            Assert.Equal(new object[] { "standard", 2L, 220.0, 110.0 }, byType.ItemArray);

            Hashtable cashier = bll.Report_CashierInfo(703, "2024-03-01");
            Assert.Equal(new object[] { 500.0 }, col((DataTable)cashier["dtDeposit"], "YJ_JinE"));
            Assert.Equal(new object[] { 40.0 }, col((DataTable)cashier["dtMenberRecharge"], "YJ_JinE"));
            Assert.Equal(new object[] { "Y1", "Y2" }, col((DataTable)cashier["dtOrder"], "YD_DanJuBianHao"));
            // For B7033: settled 96, room charges 140 (80 + 60), tea 16 and deposit 40.
            Assert.Equal(new object[] { 96.0, 140.0, 16.0, 40.0 }, bll.Report_CheckOutInfo(703, "2024-03-01").Rows[0].ItemArray.Skip(1).Where(v => v is double));
            Assert.Equal(2, bll.Report_ConsumptionInfo_Day(703, "2024-03-01").Rows.Count);
            // Only 303's charge is settled, so it alone has a settled amount of 80.
            Assert.Equal(new object[] { 0.0, 0.0, 80.0 }, col(bll.Report_QueryRoomIncome(703, "2024-03-01"), "YiJie"));
            // Only Y1, in state 6, appears here; Y2 is in state 2.
            Assert.Equal(new object[] { "Y1" }, col(bll.Report_OrderCheckInOfDeposit(703, "2024-03-01"), "YD_DanJuBianHao"));
        }

        [Fact]
        public void ShiftHandover_TakesTheShiftsMoneyFromTheLastHandover()
        {
            // Hotel 704: deposits of 100 at 14:00 and 30 at 20:00, then a 250 settlement at 21:00.
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 704, YJ_JinE = 100, YJ_ShiJian = Mar1 });
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 704, YJ_JinE = 30, YJ_ShiJian = Mar1.AddHours(6) });
            Settle(704, "B704", 250, Mar1.AddHours(7));
            Other_managementBLL bll = new Other_managementBLL();
            a_jiaoban taken = bll.GetShiftDutyInfo_Amount(704, "2024-03-01", "2024-03-01");
            // Over the whole day: deposits 130, settlements 250 and a total of 380.
            Assert.Equal(new[] { 130m, 250m, 380m }, new[] { taken.JB_YaJin, taken.JB_JieZhang, taken.JB_ZongJinE });

            Assert.Equal(1, bll.SaveShiftDuty(new a_jiaoban { JD_ID = 704, JB_BanCi = "day", JB_JieBanRen = "b", JB_KaiShiShiJian = Mar1.Date, JB_JieShuShiJian = Mar1.AddHours(4) }));
            // The night shift gives no start; the next read shows it begins at the day shift's
            // end, 18:00.
            Assert.Equal(1, bll.SaveShiftDuty(new a_jiaoban { JD_ID = 704, JB_BanCi = "night", JB_JieBanRen = "c", JB_JieShuShiJian = Mar1.AddHours(9) }));
            DataTable shifts = bll.GetShiftDutyInfo(704, "2024-03-01", "2024-03-01");
            // From 18:00 only the 30 deposit and the 250 settlement count, giving 280.
            Assert.Equal(new object[] { "2024-03-01 18:00:00", 280.0 }, new[] { shifts.Rows[1]["JB_KaiShiShiJian"], shifts.Rows[1]["JB_ZongJinE"] });
            Assert.Equal("c", bll.GetShiftDutyInfo_OnDuty(704).Rows[0]["JB_JieBanRen"]);
            Assert.Equal(new object[] { "day", "night" }, bll.GetShiftDuty_DutyList(704).Select().Select(r => r["JB_BanCi"]));
        }

        [Fact]
        public void SystemLogTakingsAndRentRates()
        {
            new SystemBll().SaveSystemLog(new List<g_xitong_rizhi> { new g_xitong_rizhi { JD_ID = 705, RZ_NeiRong = "login", RZ_ShiJian = Mar1 } });
            // Hotel 705: a card settlement of 90 and a card deposit of 10.
            Settle(705, "B705", 90, Mar1, 1, "card");
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 705, YJ_JinE = 10, YJ_ShiJian = Mar1, YJ_FuKuanFangShi = "card" });
            fx.Store.Add(new b_ruzhulv { JD_ID = 705, RZL_RiQi = Mar1, RZL_RuZhuLv = 50 });
            Other_managementBLL bll = new Other_managementBLL();
            Assert.Equal("login", bll.GetSystemLog(705, "2024-03-01", "2024-03-01").Rows[0]["RZ_NeiRong"]);
            Assert.Empty(bll.GetSystemLog(705, "2024-03-02", "2024-03-05").Rows);

            List<DataTable> money = bll.Other_GetMoney(705, "2024-03-01", "2024-03-01");
            Assert.Equal(4, money.Count);
            // The first table groups money by payment method: card 90 + 10 = 100.
            Assert.Equal(new object[] { "card", 100.0 }, money[0].Rows[0].ItemArray);
            Assert.Equal(90.0, money[1].Rows[0]["JZ_JinE"]);
            Assert.Equal(50m, bll.Other_GetRentRate("JD_ID = 705").Single().RZL_RuZhuLv);
        }

        [Fact]
        public void UndoCheckOutAndRestoreDepartedStay()
        {
            // Hotel 706: a departed stay (state 2) with its charge settled and a settlement row.
            int state = Stay(706, Room(706, "401"), "401", "B7061", "Wu", 100, 2);
            fx.Store.Exec("UPDATE a_zhangdan_fangfei SET FFZD_ShiFouJieZhang = 1 WHERE ZD_DanJuBianHao = 'B7061'");
            Settle(706, "B7061", 100, Mar1);
            Other_managementBLL bll = new Other_managementBLL();
            List<g_fangjian_zhuangtai> rooms = fx.Store.Rows<g_fangjian_zhuangtai>("FJZT_ID = @p0", state);
            g_xitong_rizhi log = new g_xitong_rizhi { JD_ID = 706, RZ_LeiXing = "undo" };
            // With the flag true nothing is undone and 0 is returned; with false the stay is
            // restored and 1 is returned.
            Assert.Equal(0, bll.Other_ReCheckIn(rooms, "B7061", true, log));
            Assert.Equal(1, bll.Other_ReCheckIn(rooms, "B7061", false, log));
            // Undoing sets the state back to 1, unsettles the charge, sets the settlement state to
            // 0 and writes one log row.
            Assert.Equal(1, fx.Store.Rows<g_fangjian_zhuangtai>("FJZT_ID = @p0", state)[0].FJZT_ZhuangTai);
            Assert.False(fx.Store.Rows<a_zhangdan_fangfei>("ZD_DanJuBianHao = 'B7061'").Single().FFZD_ShiFouJieZhang);
            Assert.Equal(0, fx.Store.Rows<a_jiezhang>("ZD_DanJuBianHao = 'B7061'").Single().JZ_ZhuangTai);
            Assert.Single(fx.Store.Rows<g_xitong_rizhi>("JD_ID = 706"));

            int empty = Room(706, "402");
            fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = 706, FJ_ID = empty, FJ_MingCheng = "402", FJZT_ZhuangTai = 4 });
            // A settled bill whose charge has no room (FJ_ID 0), to be put back onto the empty
            // room 402.
            Charge(706, 0, "old", "B7062", "Zheng", Mar1, 90, "day", true);
            Settle(706, "B7062", 90, Mar1);
            DTO_YiZhangRecover back = new DTO_YiZhangRecover { JD_ID = 706, ZD_DanJuBianHao = "B7062", FJ_ID = empty, KS_ID = 3 };
            Assert.Equal(1, bll.Other_ReCheckIn_YiZhang(back));
            // Restoring the same bill again returns 0.
            Assert.Equal(0, bll.Other_ReCheckIn_YiZhang(back));
            g_fangjian_zhuangtai now = fx.Store.Rows<g_fangjian_zhuangtai>("JD_ID = 706 AND FJ_ID = @p0", empty).Single();
            // Room 402 becomes occupied, takes KS_ID 3 from the request, and its check-in time is
            // Mar1, the bill's charge date.
            Assert.Equal(new object[] { 1, 3, Mar1 }, new object[] { now.FJZT_ZhuangTai, now.KS_ID, now.FJZT_RuZhuShiJian });
            Assert.Equal("402", bll.GetCustomerInfoByRoomName(706, "402").Rows[0]["FJ_MingCheng"]);
        }

        [Fact]
        public void Rules_ShortRepliesOnlyKnownKeysAndNoCallForEmptyInput()
        {
            // Hotel 707: a state-2 settlement, which the report puts under dtOntick.
            Settle(707, "B707", 70, Mar1, 2);
            fx.Store.Add(new g_xitong_rizhi { JD_ID = 707, RZ_LeiXing = "换房", RZ_NeiRong = "501 to 502", RZ_ShiJian = Mar1 });
            Other_managementBLL bll = new Other_managementBLL();
            Hashtable report = bll.NightAuditorReport(707, "2024-03-01", "2024-03-01");
            // The reply also holds dtTakings, which the BLL drops.
            Assert.Equal(10, report.Count);
            Assert.False(report.ContainsKey("dtTakings"));
            // The state-2 settlement is in dtOntick while dtCheckOut stays empty.
            Assert.Equal(70.0, ((DataTable)report["dtOntick"]).Rows[0]["JZ_JinE"]);
            Assert.Empty(((DataTable)report["dtCheckOut"]).Rows);
            // The log row with the room-change type shows up in dtChangeInfo.
            Assert.Equal("501 to 502", ((DataTable)report["dtChangeInfo"]).Rows[0]["RZ_NeiRong"]);

            // "[]" is no data here, where other reads give an empty table.
            Assert.Null(bll.NA_GetData("JD_ID = 707"));
            Assert.Null(bll.Other_GetRentRate("JD_ID = 707"));
            // The flag stays set after "[]" replies, which are not failures.
            Assert.True(WebService_URLHelper.isComparedUrlSpeed);
            // An empty room list or a null request returns -1 before any call, and the flag stays
            // set.
            Assert.Equal(-1, bll.Other_ReCheckIn(new List<g_fangjian_zhuangtai>(), "B707", false, null));
            Assert.Equal(-1, bll.Other_ReCheckIn_YiZhang(null));
            Assert.True(WebService_URLHelper.isComparedUrlSpeed);
        }

        [Fact]
        public void FailedCalls_GiveTheFailureValuesAndClearTheFlag()
        {
            // With the server down each call gives its failure value: -1 for counts and saves,
            // null for tables, reports and lists. The flag ends cleared.
            fx.WithServerDown(() =>
            {
                Other_managementBLL bll = new Other_managementBLL();
                Assert.Equal(-1, bll.GetAllRoomCount(700));
                Assert.Equal(-1, bll.SaveDeposit(new f_yajin_mingxi(), false, 0));
                Assert.Equal(-1, bll.Other_ReCheckIn(new List<g_fangjian_zhuangtai> { new g_fangjian_zhuangtai() }, "x", false, null));
                Assert.Null(bll.NightAuditorReport(700, "2024-03-01", "2024-03-01"));
                Assert.Null(bll.Other_GetMoney(700, "2024-03-01", "2024-03-01"));
                Assert.Null(bll.Other_GetRentRate("JD_ID = 700"));
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            });
        }
    }
}
