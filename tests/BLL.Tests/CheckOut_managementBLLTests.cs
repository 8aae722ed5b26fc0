/*
 * Xunit tests that drive CheckOut_managementBLL against a shared server fixture and check its
 * totals, its look-ups, its check-out and charge-to-account flows and its failure values. Each
 * test first writes the rows that earlier steps such as check-in, ordering or consumption would
 * have left in fx.Store, then calls the BLL and asserts on the DataTables, models or ints it
 * returns. Every test uses its own JD_ID (600 to 607), so rows that other tests add to the same
 * store are not picked up by the hotel-filtered queries. The last two tests cover empty replies
 * and a server that is down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using hotel.Model;
using hotel.Model.CheckOut_management;
using hotel.Model.Order_management;
using Newtonsoft.Json;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// Xunit does not run test classes in the same collection in parallel, so the tests here share
    /// the fixture's store and server state one at a time.
    /// </summary>
    [Collection("server")]
    public class CheckOut_managementBLLTests
    {
        private readonly ServerFixture fx;
        /// <summary>
        /// The date-only text that the QueryCheckOutInfo and QueryOnTickInfo tests give as both
        /// ends of their date range.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        public CheckOut_managementBLLTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>What check-in would have written: an occupied room and its room bills.</summary>
        private void Stay(int hotel, int roomId, string room, string bill, string union, int guestId, string guest, decimal rate, int nights)
        {
            fx.Store.Add(new g_fangjian_zhuangtai { JD_ID = hotel, FJ_ID = roomId, FJ_MingCheng = room, FJZT_ZhuangTai = 1, KS_ID = guestId, ZD_DanJuBianHao = bill });
            // One room bill is written per night, dated from yesterday back to the given number of
            // nights ago, so no room bill is ever dated today; the FFZD_DATE query in CheckOut
            // relies on this.
            for (int n = 1; n <= nights; n++)
                fx.Store.Add(new a_zhangdan_fangfei { JD_ID = hotel, FJ_ID = roomId, FJ_MingCheng = room, ZD_DanJuBianHao = bill, ZD_LianDanBianHao = union, KS_ID = guestId,
                    KH_XingMing = guest, FFZD_DATE = DateTime.Today.AddDays(-n), FFZD_JinE = rate, FFZD_ShiFouYouXiao = true });
        }

        /// <summary>
        /// With settled left false the consumption row counts as open, unpaid spending on the bill.
        /// </summary>
        private void Goods(int hotel, string bill, int spId, int count, decimal amount, bool settled = false)
        {
            fx.Store.Add(new a_zhangdan_xiaofei { JD_ID = hotel, ZD_DanJuBianHao = bill, SP_ID = spId, ZDXF_ShuLiang = count, ZDXF_JinE = amount, ZDXF_ShiFouJieZhang = settled });
        }

        private static decimal Num(DataRow row, string column)
        {
            return Convert.ToDecimal(row[column]);
        }

        private static IEnumerable<decimal> Nums(DataRow row, params string[] columns)
        {
            return columns.Select(c => Num(row, c));
        }

        private static IEnumerable<DataRow> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>();
        }

        /// <summary>
        /// Builds check-out bill DTOs that carry only the bill code.
        /// </summary>
        private static List<CheckOutBillDTO> Bills(params string[] codes)
        {
            return codes.Select(b => new CheckOutBillDTO { ZD_DanJuBianHao = b }).ToList();
        }

        [Fact]
        public void BillsForCheckOut()
        {
            Stay(600, 6001, "1101", "B600-1", "U600", 1, "Zhang", 200m, 2);
            Stay(600, 6002, "1102", "B600-2", "U600", 2, "Li", 300m, 1);
            // An invalid room bill of 999 on B600-1; it must not show up in any room total, so
            // B600-1 stays at 2 nights × 200 = 400.
            fx.Store.Add(new a_zhangdan_fangfei { JD_ID = 600, ZD_DanJuBianHao = "B600-1", ZD_LianDanBianHao = "U600", FFZD_JinE = 999m, FFZD_ShiFouYouXiao = false });
            Goods(600, "B600-1", 1, 2, 10m);
            Goods(600, "B600-2", 2, 1, 20m);
            // A settled 7 on B600-2: it is left out of the per-bill XiaoFei (20) and the
            // consumption list (30) but is included in the union-wide XiaoFei of 37.
            Goods(600, "B600-2", 2, 1, 7m, true);
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 600, ZD_DanJuBianHao = "B600-1", YJ_JinE = 500m });
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 600, ZD_DanJuBianHao = "B600-2", YJ_JinE = 100m });
            // SaveOrder stores the two deposits against reservation Y600, and GetOrderPayInfo
            // later reports them as YiFu 150 + 50 = 200.
            new Order_managementBLL().SaveOrder(new OrderDTO { YuDing = new a_yuding { JD_ID = 600, YD_DanJuBianHao = "Y600" },
                YaJin = new List<f_yajin_mingxi> { new f_yajin_mingxi { YJ_JinE = 150m }, new f_yajin_mingxi { YJ_JinE = 50m } } });
            // A member card for customer 2, which matches the KS_ID written for Li in room 1102.
            fx.Store.Add(new g_huiyuan { JD_ID = 600, KH_ID = 2, HY_KaHao = "C600" });
            CheckOut_managementBLL co = new CheckOut_managementBLL();

            DataTable info = co.CheckOut_GetBillInfo(600, "U600");
            DataRow b1 = info.Select("ZD_DanJuBianHao = 'B600-1'").Single(), b2 = info.Select("ZD_DanJuBianHao = 'B600-2'").Single();
            // B600-1 owes 400 rooms + 10 goods − 500 deposit = −90, so a negative YingShou means
            // the deposit exceeds the charges.
            Assert.Equal(new[] { 400m, 10m, 500m, -90m }, Nums(b1, "FangFei", "XiaoFei", "YaJin", "YingShou"));
            // B600-2: 300 + 20 − 100 = 220; the settled 7 is not counted.
            Assert.Equal(new[] { 300m, 20m, 100m, 220m }, Nums(b2, "FangFei", "XiaoFei", "YaJin", "YingShou"));
            DataRow customer = Rows(co.GetCustomerInfoByRoomName("600", "1102")).Single();
            Assert.Equal(new object[] { "Li", "C600" }, new[] { customer["KH_XingMing"], customer["HY_KaHao"] });
            // Three valid room bill rows: two nights on B600-1 and one on B600-2; the invalid 999
            // row is dropped.
            Assert.Equal(3, co.CheckOut_GetBillOfRoom(600, "U600").Rows.Count);
            Assert.Equal(30m, Rows(co.CheckOut_GetBillOfConsumption(600, "U600")).Sum(r => Num(r, "ZDXF_JinE")));
            Assert.Equal(500m, Num(co.GetDepositInfoByRoomName(600, "1101").Rows[0], "YJ_JinE"));
            Assert.Equal(200m, Num(co.GetOrderPayInfo(600, "Y600").Rows[0], "YiFu"));
            Assert.Equal(new[] { "1101", "1102" }, Rows(co.CheckOut_GetCheckInRoom(600, "U600")).Select(r => (string)r["FJ_MingCheng"]).OrderBy(s => s));
            DataRow union = co.GetBillInfoByUnionBillCode(600, "U600").Rows[0];
            // Union U600 as one row: 2 bills, 400 + 300 = 700 rooms, 10 + 20 + 7 = 37 goods
            // including the settled row, and 500 + 100 = 600 deposit.
            Assert.Equal(new[] { 2m, 700m, 37m, 600m }, Nums(union, "ZD_ShuLiang", "FangFei", "XiaoFei", "YaJin"));
        }

        [Fact]
        public void MembersAndRates()
        {
            fx.Store.Add(new g_huiyuan_leixing { HYLX_ID = 6011, JD_ID = 601, HYLX_MingCheng = "Gold", HYLX_JiFenBiLi = 0.5m });
            fx.Store.Add(new g_huiyuan { HY_ID = 6011, JD_ID = 601, HYLX_ID = 6011, KH_ID = 11, HY_KaHao = "C601", HY_XingMing = "Wang" });
            // A second member with no card, type or HY_ID; it is still returned by the customer-ID
            // look-up.
            fx.Store.Add(new g_huiyuan { JD_ID = 601, KH_ID = 12 });
            fx.Store.Add(new g_xitong_shezhi { JD_ID = 601, XTSZ_Jian = "HuiLv", XTSZ_Zhi = "7.1" });
            fx.Store.Add(new g_xitong_shezhi { JD_ID = 601, XTSZ_Jian = "JiFen_FangFei", XTSZ_Zhi = "1" });
            fx.Store.Add(new g_yonghu { JD_ID = 601, HY_DengLuMingCheng = "desk", HY_DanBaoEDu = 1000m });
            // A settlement made by user desk with status 2 and 300 charged to it;
            // GetGuarantorRight takes this from desk's guarantee limit, 1000 − 300 = 700.
            fx.Store.Add(new a_jiezhang { JZ_ID = 6011, JD_ID = 601, JZ_ZhuangTai = 2, JZ_CaoZuoRen = "desk" });
            fx.Store.Add(new f_guazhang { JD_ID = 601, JZ_ID = 6011, GZ_JinE = 300m });
            CheckOut_managementBLL co = new CheckOut_managementBLL();

            Assert.Equal(6011, co.GetMenberID(601, 11));
            // A customer with no member row gives 0, not an error.
            Assert.Equal(0, co.GetMenberID(601, 99));
            DataRow member = co.QueryMenber("601", "C601").Rows[0];
            Assert.Equal(new object[] { "Wang", "Gold" }, new[] { member["HY_XingMing"], member["HYLX_MingCheng"] });
            Assert.Equal("Gold", JsonConvert.DeserializeObject<List<g_huiyuan_leixing>>(co.GetMenberType("601")).Single().HYLX_MingCheng);
            Assert.Equal("7.1", co.GetExchangeRate("601"));
            // Single shows that only the JiFen_FangFei setting comes back and the HuiLv setting
            // does not.
            Assert.Equal("JiFen_FangFei", Rows(co.GetScoreRate("601")).Single()["XTSZ_Jian"]);
            Assert.Equal(0.5m, Num(co.GetScoreRateOfMenber("601").Rows[0], "HYLX_JiFenBiLi"));
            Assert.Equal(700m, Num(co.GetGuarantorRight("601", "desk").Rows[0], "ShengYuEDu"));
            // From the list 11,12,13 only the customers that have member rows are returned; 13 has
            // none.
            Assert.Equal(new[] { 11, 12 }, co.GetMenberInfoByHotelIdAndCustomerIdString(601, "11,12,13").Select(m => m.KH_ID).OrderBy(i => i));
        }

        [Fact]
        public void CheckOut()
        {
            Stay(602, 6021, "2101", "B602-1", "U602", 21, "Zhao", 250m, 1);
            Stay(602, 6022, "2102", "B602-2", "U602", 22, "Qian", 250m, 1);
            Goods(602, "B602-2", 3, 1, 15m);
            fx.Store.Add(new g_huiyuan_leixing { HYLX_ID = 6021, JD_ID = 602, HYLX_JiFenBiLi = 0.1m });
            fx.Store.Add(new g_huiyuan { HY_ID = 6021, JD_ID = 602, HYLX_ID = 6021, KH_ID = 21, HY_KaHao = "C602", HY_JiFen = 5 });
            CheckOut_managementBLL co = new CheckOut_managementBLL();
            // 515 = 250 + 250 for the two rooms + 15 goods on B602-2.
            a_jiezhang jz = new a_jiezhang { JD_ID = 602, ZD_DanJuBianHao = "B602-1", ZD_LianDanBianHao = "U602", JZ_JinE = 515m, JZ_FuKuanFangShi = "cash" };

            // Checks out both bills and both rooms in one call, crediting member 6021 with points
            // for the 515 in the score DTO.
            int id = co.CheckOut(jz, Bills("B602-1", "B602-2"), new List<int> { 6021, 6022 }, true, 6021, new List<MemberScoreDTO> { new MemberScoreDTO { JF_JinE = 515m } });

            Assert.Equal(0, co.CheckOut_GetBillOfRoom(602, "U602").Rows.Count);
            Assert.Equal(0, co.CheckOut_GetCheckInRoom(602, "U602").Rows.Count);
            // After check-out every room state row of the hotel has status 4.
            Assert.All(fx.Store.Rows<g_fangjian_zhuangtai>("JD_ID = 602"), z => Assert.Equal(4, z.FJZT_ZhuangTai));
            // The member had 5 points; at rate 0.1 the 515 adds 51.5, and the test expects 56, so
            // the half point is not kept.
            Assert.Equal(56m, Num(co.QueryMenber("602", "C602").Rows[0], "HY_JiFen"));
            a_jiezhang back = co.GetCheckOutInfoByUnionBillCode(602, "U602");
            // The settlement found by union bill code has the returned ID, status 1 and the amount
            // and payment method given.
            Assert.Equal(new object[] { id, 1, 515m, "cash" }, new object[] { back.JZ_ID, back.JZ_ZhuangTai, back.JZ_JinE, back.JZ_FuKuanFangShi });
            DataRow found = Rows(co.QueryCheckOutInfo("602", "JZ_ShiJian", "KH_XingMing", "Qian", Today, Today)).Single();
            // The check-out query returns one row whose FJ_MingCheng joins both room names with
            // commas.
            Assert.Equal(new[] { "2101", "2102" }, ((string)found["FJ_MingCheng"]).Split(',').OrderBy(s => s));
            // Room bill dates are all before today (see Stay), so a FFZD_DATE range of today alone
            // matches nothing.
            Assert.Equal(0, co.QueryCheckOutInfo("602", "FFZD_DATE", "", "", Today, Today).Rows.Count);
        }

        [Fact]
        public void ChargeToAccount()
        {
            Stay(603, 6031, "3101", "B603", "U603", 31, "Sun", 300m, 1);
            Stay(603, 6032, "3102", "B603p", "U603p", 32, "Zhou", 120m, 1);
            fx.Store.Add(new g_shangpin { SP_ID = 6031, JD_ID = 603, SP_MingCheng = "Towel", SP_KuCun = 10 });
            Goods(603, "B603", 6031, 1, 20m);
            fx.Store.Add(new f_yajin_mingxi { JD_ID = 603, ZD_DanJuBianHao = "B603", YJ_JinE = 100m });
            CheckOut_managementBLL co = new CheckOut_managementBLL();
            g_disanfang acme = new g_disanfang { JD_ID = 603, DSF_MingCheng = "Acme", DSF_ShiFouYouXiao = true };
            // DSF_AddOne returns the new ID; it is stored on acme so the later filters and the
            // charge refer to the saved payer.
            acme.DSF_ID = co.DSF_AddOne(acme);

            // 220 = 300 room + 20 towel − 100 deposit, charged to acme with a remark; the returned
            // settlement ID is used below.
            int tick = co.OnTick_New(new a_jiezhang { JD_ID = 603, ZD_DanJuBianHao = "B603", ZD_LianDanBianHao = "U603", JZ_JinE = 220m, JZ_CaoZuoRen = "desk" },
                Bills("B603"), new List<int> { 6031 }, acme, "to Acme");
            // A personal charge with no payer; its settlement ID comes after the first one.
            Assert.True(co.OnTick(new a_jiezhang { JD_ID = 603, ZD_DanJuBianHao = "B603p", ZD_LianDanBianHao = "U603p", JZ_JinE = 120m }, Bills("B603p"), new List<int> { 6032 }) > tick);

            Assert.Equal(1, co.CheckedOnTickByUnionBillCode(603, "U603"));
            DataRow row = Rows(co.QueryOnTickInfo(603, "JZ_ShiJian", "DSF_MingCheng", "Acme", Today, Today)).Single();
            Assert.Equal(new object[] { 220m, "to Acme", "3101" }, new[] { Num(row, "GZ_JinE"), row["JZ_BeiZhu"], row["FJ_MingCheng"] });
            Assert.Equal("Zhou", Rows(co.GetOntickInfoOfPersonal("B603p")).Single()["KH_XingMing"]);
            // Ordered by GZ_ID: the acme charge carries the payer's ID, the personal charge DSF_ID
            // 0.
            Assert.Equal(new[] { acme.DSF_ID, 0 }, Rows(co.CO_GetGuaZhang("JD_ID = 603 ORDER BY GZ_ID")).Select(r => Convert.ToInt32(r["DSF_ID"])));
            Assert.Equal(1, co.GetBillOfRoomByBillCode("603", "B603", true).Rows.Count);
            Assert.Equal(1, co.GetBillOfConsumptionByBillCode("603", "B603", true).Rows.Count);

            // With the flag true the two compensated towels come out of stock, 10 → 8.
            Assert.Equal(1, co.OnTick_SaveBillOfCompensation(new List<a_zhangdan_xiaofei> { new a_zhangdan_xiaofei { JD_ID = 603, ZD_DanJuBianHao = "B603", SP_ID = 6031, ZDXF_ShuLiang = 2, ZDXF_JinE = 30m, ZDXF_ShiFouJieZhang = true } }, true));
            Assert.Equal(8, fx.Store.Rows<g_shangpin>("SP_ID = @p0", 6031).Single().SP_KuCun);
            DataRow towels = Rows(co.GetBillOfConsumption_ForOntick(603, "B603", true)).Single();
            // The towel rows are added up: 1 + 2 = 3 items and 20 + 30 = 50.
            Assert.Equal(new[] { 3m, 50m }, Nums(towels, "ZDXF_ShuLiang", "ZDXF_JinE"));
            Assert.Equal(100m, Num(co.GetDepositInfoByBillCode(603, "B603").Rows[0], "YJ_JinE"));
            // 300 + 50 − 100 = 250 after the compensation is added.
            Assert.Equal(250m, Num(co.GetBillInfoByBillCode("603", "B603", true).Rows[0], "YingShou"));

            a_jiezhang pay = new a_jiezhang { JD_ID = 603, ZD_DanJuBianHao = "B603", ZD_LianDanBianHao = "U603", JZ_JinE = 220m, JZ_FuKuanFangShi = "bank", JZ_ShiJian = new DateTime(2024, 3, 11, 9, 0, 0) };
            // Pays the acme charge by bank, without member points; the new settlement ID comes
            // after the charge's.
            int paid = co.CheckOutForOnTick_New(pay, false, 0, null);
            Assert.True(paid > tick);
            // Paying the same charge again gives 0.
            Assert.Equal(0, co.CheckOutForOnTick(pay, false, 0, null));
            // Only the personal charge on U603p is still open.
            Assert.Equal(1, co.CO_GetGuaZhang("JD_ID = 603 AND GZ_ShiFouJieZhang = 0").Rows.Count);
            // The payer's money rows: +220 when the bill was charged to it, −220 when the charge
            // was paid.
            Assert.Equal(new[] { 220m, -220m }, co.DSF_Money_Get("DSF_ID = " + acme.DSF_ID + " ORDER BY DSFM_ID").Select(m => m.DSFM_JinE));
            // The payment row takes its time from JZ_ShiJian of the payment.
            Assert.Equal(new DateTime(2024, 3, 11, 9, 0, 0), co.DSF_Money_Get("DSF_ID = " + acme.DSF_ID + " AND DSFM_JinE < 0").Single().DSFM_ShiJian);
            // The original charge settlement moves to status 3 once paid.
            Assert.Equal(3, fx.Store.Rows<a_jiezhang>("JZ_ID = @p0", tick).Single().JZ_ZhuangTai);
            Assert.True(co.CheckOutForOnTick(new a_jiezhang { JD_ID = 603, ZD_LianDanBianHao = "U603p", JZ_JinE = 120m }, false, 0, null) > paid);
            // A personal charge writes no payer money row, and an empty list reply reads as null.
            Assert.Null(co.DSF_Money_Get("ZD_LianDanBianHao = 'U603p'"));
        }

        [Fact]
        public void OtherAccounts()
        {
            Stay(604, 6041, "4101", "B604a", "U604a", 41, "Wu", 100m, 1);
            Stay(604, 6042, "4102", "B604b", "U604b", 42, "Zheng", 50m, 1);
            CheckOut_managementBLL co = new CheckOut_managementBLL();
            g_disanfang agency = new g_disanfang { JD_ID = 604, DSF_MingCheng = "Agency" };
            agency.DSF_ID = co.DSF_AddOne(agency);
            // Charges U604a (100) and U604b (50) to the agency, with no rooms and no remark.
            foreach (string x in new[] { "a", "b" })
                co.OnTick_New(new a_jiezhang { JD_ID = 604, ZD_DanJuBianHao = "B604" + x, ZD_LianDanBianHao = "U604" + x, JZ_JinE = x == "a" ? 100m : 50m }, Bills("B604" + x), new List<int>(), agency, null);

            // 0 while the charge on U604a is still open.
            Assert.Equal(0, co.IsOtherAccountCheckOut(604, "U604a"));
            List<f_guazhang> open = co.GetOtherAccountOnTickInfoByOtherAccountId(604, agency.DSF_ID, false);
            // Open charges come back in the order they were made.
            Assert.Equal(new[] { "U604a", "U604b" }, open.Select(g => g.ZD_LianDanBianHao));
            OtherAccountPrintQueryDTO print = co.OtherAccount_PrintQuery(604, "B604a,B604b");
            // Two charges, two room bills, and a charged total of 100 + 50 = 150.
            Assert.Equal(new[] { 2, 2, 150 }, new[] { print.lisGuaZhang.Count, print.lisFangFei.Count, (int)print.GZ_HeJi });

            // Pays only the charge listed in GZ_IDs.
            Assert.Equal(1, co.OtherAccount_CheckOutOnTick(new OtherAccountPayDTO { JD_ID = 604, DSF_ID = agency.DSF_ID, GZ_IDs = new List<int> { open[0].GZ_ID }, JZ_FuKuanFangShi = "cash" }));
            Assert.Equal(1, co.IsOtherAccountCheckOut(604, "U604a"));
            Assert.Equal(0, co.IsOtherAccountCheckOut(604, "U604b"));
            // The settlement of the paid union bill moves to status 3.
            Assert.Equal(3, co.GetCheckOutInfoByUnionBillCode(604, "U604a").JZ_ZhuangTai);
            // With no GZ_IDs the test expects the remaining open charge to be paid, so the closed
            // list then holds both.
            Assert.Equal(1, co.OtherAccount_CheckOutOnTick(new OtherAccountPayDTO { JD_ID = 604, DSF_ID = agency.DSF_ID, JZ_FuKuanFangShi = "bank" }));
            Assert.Equal(2, co.GetOtherAccountOnTickInfoByOtherAccountId(604, agency.DSF_ID, true).Count);
            // The payer's money rows net to zero: +100 + 50 − 100 − 50.
            Assert.Equal(0m, co.DSF_Money_Get("JD_ID = 604").Sum(m => m.DSFM_JinE));
        }

        [Fact]
        public void ThirdPartyPayers()
        {
            CheckOut_managementBLL co = new CheckOut_managementBLL();
            int id = co.DSF_AddOne(new g_disanfang { JD_ID = 605, DSF_MingCheng = "Travel Co", DSF_ShiFouYouXiao = true });
            g_disanfang payer = co.DSF_Get("JD_ID = 605").Single();
            payer.DSF_MingCheng = "Travel Ltd";
            // Modify returns the count of rows changed, here 1.
            Assert.Equal(1, co.DSF_ModifyOne(payer));
            Assert.Equal("Travel Ltd", co.DSF_Get("DSF_ID = " + id).Single().DSF_MingCheng);

            Assert.True(co.DSF_Detail_AddOne(new g_disanfang_detail { JD_ID = 605, DSF_ID = id, DSFD_LianXiRen = "Ma" }) > 0);
            g_disanfang_detail detail = co.DSF_Detail_Get("JD_ID = 605").Single();
            detail.DSFD_DianHua = "555";
            Assert.Equal(1, co.DSF_Detail_ModifyOne(detail));
            Assert.Equal("555", co.DSF_Detail_Get("DSF_ID = " + id).Single().DSFD_DianHua);

            Func<decimal, g_disanfang_money> money = m => new g_disanfang_money { JD_ID = 605, DSF_ID = id, DSFM_JinE = m };
            Assert.True(co.DSF_Money_AddOne(money(80m)) > 0);
            // Adding several returns how many were added.
            Assert.Equal(2, co.DSF_Money_AddMulit(new List<g_disanfang_money> { money(20m), money(5m) }));
            // Ordered by DSFM_ID, the first row is the 80 added alone; it is changed to 75 and the
            // order stays 75, 20, 5.
            g_disanfang_money first = co.DSF_Money_Get("JD_ID = 605 ORDER BY DSFM_ID").First();
            first.DSFM_JinE = 75m;
            Assert.Equal(1, co.DSF_Money_ModifyOne(first));
            Assert.Equal(new[] { 75m, 20m, 5m }, co.DSF_Money_Get("JD_ID = 605 ORDER BY DSFM_ID").Select(m => m.DSFM_JinE));
        }

        [Fact]
        public void EmptyRepliesGiveNull()
        {
            CheckOut_managementBLL co = new CheckOut_managementBLL();
            // A reply with nothing in it gives null for single models, strings, print DTOs and
            // DSF_Get lists.
            Assert.Null(co.GetCheckOutInfoByUnionBillCode(606, "none"));
            Assert.Null(co.GetExchangeRate("606"));
            Assert.Null(co.OtherAccount_PrintQuery(606, "none"));
            Assert.Null(co.DSF_Get("JD_ID = 606"));
            // An empty list reply stays an empty list, an empty table an empty table.
            Assert.Empty(co.GetMenberInfoByHotelIdAndCustomerIdString(606, "1"));
            Assert.Equal(0, co.GetBillInfoByUnionBillCode(606, "none").Rows.Count);
            Assert.Equal(0, co.CO_GetGuaZhang("JD_ID = 606").Rows.Count);
            // An unknown union bill reads as 0, not checked out.
            Assert.Equal(0, co.IsOtherAccountCheckOut(606, "none"));
            // A column the query does not know is refused: the call fails.
            Assert.Null(co.QueryCheckOutInfo("606", "JZ_ShiJian", "1; DROP TABLE a_jiezhang", "x", Today, Today));
            // The test expects the URL speed flag to be false after the refused call.
            Assert.False(WebService_URLHelper.isComparedUrlSpeed);
        }

        [Fact]
        public void FailedCallsGiveFailureValues()
        {
            // WithServerDown runs the body while the service cannot be reached, so every call
            // below fails.
            fx.WithServerDown(() =>
            {
                CheckOut_managementBLL co = new CheckOut_managementBLL();
                // Calls that return a DataTable or a list give null on failure.
                Assert.Null(co.CheckOut_GetBillInfo(607, "U"));
                Assert.Null(co.CO_GetGuaZhang("JD_ID = 607"));
                Assert.Null(co.DSF_Get("JD_ID = 607"));
                Assert.Null(co.GetOtherAccountOnTickInfoByOtherAccountId(607, 1, false));
                // A failed member look-up reads as "no member".
                Assert.Equal(0, co.GetMenberID(607, 1));
                a_jiezhang jz = new a_jiezhang { JD_ID = 607 };
                // Every int-returning call gives −1 on failure, which differs from the 0 they give
                // for "nothing found".
                Assert.All(new[]
                {
                    co.CheckOut(jz, Bills(), new List<int>(), false, 0, null), co.OnTick(jz, Bills(), new List<int>()),
                    co.CheckOutForOnTick(jz, false, 0, null),
                    co.CheckedOnTickByUnionBillCode(607, "U"), co.IsOtherAccountCheckOut(607, "U"),
                    co.OtherAccount_CheckOutOnTick(new OtherAccountPayDTO()), co.DSF_AddOne(new g_disanfang()),
                }, r => Assert.Equal(-1, r));
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            });
        }
    }
}
