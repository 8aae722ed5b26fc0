// Stand-in for the hotel back end's web services: Other_management.asmx.
// Codes the stand-in reads: room state FJZT_ZhuangTai 1 occupied, 2 checked out (not yet left),
// 3 charged to account, 4 empty; settlement JZ_ZhuangTai 1 check-out, 2 on tick, 0 undone;
// booking YD_YuDingZT 2 booked, 6 checked in; log RZ_LeiXing 换房 a room change. A deposit with HY_ID > 0
// is a member recharge.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        // Report queries take @p0 hotel id, @p1 from, @p2 to (see Span).
        private const string RoomIncome = " FROM a_zhangdan_fangfei WHERE JD_ID = @p0 AND FFZD_ShiFouYouXiao = 1 AND FFZD_DATE BETWEEN @p1 AND @p2";
        private const string Sold = "SELECT SP_ID, SP_MingCheng, SUM(ZDXF_ShuLiang) AS ShuLiang, SUM(ZDXF_JinE) AS JinE FROM a_zhangdan_xiaofei"
            + " WHERE JD_ID = @p0 AND ZDXF_ShiJian BETWEEN @p1 AND @p2 AND ZDXF_ShiFouPeiChang = {0} GROUP BY SP_ID, SP_MingCheng ORDER BY SP_MingCheng";
        private const string Consumed = "SELECT ZD_DanJuBianHao, FJ_MingCheng, SP_MingCheng, ZDXF_ShuLiang, ZDXF_JinE, ZDXF_ShiJian FROM a_zhangdan_xiaofei"
            + " WHERE JD_ID = @p0 AND ZDXF_ShiJian BETWEEN @p1 AND @p2 ORDER BY ZDXF_ShiJian";
        private const string Settled = "SELECT ZD_DanJuBianHao, JZ_JinE, JZ_FuKuanFangShi, JZ_ShiJian, JZ_CaoZuoRen FROM a_jiezhang"
            + " WHERE JD_ID = @p0 AND JZ_ShiJian BETWEEN @p1 AND @p2 AND JZ_ZhuangTai = {0} ORDER BY JZ_ShiJian";
        private const string Deposits = "SELECT ZD_DanJuBianHao, FJ_MingCheng, HY_ID, YJ_JinE, YJ_FuKuanFangShi, YJ_ShiJian, YJ_CaoZuoRen FROM f_yajin_mingxi"
            + " WHERE JD_ID = @p0 AND YJ_ShiJian BETWEEN @p1 AND @p2 AND HY_ID {0} 0 ORDER BY YJ_ShiJian";
        private const string Orders = "SELECT YD_DanJuBianHao, YD_YuDingRen, YD_RuZhuShiJian, YD_YuDingZT, YD_YaJin FROM a_yuding"
            + " WHERE JD_ID = @p0 AND YD_RuZhuShiJian BETWEEN @p1 AND @p2 AND YD_YaJin > 0 AND YD_YuDingZT IN ({0}) ORDER BY YD_RuZhuShiJian, YD_DanJuBianHao";
        private const string Funds = "SELECT FuKuanFangShi, SUM(JinE) AS JinE FROM (SELECT JZ_FuKuanFangShi AS FuKuanFangShi, JZ_JinE AS JinE FROM a_jiezhang"
            + " WHERE JD_ID = @p0 AND JZ_ShiJian BETWEEN @p1 AND @p2 AND JZ_ZhuangTai = 1 UNION ALL SELECT YJ_FuKuanFangShi, YJ_JinE FROM f_yajin_mingxi"
            + " WHERE JD_ID = @p0 AND YJ_ShiJian BETWEEN @p1 AND @p2) GROUP BY FuKuanFangShi ORDER BY FuKuanFangShi";
        private const string Business = "SELECT {0}, COUNT(*) AS JianYe, SUM(FFZD_JinE) AS JinE, ROUND(AVG(FFZD_JinE), 2) AS JunJia"
            + " FROM a_zhangdan_fangfei f {1} WHERE f.JD_ID = @p0 AND FFZD_ShiFouYouXiao = 1 AND FFZD_DATE BETWEEN @p1 AND @p2 GROUP BY 1 ORDER BY 1";
        private const string Takings = "SELECT @p0 AS JD_ID, @p1 AS JB_KaiShiShiJian, @p2 AS JB_JieShuShiJian, y AS JB_YaJin, j AS JB_JieZhang, y + j AS JB_ZongJinE FROM"
            + " (SELECT (SELECT IFNULL(SUM(YJ_JinE), 0.0) FROM f_yajin_mingxi WHERE JD_ID = @p0 AND YJ_ShiJian BETWEEN @p1 AND @p2) AS y,"
            + " (SELECT IFNULL(SUM(JZ_JinE), 0.0) FROM a_jiezhang WHERE JD_ID = @p0 AND JZ_ZhuangTai = 1 AND JZ_ShiJian BETWEEN @p1 AND @p2) AS j)";

        private void RegisterOtherManagement()
        {
            // The tables the queries below read, made now so that a query on an empty store runs.
            foreach (Type t in new[] { typeof(a_zhangdan_fangfei), typeof(a_zhangdan_xiaofei), typeof(a_jiezhang), typeof(f_yajin_mingxi), typeof(a_yuding),
                typeof(g_fangjian), typeof(g_fangjian_leixing), typeof(g_fangjian_zhuangtai), typeof(g_huiyuan), typeof(g_xitong_rizhi), typeof(b_ruzhulv),
                typeof(a_jiaoban), typeof(kc_mingxi), typeof(kc_pandian) })
                Store.Table(t);

            // Deposits.
            On("Other_management.GetCustomerInfoByRoomName", c => Report("SELECT DISTINCT z.FJ_MingCheng, z.ZD_DanJuBianHao, f.KH_XingMing, z.FJZT_RuZhuShiJian, z.FJZT_LiDianShiJian"
                + " FROM g_fangjian_zhuangtai z JOIN a_zhangdan_fangfei f ON f.ZD_DanJuBianHao = z.ZD_DanJuBianHao AND f.FJ_ID = z.FJ_ID"
                + " WHERE z.JD_ID = @p0 AND z.FJ_MingCheng = @p1 AND z.FJZT_ZhuangTai = 1", c.Int("hotelID"), c.Text("roomName")));
            On("Other_management.GetDepositInfoByBillCode", c => Store.Json<f_yajin_mingxi>("JD_ID = @p0 AND ZD_DanJuBianHao = @p1 ORDER BY YJ_ShiJian", c.Int("hotelID"), c.Text("billCode")));
            On("Other_management.SaveDeposit", c =>
            {
                f_yajin_mingxi yj = c.One<f_yajin_mingxi>("requestJson");
                if (c.Bool("isMenber")) yj.HY_ID = c.Int("menberID");
                Store.Add(yj);
                int n = yj.HY_ID > 0 ? Store.Update<g_huiyuan>(yj.JD_ID, "HY_YuE = HY_YuE + @p0", "HY_ID = @p1", yj.YJ_JinE, yj.HY_ID) : 0;
                return 1 + n;
            });
            On("Other_management.ModifyDeposit", c => Store.Save(c.One<f_yajin_mingxi>("requestJson")));

            // Stock check: a check stores the book count beside the counted one and sets the stock to the count.
            On("Other_management.GetCheckStockControlDate", c => Report("SELECT DISTINCT date(PD_ShiJian) AS PD_RiQi FROM kc_pandian WHERE JD_ID = @p0 ORDER BY 1 DESC", c.Int("hotelID")));
            On("Other_management.GetCheckStockControlInfo", c => Store.Json<kc_pandian>("JD_ID = @p0 ORDER BY PD_ShiJian, PD_ID", c.Int("hotelID")));
            On("Other_management.ExecuteCheckStockControl", c =>
            {
                kc_pandian pd = c.One<kc_pandian>("requestJson");
                pd.PD_ZhangMianShuLiang = Convert.ToInt32(Store.Scalar("SELECT IFNULL(MAX(SP_KuCun), 0) FROM g_shangpin WHERE JD_ID = @p0 AND SP_ID = @p1", pd.JD_ID, pd.SP_ID));
                Store.Add(pd);
                Store.Update<g_shangpin>(pd.JD_ID, "SP_KuCun = @p2", "JD_ID = @p0 AND SP_ID = @p1", pd.JD_ID, pd.SP_ID, pd.PD_ShuLiang);
                return 1 + Store.AddAll(new[] { new kc_mingxi { JD_ID = pd.JD_ID, SP_ID = pd.SP_ID, SP_MingCheng = pd.SP_MingCheng,
                    KCMX_ShuLiang = pd.PD_ShuLiang - pd.PD_ZhangMianShuLiang, KCMX_KuCun = pd.PD_ShuLiang, KCMX_ShiJian = pd.PD_ShiJian } });
            });
            // The stock of each goods, as its latest ledger row would show it.
            On("Other_management.GetStockControlInfo", c => JsonConvert.SerializeObject(Store.Read<kc_mingxi>(
                "SELECT JD_ID, SP_ID, SP_MingCheng, SP_KuCun AS KCMX_KuCun FROM g_shangpin WHERE JD_ID = @p0 ORDER BY SP_ID", c.Int("hotelID"))));

            // Night audit.
            On("Other_management.GetBaseInfo", c => Report("SELECT (SELECT COUNT(*) FROM g_fangjian WHERE JD_ID = @p0) AS FangJianShu,"
                + " (SELECT COUNT(DISTINCT ZD_DanJuBianHao)" + RoomIncome + ") AS ZhangDanShu, (SELECT IFNULL(SUM(FFZD_JinE), 0.0)" + RoomIncome + ") AS FangFei,"
                + " (SELECT IFNULL(SUM(ZDXF_JinE), 0.0) FROM a_zhangdan_xiaofei WHERE JD_ID = @p0 AND ZDXF_ShiJian BETWEEN @p1 AND @p2) AS XiaoFei,"
                + " (SELECT IFNULL(SUM(YJ_JinE), 0.0) FROM f_yajin_mingxi WHERE JD_ID = @p0 AND YJ_ShiJian BETWEEN @p1 AND @p2) AS YaJin", Span(c)));
            On("Other_management.GetConsumptionInfo", c => Report("SELECT * FROM a_zhangdan_xiaofei WHERE JD_ID = @p0 AND ZDXF_ShiJian BETWEEN @p1 AND @p2"
                + " AND (@p3 IS NULL OR ZD_DanJuBianHao = @p3) ORDER BY ZDXF_ShiJian", Span(c, c.Text("billCode"))));
            On("Other_management.GetNightAuditorDate", c => Report("SELECT MAX(RZL_RiQi) AS RZL_RiQi FROM b_ruzhulv WHERE JD_ID = @p0", c.Int("hotelID")));
            On("Other_management.ExecuteNightAuditor", c => NightAudit(c));
            On("Other_management.NA_GetData", c => Report("SELECT date(YD_RuZhuShiJian) AS RiQi, COUNT(*) AS DingDanShu, SUM(YD_YaJin) AS YaJin FROM a_yuding"
                + Store.Where(c.Text("strWhere")) + " GROUP BY 1 ORDER BY 1"));
            On("Other_management.GetNightAuditorInfo", c => Report("SELECT * FROM b_ruzhulv WHERE JD_ID = @p0 AND RZL_RiQi BETWEEN @p1 AND @p2 ORDER BY RZL_RiQi", Span(c)));
            On("Other_management.NightAuditorReport", c =>
            {
                object[] a = Span(c, "换房");
                return JsonConvert.SerializeObject(new Dictionary<string, DataTable>
                {
                    { "dtCheckOut", Store.Query(string.Format(Settled, 1), a) },
                    { "dtOntick", Store.Query(string.Format(Settled, 2), a) },
                    { "dtCommoditySold", Store.Query(string.Format(Sold, 0), a) },
                    { "dtCompesation", Store.Query(string.Format(Sold, 1), a) },
                    { "dtDeposit", Store.Query(string.Format(Deposits, "="), a) },
                    { "dtFund", Store.Query(Funds, a) },
                    { "dtOrderPay", Store.Query(string.Format(Orders, "2, 6"), a) },
                    { "dtOrderToDeposit", Store.Query(string.Format(Orders, "6"), a) },
                    { "dtMenberRecharge", Store.Query(string.Format(Deposits, ">"), a) },
                    { "dtChangeInfo", Store.Query("SELECT RZ_ShiJian, RZ_NeiRong, RZ_CaoZuoRen FROM g_xitong_rizhi WHERE JD_ID = @p0 AND RZ_ShiJian BETWEEN @p1 AND @p2"
                        + " AND RZ_LeiXing = @p3 ORDER BY RZ_ShiJian", a) },
                    { "dtTakings", Store.Query(Takings, a) },
                });
            });
            On("Other_management.GetAllRoomCount", c => Convert.ToInt32(Store.Scalar("SELECT COUNT(*) FROM g_fangjian WHERE JD_ID = @p0", c.Int("hotelID"))));
            On("Other_management.Report_RoomLivingOfDay", c => Report("SELECT FJ_MingCheng, ZD_DanJuBianHao, KH_XingMing, FFZD_ZuFangLeiXing, FFZD_JinE" + RoomIncome
                + " ORDER BY FJ_MingCheng", Day(c)));

            // Reports.
            On("Other_management.CommoditySoldReport_GetCommoditySold", c => Report(string.Format(Sold, 0), Span(c)));
            On("Other_management.CompesationReport_GetCompesation", c => Report(string.Format(Sold, 1), Span(c)));
            On("Other_management.Report_GetLivingRateInfo", c => Report("SELECT date(FFZD_DATE) AS RiQi, COUNT(DISTINCT FJ_ID) AS RuZhuShu, ROUND(COUNT(DISTINCT FJ_ID) * 100.0"
                + " / (SELECT COUNT(*) FROM g_fangjian WHERE JD_ID = @p0), 2) AS RuZhuLv" + RoomIncome + " GROUP BY 1 ORDER BY 1", Span(c)));
            On("Other_management.Report_GetCheckInInfo", c => Report("SELECT z.FJ_MingCheng, z.ZD_DanJuBianHao, z.FJZT_RuZhuShiJian, z.FJZT_LiDianShiJian,"
                + " (SELECT IFNULL(SUM(FFZD_JinE), 0.0) FROM a_zhangdan_fangfei f WHERE f.ZD_DanJuBianHao = z.ZD_DanJuBianHao AND f.FJ_ID = z.FJ_ID AND f.FFZD_ShiFouYouXiao = 1) AS FangFei,"
                + " (SELECT IFNULL(SUM(YJ_JinE), 0.0) FROM f_yajin_mingxi y WHERE y.ZD_DanJuBianHao = z.ZD_DanJuBianHao AND y.FJ_MingCheng = z.FJ_MingCheng) AS YaJin"
                + " FROM g_fangjian_zhuangtai z WHERE z.JD_ID = @p0 AND z.FJZT_ZhuangTai = 1 ORDER BY z.FJ_MingCheng", c.Int("hotelID")));
            On("Other_management.Report_RoomIncome_Month", c => Report("SELECT strftime('%Y-%m', FFZD_DATE) AS YueFen, COUNT(*) AS JianYe, SUM(FFZD_JinE) AS FangFei"
                + RoomIncome + " GROUP BY 1 ORDER BY 1", Span(c)));
            On("Other_management.Report_RoomIncome_Year", c => Report("SELECT strftime('%Y', FFZD_DATE) AS NianFen, COUNT(*) AS JianYe, SUM(FFZD_JinE) AS FangFei"
                + RoomIncome + " GROUP BY 1 ORDER BY 1", Span(c)));
            On("Other_management.Report_UnionBillInfo", c => Report("SELECT ZD_DanJuBianHao, COUNT(*) AS FangJianShu, GROUP_CONCAT(FJ_MingCheng) AS FangJian FROM"
                + " (SELECT * FROM g_fangjian_zhuangtai WHERE JD_ID = @p0 AND FJZT_ZhuangTai = 1 ORDER BY FJ_MingCheng) GROUP BY ZD_DanJuBianHao HAVING COUNT(*) > 1", c.Int("hotelID")));
            On("Other_management.Report_GuestInfo", c => Report("SELECT DISTINCT KH_XingMing, FJ_MingCheng, ZD_DanJuBianHao" + RoomIncome + " ORDER BY FJ_MingCheng, KH_XingMing", Day(c)));
            On("Other_management.Report_RoomBusiness_Month_LivingType", c => Report(string.Format(Business, "FFZD_ZuFangLeiXing", ""), Span(c)));
            On("Other_management.Report_RoomBusiness_Month_RoomType", c => Report(string.Format(Business, "t.FJLX_MingCheng",
                "JOIN g_fangjian r ON r.FJ_ID = f.FJ_ID JOIN g_fangjian_leixing t ON t.FJLX_ID = r.FJLX_ID"), Span(c)));
            On("Other_management.Report_CashierInfo", c =>
            {
                object[] a = Day(c);
                return JsonConvert.SerializeObject(new Dictionary<string, DataTable>
                {
                    { "dtDeposit", Store.Query(string.Format(Deposits, "="), a) },
                    { "dtConsumption", Store.Query(Consumed, a) },
                    { "dtOrder", Store.Query(string.Format(Orders, "2, 6"), a) },
                    { "dtMenberRecharge", Store.Query(string.Format(Deposits, ">"), a) },
                });
            });
            On("Other_management.Report_CheckOutInfo", c => Report("SELECT j.ZD_DanJuBianHao, j.JZ_JinE, j.JZ_FuKuanFangShi, j.JZ_ShiJian,"
                + " (SELECT IFNULL(SUM(FFZD_JinE), 0.0) FROM a_zhangdan_fangfei f WHERE f.ZD_DanJuBianHao = j.ZD_DanJuBianHao AND f.FFZD_ShiFouYouXiao = 1) AS FangFei,"
                + " (SELECT IFNULL(SUM(ZDXF_JinE), 0.0) FROM a_zhangdan_xiaofei x WHERE x.ZD_DanJuBianHao = j.ZD_DanJuBianHao) AS XiaoFei,"
                + " (SELECT IFNULL(SUM(YJ_JinE), 0.0) FROM f_yajin_mingxi y WHERE y.ZD_DanJuBianHao = j.ZD_DanJuBianHao) AS YaJin"
                + " FROM a_jiezhang j WHERE j.JD_ID = @p0 AND j.JZ_ZhuangTai = 1 AND j.JZ_ShiJian BETWEEN @p1 AND @p2 ORDER BY j.JZ_ShiJian", Day(c)));
            On("Other_management.Report_ConsumptionInfo_Day", c => Report(Consumed, Day(c)));
            On("Other_management.Report_QueryRoomIncome", c => Report("SELECT FJ_MingCheng, COUNT(*) AS JianYe, SUM(FFZD_JinE) AS FangFei,"
                + " SUM(CASE WHEN FFZD_ShiFouJieZhang = 1 THEN FFZD_JinE ELSE 0.0 END) AS YiJie" + RoomIncome + " GROUP BY FJ_MingCheng ORDER BY FJ_MingCheng", Day(c)));
            On("Other_management.Report_OrderCheckInOfDeposit", c => Report(string.Format(Orders, "6"), Day(c)));

            // Shift handover: a handover stores the takings of its shift, which runs from the last handover.
            On("Other_management.GetShiftDutyInfo", c => Report("SELECT * FROM a_jiaoban WHERE JD_ID = @p0 AND JB_JieShuShiJian BETWEEN @p1 AND @p2 ORDER BY JB_JieShuShiJian", Span(c)));
            On("Other_management.GetShiftDutyInfo_Amount", c => JsonConvert.SerializeObject(Store.Read<a_jiaoban>(Takings, Span(c)).Single()));
            On("Other_management.GetShiftDutyInfo_OnDuty", c => Report("SELECT JB_JieBanRen, JB_JieShuShiJian AS JB_ShangBanShiJian FROM a_jiaoban WHERE JD_ID = @p0"
                + " ORDER BY JB_JieShuShiJian DESC, JB_ID DESC LIMIT 1", c.Int("hotelID")));
            On("Other_management.GetShiftDuty_DutyList", c => Report("SELECT DISTINCT JB_BanCi FROM a_jiaoban WHERE JD_ID = @p0 ORDER BY JB_BanCi", c.Int("hotelID")));
            On("Other_management.SaveShiftDuty", c =>
            {
                a_jiaoban jb = c.One<a_jiaoban>("requestJson");
                DateTime from = jb.JB_KaiShiShiJian ?? (DateTime?)Store.ToType(Store.Scalar("SELECT MAX(JB_JieShuShiJian) FROM a_jiaoban WHERE JD_ID = @p0", jb.JD_ID), typeof(DateTime)) ?? DateTime.MinValue;
                a_jiaoban sum = Store.Read<a_jiaoban>(Takings, jb.JD_ID, from, jb.JB_JieShuShiJian ?? DateTime.Now).Single();
                jb.JB_KaiShiShiJian = from;
                jb.JB_JieShuShiJian = sum.JB_JieShuShiJian;
                jb.JB_YaJin = sum.JB_YaJin;
                jb.JB_JieZhang = sum.JB_JieZhang;
                jb.JB_ZongJinE = sum.JB_ZongJinE;
                Store.Add(jb);
                return 1;
            });

            // System log, takings, rent rates.
            On("Other_management.GetSystemLog", c => Report("SELECT * FROM g_xitong_rizhi WHERE JD_ID = @p0 AND RZ_ShiJian BETWEEN @p1 AND @p2 ORDER BY RZ_ShiJian", Span(c)));
            On("Other_management.Other_GetMoney", c =>
            {
                object[] a = Span(c, null, c.Int("hotelid"), "startTime", "endTime");
                return JsonConvert.SerializeObject(new[] { Store.Query(Funds, a), Store.Query(string.Format(Settled, 1), a), Store.Query(string.Format(Deposits, ">"), a),
                    Store.Query("SELECT (SELECT IFNULL(SUM(FFZD_JinE), 0.0)" + RoomIncome + ") AS FangFei, (SELECT IFNULL(SUM(ZDXF_JinE), 0.0) FROM a_zhangdan_xiaofei"
                        + " WHERE JD_ID = @p0 AND ZDXF_ShiJian BETWEEN @p1 AND @p2) AS XiaoFei", a) });
            });
            On("Other_management.Other_GetRentRate", c => Store.Json<b_ruzhulv>(c.Text("strWhere")));

            // Undoing a check-out (state 2, settlement 1) or a charge to account (state 3, settlement 2) of bill zl.
            On("Other_management.Other_ReCheckIn", c =>
            {
                bool onTick = c.Bool("isGuaZhang");
                List<g_fangjian_zhuangtai> rooms = c.Rows<g_fangjian_zhuangtai>("lisjson");
                int n = rooms.Sum(r => Store.Exec("UPDATE g_fangjian_zhuangtai SET FJZT_ZhuangTai = 1 WHERE FJZT_ID = @p0 AND FJZT_ZhuangTai = @p1", r.FJZT_ID, onTick ? 3 : 2));
                if (n == 0) return 0;
                Reopen(rooms[0].JD_ID, c.Text("zl"), onTick ? 2 : 1);
                g_xitong_rizhi log = c.One<g_xitong_rizhi>("logjson");
                if (log != null) Store.Add(log);
                return n;
            });
            // A departed stay comes back into an empty room: the room takes the bill, its bills are unsettled.
            On("Other_management.Other_ReCheckIn_YiZhang", c =>
            {
                DTO_YiZhangRecover m = c.One<DTO_YiZhangRecover>("modeljson");
                int n = Store.Exec("UPDATE g_fangjian_zhuangtai SET FJZT_ZhuangTai = 1, ZD_DanJuBianHao = @p2, KS_ID = @p3, FJZT_RuZhuShiJian ="
                    + " (SELECT MIN(FFZD_DATE) FROM a_zhangdan_fangfei WHERE ZD_DanJuBianHao = @p2) WHERE JD_ID = @p0 AND FJ_ID = @p1 AND FJZT_ZhuangTai = 4",
                    m.JD_ID, m.FJ_ID, m.ZD_DanJuBianHao, m.KS_ID);
                if (n == 0) return 0;
                Store.Exec("UPDATE a_zhangdan_fangfei SET FJ_ID = @p1, FJ_MingCheng = (SELECT FJ_MingCheng FROM g_fangjian WHERE FJ_ID = @p1)"
                    + " WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p2", m.JD_ID, m.FJ_ID, m.ZD_DanJuBianHao);
                Reopen(m.JD_ID, m.ZD_DanJuBianHao, 1);
                return n;
            });
        }

        /// <summary>Puts the bills of a bill code back to unsettled and marks its settlements of one state undone.</summary>
        private void Reopen(int hotel, string bill, int settlement)
        {
            Store.Exec("UPDATE a_zhangdan_fangfei SET FFZD_ShiFouJieZhang = 0 WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1", hotel, bill);
            Store.Exec("UPDATE a_zhangdan_xiaofei SET ZDXF_ShiFouJieZhang = 0 WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1", hotel, bill);
            Store.Exec("UPDATE a_jiezhang SET JZ_ZhuangTai = 0 WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1 AND JZ_ZhuangTai = @p2", hotel, bill, settlement);
            foreach (Type t in new[] { typeof(g_fangjian_zhuangtai), typeof(a_zhangdan_fangfei), typeof(a_zhangdan_xiaofei), typeof(a_jiezhang) })
                Store.Touch(t, hotel);
        }

        /// <summary>
        /// Night audit of the night starting at startDate: once per night, each occupied stay whose last room
        /// charge is older gets that charge again for this night; the occupancy row is stored. Gives the
        /// charges posted.
        /// </summary>
        private object NightAudit(Call c)
        {
            b_ruzhulv r = c.One<b_ruzhulv>("requestJson");
            object[] a = Span(c, null, r.JD_ID);
            if (Convert.ToInt32(Store.Scalar("SELECT COUNT(*) FROM b_ruzhulv WHERE JD_ID = @p0 AND date(RZL_RiQi) = date(@p1)", a)) > 0)
                return 0;
            int posted = Store.Exec("INSERT INTO a_zhangdan_fangfei (JD_ID, ZD_DanJuBianHao, FJ_ID, FJ_MingCheng, KS_ID, KH_XingMing, FFZD_DATE, FFZD_FangJia,"
                + " FFZD_ZheKou, FFZD_JinE, FFZD_ZuFangLeiXing, FFZD_ShiFouYouXiao, FFZD_ShiFouJieZhang) SELECT JD_ID, ZD_DanJuBianHao, FJ_ID, FJ_MingCheng, KS_ID,"
                + " KH_XingMing, @p1, FFZD_FangJia, FFZD_ZheKou, FFZD_JinE, FFZD_ZuFangLeiXing, 1, 0 FROM a_zhangdan_fangfei WHERE FFZD_ID IN (SELECT MAX(f.FFZD_ID)"
                + " FROM a_zhangdan_fangfei f JOIN g_fangjian_zhuangtai z ON z.FJ_ID = f.FJ_ID AND z.ZD_DanJuBianHao = f.ZD_DanJuBianHao"
                + " WHERE z.JD_ID = @p0 AND z.FJZT_ZhuangTai = 1 AND f.FFZD_ShiFouYouXiao = 1 GROUP BY f.ZD_DanJuBianHao, f.FJ_ID HAVING date(MAX(f.FFZD_DATE)) < date(@p1))", a);
            if (posted > 0) Store.Touch(typeof(a_zhangdan_fangfei), r.JD_ID);
            b_ruzhulv day = Store.Read<b_ruzhulv>("SELECT (SELECT COUNT(*) FROM g_fangjian WHERE JD_ID = @p0) AS RZL_FangJianShu,"
                + " (SELECT COUNT(*) FROM g_fangjian_zhuangtai WHERE JD_ID = @p0 AND FJZT_ZhuangTai = 1) AS RZL_RuZhuShu,"
                + " (SELECT IFNULL(SUM(FFZD_JinE), 0.0)" + RoomIncome + ") AS RZL_FangFei", a).Single();
            r.RZL_RiQi = (DateTime)a[1];
            r.RZL_FangJianShu = day.RZL_FangJianShu;
            r.RZL_RuZhuShu = day.RZL_RuZhuShu;
            r.RZL_FangFei = day.RZL_FangFei;
            r.RZL_RuZhuLv = day.RZL_FangJianShu == 0 ? 0 : Math.Round(day.RZL_RuZhuShu * 100m / day.RZL_FangJianShu, 2);
            Store.Add(r);
            return posted;
        }

        private string Report(string sql, params object[] args)
        {
            return JsonConvert.SerializeObject(Store.Query(sql, args));
        }

        /// <summary>
        /// Report arguments: hotel id, from, to (a date without a time ends with its day), then any extra ones.
        /// </summary>
        private static object[] Span(Call c, object extra = null, object hotel = null, string from = "startDate", string to = "endDate")
        {
            DateTime a = DateTime.Parse(c.Text(from), CultureInfo.InvariantCulture), b = DateTime.Parse(c.Text(to), CultureInfo.InvariantCulture);
            if (b.TimeOfDay == TimeSpan.Zero) b = b.AddDays(1).AddSeconds(-1);
            return new[] { hotel ?? c.Int("hotelID"), a, b, extra };
        }

        private static object[] Day(Call c)
        {
            return Span(c, null, null, "date", "date");
        }
    }
}
