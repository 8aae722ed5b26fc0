// Stand-in for the hotel back end's web services: CheckOut_management.asmx.
// A union bill (ZD_LianDanBianHao) joins the bills (ZD_DanJuBianHao) of one party; its rooms are the
// occupied room states (not 4 vacant, 5 unusable, 7 out of service) that hold one of those bills.
// Settlement states (a_jiezhang.JZ_ZhuangTai): 1 checked out, 2 charged to account, 3 charge paid off.
// A charge (f_guazhang) goes to a third-party payer, the "other account" (DSF_ID), or is personal (0).
using System;
using System.Collections.Generic;
using System.Linq;
using hotel.Model;
using hotel.Model.CheckOut_management;
using Newtonsoft.Json;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterCheckOutManagement()
        {
            string ff = Store.Table(typeof(a_zhangdan_fangfei)), xf = Store.Table(typeof(a_zhangdan_xiaofei)),
                yj = Store.Table(typeof(f_yajin_mingxi)), zt = Store.Table(typeof(g_fangjian_zhuangtai)),
                jz = Store.Table(typeof(a_jiezhang)), gz = Store.Table(typeof(f_guazhang)), dsf = Store.Table(typeof(g_disanfang)),
                hy = Store.Table(typeof(g_huiyuan)), hylx = Store.Table(typeof(g_huiyuan_leixing)),
                yh = Store.Table(typeof(g_yonghu)), sz = Store.Table(typeof(g_xitong_shezhi)), yd = Store.Table(typeof(a_yuding));
            const string occupied = " NOT IN (4, 5, 7)";
            string inUnion = "ZD_DanJuBianHao IN (SELECT ZD_DanJuBianHao FROM " + ff + " WHERE JD_ID = @p0 AND ZD_LianDanBianHao = @p1)";
            string[] queryCols = { "JZ_ShiJian", "FFZD_DATE", "FJ_MingCheng", "KH_XingMing", "ZD_DanJuBianHao", "ZD_LianDanBianHao", "JZ_CaoZuoRen", "DSF_MingCheng" };

            string QueryJson(string sql, params object[] args) => JsonConvert.SerializeObject(Store.Query(sql, args));
            string In(int first, int count) => "(" + string.Join(", ", Enumerable.Range(first, count).Select(i => "@p" + i)) + ")";
            object Blank(string s) => string.IsNullOrEmpty(s) ? null : s;
            // Room, consumption and deposit sums of each bill that matches the condition on its room bills f.
            string BillInfo(string cond) => "SELECT *, FangFei + XiaoFei - YaJin YingShou FROM (SELECT f.ZD_DanJuBianHao, f.ZD_LianDanBianHao, "
                + "GROUP_CONCAT(DISTINCT f.FJ_MingCheng) FJ_MingCheng, GROUP_CONCAT(DISTINCT f.KH_XingMing) KH_XingMing, MIN(f.FFZD_DATE) FFZD_DATE, SUM(f.FFZD_JinE) FangFei, "
                + "IFNULL((SELECT SUM(x.ZDXF_JinE) FROM " + xf + " x WHERE x.JD_ID = f.JD_ID AND x.ZD_DanJuBianHao = f.ZD_DanJuBianHao AND x.ZDXF_ShiFouJieZhang = f.FFZD_ShiFouJieZhang), 0) XiaoFei, "
                + "IFNULL((SELECT SUM(y.YJ_JinE) FROM " + yj + " y WHERE y.JD_ID = f.JD_ID AND y.ZD_DanJuBianHao = f.ZD_DanJuBianHao), 0) YaJin "
                + "FROM " + ff + " f WHERE f.JD_ID = @p0 AND f.FFZD_ShiFouYouXiao = 1 AND " + cond + " GROUP BY f.ZD_DanJuBianHao)";
            // Stores the settlement in the given state, marks its bills settled and frees its rooms.
            a_jiezhang Settle(Call c, int state, string note)
            {
                a_jiezhang j = c.One<a_jiezhang>("jiezhangInfo");
                j.JZ_ZhuangTai = state;
                j.JZ_ShiJian = j.JZ_ShiJian ?? DateTime.Now;
                j.JZ_BeiZhu = note ?? j.JZ_BeiZhu;
                Store.Add(j);
                foreach (CheckOutBillDTO b in c.Rows<CheckOutBillDTO>("billInfo") ?? new List<CheckOutBillDTO>())
                {
                    Store.Update<a_zhangdan_fangfei>(j.JD_ID, "FFZD_ShiFouJieZhang = 1", "JD_ID = @p0 AND ZD_DanJuBianHao = @p1", j.JD_ID, b.ZD_DanJuBianHao);
                    Store.Update<a_zhangdan_xiaofei>(j.JD_ID, "ZDXF_ShiFouJieZhang = 1", "JD_ID = @p0 AND ZD_DanJuBianHao = @p1", j.JD_ID, b.ZD_DanJuBianHao);
                }
                foreach (int room in c.Rows<int>("roomInfo") ?? new List<int>())
                    Store.Update<g_fangjian_zhuangtai>(j.JD_ID, "FJZT_ZhuangTai = 4, KS_ID = 0, ZD_DanJuBianHao = NULL", "JD_ID = @p0 AND FJ_ID = @p1", j.JD_ID, room);
                return j;
            }
            // A member earns the scored amounts times the score rate of the member's type.
            void Points(Call c, int hotel)
            {
                if (!c.Bool("isMenber")) return;
                decimal amount = (c.Rows<MemberScoreDTO>("scoreInfo") ?? new List<MemberScoreDTO>()).Sum(s => s.JF_JinE);
                Store.Update<g_huiyuan>(hotel, "HY_JiFen = HY_JiFen + CAST(@p0 * IFNULL((SELECT t.HYLX_JiFenBiLi FROM " + hylx + " t WHERE t.HYLX_ID = "
                    + hy + ".HYLX_ID), 0) AS INTEGER)", "HY_ID = @p1", amount, c.Int("menberID"));
            }
            int Charge(Call c, g_disanfang payer, string note)
            {
                a_jiezhang j = Settle(c, 2, note);
                f_guazhang g = new f_guazhang { JD_ID = j.JD_ID, JZ_ID = j.JZ_ID, ZD_DanJuBianHao = j.ZD_DanJuBianHao, ZD_LianDanBianHao = j.ZD_LianDanBianHao,
                    DSF_ID = payer == null ? 0 : payer.DSF_ID, GZ_JinE = j.JZ_JinE, GZ_ShiJian = j.JZ_ShiJian, GZ_BeiZhu = note };
                Store.Add(g);
                if (payer != null)
                    Store.Add(new g_disanfang_money { JD_ID = j.JD_ID, DSF_ID = g.DSF_ID, ZD_LianDanBianHao = g.ZD_LianDanBianHao, DSFM_JinE = g.GZ_JinE, DSFM_ShiJian = g.GZ_ShiJian, DSFM_BeiZhu = note });
                return j.JZ_ID;
            }
            // Marks charges paid and their on-tick settlements paid off; a payer's own charges get a
            // payment row (a negative amount) when a note (the pay method) is given, at the time given or now.
            void Paid(int hotel, List<f_guazhang> open, string note, DateTime? time = null)
            {
                foreach (f_guazhang g in open)
                {
                    Store.Update<f_guazhang>(hotel, "GZ_ShiFouJieZhang = 1", "GZ_ID = @p0", g.GZ_ID);
                    Store.Update<a_jiezhang>(hotel, "JZ_ZhuangTai = 3", "JZ_ID = @p0 AND JZ_ZhuangTai = 2", g.JZ_ID);
                    if (note != null && g.DSF_ID != 0)
                        Store.Add(new g_disanfang_money { JD_ID = hotel, DSF_ID = g.DSF_ID, ZD_LianDanBianHao = g.ZD_LianDanBianHao, DSFM_JinE = -g.GZ_JinE, DSFM_ShiJian = time ?? DateTime.Now, DSFM_BeiZhu = note });
                }
            }
            // Settles the open charges of a union bill in a new settlement; 0 when it has none.
            int PayOff(Call c, bool payerRows)
            {
                a_jiezhang j = c.One<a_jiezhang>("jiezhangInfo");
                List<f_guazhang> open = Store.Rows<f_guazhang>("JD_ID = @p0 AND ZD_LianDanBianHao = @p1 AND GZ_ShiFouJieZhang = 0", j.JD_ID, j.ZD_LianDanBianHao);
                if (open.Count == 0) return 0;
                Paid(j.JD_ID, open, payerRows ? j.JZ_FuKuanFangShi ?? "" : null, j.JZ_ShiJian);
                j.JZ_ID = 0;
                j.JZ_ZhuangTai = 1;
                j.JZ_ShiJian = j.JZ_ShiJian ?? DateTime.Now;
                Store.Add(j);
                Points(c, j.JD_ID);
                return j.JZ_ID;
            }
            // Settlements in the given states with their charge, payer, rooms and guests, found by a
            // date column, a column and a text.
            string Find(Call c, string dateCol, string states)
            {
                string d = string.IsNullOrEmpty(dateCol) ? "JZ_ShiJian" : dateCol, col = c.Text("queryFor"), text = c.Text("queryText");
                bool byText = !string.IsNullOrEmpty(col) && !string.IsNullOrEmpty(text);
                if (!queryCols.Contains(d) || byText && !queryCols.Contains(col)) throw new ArgumentException("Unknown query column");
                return QueryJson("SELECT * FROM (SELECT j.*, g.GZ_ID, g.GZ_JinE, g.GZ_ShiFouJieZhang, g.DSF_ID, d.DSF_MingCheng, MIN(f.FFZD_DATE) FFZD_DATE, "
                    + "GROUP_CONCAT(DISTINCT f.FJ_MingCheng) FJ_MingCheng, GROUP_CONCAT(DISTINCT f.KH_XingMing) KH_XingMing FROM " + jz + " j "
                    + "LEFT JOIN " + ff + " f ON f.JD_ID = j.JD_ID AND f.ZD_LianDanBianHao = j.ZD_LianDanBianHao LEFT JOIN " + gz + " g ON g.JZ_ID = j.JZ_ID "
                    + "LEFT JOIN " + dsf + " d ON d.DSF_ID = g.DSF_ID WHERE j.JD_ID = @p0 AND j.JZ_ZhuangTai IN (" + states + ") GROUP BY j.JZ_ID) "
                    + "WHERE (@p1 IS NULL OR " + d + " >= @p1) AND (@p2 IS NULL OR substr(" + d + ", 1, length(@p2)) <= @p2)"
                    + (byText ? " AND " + col + " LIKE @p3" : "") + " ORDER BY JZ_ID",
                    c.Int("hotelID"), Blank(c.Text("startDate")), Blank(c.Text("endDate")), "%" + text + "%");
            }
            // A money row added now gets a new id and, when it has none, the time of adding.
            g_disanfang_money Entry(g_disanfang_money m)
            {
                m.DSFM_ID = 0;
                m.DSFM_ShiJian = m.DSFM_ShiJian ?? DateTime.Now;
                return m;
            }

            // Bills for check-out.
            On("CheckOut_management.CheckOut_GetBillInfo", c => QueryJson(BillInfo("f.ZD_LianDanBianHao = @p1 AND f.FFZD_ShiFouJieZhang = 0"), c.Int("hotelID"), c.Text("unionBillCode")));
            On("CheckOut_management.GetBillInfoByBillCode", c => QueryJson(BillInfo("f.ZD_DanJuBianHao = @p1 AND f.FFZD_ShiFouJieZhang = @p2"), c.Int("hotelID"), c.Text("billCode"), c.Bool("isCheckOut")));
            On("CheckOut_management.GetBillInfoByUnionBillCode", c => QueryJson("SELECT @p1 ZD_LianDanBianHao, (SELECT COUNT(DISTINCT ZD_DanJuBianHao) FROM " + ff + " WHERE JD_ID = @p0 AND ZD_LianDanBianHao = @p1) ZD_ShuLiang, "
                + "(SELECT SUM(FFZD_JinE) FROM " + ff + " WHERE JD_ID = @p0 AND ZD_LianDanBianHao = @p1 AND FFZD_ShiFouYouXiao = 1) FangFei, "
                + "IFNULL((SELECT SUM(ZDXF_JinE) FROM " + xf + " WHERE JD_ID = @p0 AND " + inUnion + "), 0) XiaoFei, "
                + "IFNULL((SELECT SUM(YJ_JinE) FROM " + yj + " WHERE JD_ID = @p0 AND " + inUnion + "), 0) YaJin WHERE ZD_ShuLiang > 0", c.Int("hotelId"), c.Text("unionBillCode")));
            On("CheckOut_management.GetCustomerInfoByRoomName", c => QueryJson("SELECT DISTINCT z.FJ_MingCheng, f.ZD_DanJuBianHao, f.ZD_LianDanBianHao, f.KS_ID, f.KH_XingMing, h.HY_ID, h.HY_KaHao FROM " + zt + " z "
                + "JOIN " + ff + " f ON f.JD_ID = z.JD_ID AND f.ZD_DanJuBianHao = z.ZD_DanJuBianHao LEFT JOIN " + hy + " h ON h.JD_ID = f.JD_ID AND h.KH_ID = f.KS_ID "
                + "WHERE z.JD_ID = @p0 AND z.FJ_MingCheng = @p1 AND z.FJZT_ZhuangTai" + occupied, c.Int("hotelID"), c.Text("roomName")));
            On("CheckOut_management.CheckOut_GetBillOfRoom", c => Store.Json<a_zhangdan_fangfei>("JD_ID = @p0 AND ZD_LianDanBianHao = @p1 AND FFZD_ShiFouYouXiao = 1 AND FFZD_ShiFouJieZhang = 0 ORDER BY FFZD_DATE", c.Int("hotelID"), c.Text("unionBillCode")));
            On("CheckOut_management.CheckOut_GetBillOfConsumption", c => Store.Json<a_zhangdan_xiaofei>("JD_ID = @p0 AND ZDXF_ShiFouJieZhang = 0 AND " + inUnion, c.Int("hotelID"), c.Text("unionBillCode")));
            On("CheckOut_management.GetDepositInfoByRoomName", c => Store.Json<f_yajin_mingxi>("JD_ID = @p0 AND ZD_DanJuBianHao IN (SELECT ZD_DanJuBianHao FROM " + zt
                + " WHERE JD_ID = @p0 AND FJ_MingCheng = @p1 AND FJZT_ZhuangTai" + occupied + ")", c.Int("hotelID"), c.Text("roomName")));
            On("CheckOut_management.GetOrderPayInfo", c => QueryJson("SELECT y.YD_DanJuBianHao, y.YD_YuDingRen, y.YD_YaJin, IFNULL(SUM(m.YJ_JinE), 0) YJ_JinE, IFNULL(SUM(m.YJ_JinE), 0) YiFu FROM " + yd + " y "
                + "LEFT JOIN " + yj + " m ON m.JD_ID = y.JD_ID AND m.ZD_DanJuBianHao = y.YD_DanJuBianHao WHERE y.JD_ID = @p0 AND y.YD_DanJuBianHao = @p1 GROUP BY y.YD_ID", c.Int("hotelID"), c.Text("billCode")));
            On("CheckOut_management.CheckOut_GetCheckInRoom", c => QueryJson("SELECT FJ_ID, FJ_MingCheng, ZD_DanJuBianHao, FJZT_RuZhuShiJian, FJZT_LiDianShiJian FROM " + zt
                + " WHERE JD_ID = @p0 AND FJZT_ZhuangTai" + occupied + " AND " + inUnion, c.Int("hotelID"), c.Text("unionBillCode")));

            // Members and rates.
            On("CheckOut_management.GetMenberID", c => Convert.ToString(Store.Scalar("SELECT IFNULL(MAX(HY_ID), 0) FROM " + hy + " WHERE JD_ID = @p0 AND KH_ID = @p1", c.Int("hotelID"), c.Int("customerID"))));
            On("CheckOut_management.QueryMenber", c => QueryJson("SELECT h.*, t.HYLX_MingCheng, t.HYLX_JiFenBiLi FROM " + hy + " h LEFT JOIN " + hylx + " t ON t.HYLX_ID = h.HYLX_ID WHERE h.JD_ID = @p0 AND h.HY_KaHao = @p1", c.Int("hotelID"), c.Text("menberCardCode")));
            On("CheckOut_management.GetMenberType", c => Store.Json<g_huiyuan_leixing>("JD_ID = @p0", c.Int("hotelID")));
            On("CheckOut_management.GetExchangeRate", c => Store.Scalar("SELECT XTSZ_Zhi FROM " + sz + " WHERE JD_ID = @p0 AND XTSZ_Jian = @p1", c.Int("hotelID"), "HuiLv") as string);
            On("CheckOut_management.GetScoreRate", c => QueryJson("SELECT XTSZ_Jian, XTSZ_Zhi FROM " + sz + " WHERE JD_ID = @p0 AND XTSZ_Jian LIKE @p1", c.Int("hotelID"), "JiFen%"));
            On("CheckOut_management.GetScoreRateOfMenber", c => QueryJson("SELECT HYLX_ID, HYLX_MingCheng, HYLX_JiFenBiLi FROM " + hylx + " WHERE JD_ID = @p0", c.Int("hotelID")));
            // The guarantee limit less the open charges the user has made.
            On("CheckOut_management.GetGuarantorRight", c => QueryJson("SELECT u.HY_DengLuMingCheng, u.HY_DanBaoEDu, u.HY_DanBaoEDu - IFNULL((SELECT SUM(g.GZ_JinE) FROM " + gz + " g JOIN " + jz
                + " j ON j.JZ_ID = g.JZ_ID WHERE j.JD_ID = u.JD_ID AND j.JZ_CaoZuoRen = u.HY_DengLuMingCheng AND g.GZ_ShiFouJieZhang = 0), 0) ShengYuEDu FROM " + yh
                + " u WHERE u.JD_ID = @p0 AND u.HY_DengLuMingCheng = @p1", c.Int("hotelID"), c.Text("userName")));
            On("CheckOut_management.GetMenberInfoByHotelIdAndCustomerIdString", c =>
            {
                object[] ids = (c.Text("customerIdString") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => (object)int.Parse(s.Trim())).ToArray();
                return Store.Json<g_huiyuan>("JD_ID = @p0 AND KH_ID IN " + In(1, ids.Length), new object[] { c.Int("hotel_id") }.Concat(ids).ToArray());
            });

            // Check-out.
            On("CheckOut_management.CheckOut", c =>
            {
                a_jiezhang j = Settle(c, 1, null);
                Points(c, j.JD_ID);
                return j.JZ_ID;
            });
            On("CheckOut_management.GetCheckOutInfoByUnionBillCode", c =>
            {
                a_jiezhang j = Store.Rows<a_jiezhang>("JD_ID = @p0 AND ZD_LianDanBianHao = @p1 ORDER BY JZ_ID DESC", c.Int("hotelID"), c.Text("unionBillCode")).FirstOrDefault();
                return j == null ? null : JsonConvert.SerializeObject(j);
            });
            On("CheckOut_management.QueryCheckOutInfo", c => Find(c, c.Text("queryDateType"), "1"));

            // Charge to account.
            On("CheckOut_management.OnTick", c => Charge(c, null, null));
            On("CheckOut_management.OnTick_New", c => Charge(c, c.One<g_disanfang>("dsfModelInfo"), c.Text("note")));
            On("CheckOut_management.CheckedOnTickByUnionBillCode", c => Convert.ToInt32(Store.Scalar("SELECT COUNT(*) FROM " + gz + " WHERE JD_ID = @p0 AND ZD_LianDanBianHao = @p1", c.Int("hotelId"), c.Text("unionBillCode"))));
            On("CheckOut_management.QueryOnTickInfo", c => Find(c, c.Text("queryType"), "2, 3"));
            On("CheckOut_management.GetOntickInfoOfPersonal", c => QueryJson("SELECT g.*, (SELECT GROUP_CONCAT(DISTINCT f.KH_XingMing) FROM " + ff + " f WHERE f.JD_ID = g.JD_ID AND f.ZD_DanJuBianHao = g.ZD_DanJuBianHao) KH_XingMing FROM "
                + gz + " g WHERE g.ZD_DanJuBianHao = @p0 AND g.DSF_ID = 0", c.Text("billCode")));
            On("CheckOut_management.CO_GetGuaZhang", c => Store.Query("SELECT * FROM " + gz + Store.Where(c.Text("strWhere"))));
            On("CheckOut_management.GetBillOfRoomByBillCode", c => Store.Json<a_zhangdan_fangfei>("JD_ID = @p0 AND ZD_DanJuBianHao = @p1 AND FFZD_ShiFouJieZhang = @p2 ORDER BY FFZD_DATE", c.Int("hotelID"), c.Text("billCode"), c.Bool("isCheckOut")));
            On("CheckOut_management.GetBillOfConsumptionByBillCode", c => Store.Json<a_zhangdan_xiaofei>("JD_ID = @p0 AND ZD_DanJuBianHao = @p1 AND ZDXF_ShiFouJieZhang = @p2", c.Int("hotelID"), c.Text("billCode"), c.Bool("isCheckOut")));
            On("CheckOut_management.GetBillOfConsumption_ForOntick", c => QueryJson("SELECT SP_ID, SP_MingCheng, SUM(ZDXF_ShuLiang) ZDXF_ShuLiang, SUM(ZDXF_JinE) ZDXF_JinE FROM " + xf
                + " WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1 AND ZDXF_ShiFouJieZhang = @p2 GROUP BY SP_ID, SP_MingCheng ORDER BY SP_ID", c.Int("hotelID"), c.Text("billCode"), c.Bool("isCheckOut")));
            // Goods taken as compensation also leave the stock.
            On("CheckOut_management.OnTick_SaveBillOfCompensation", c =>
            {
                List<a_zhangdan_xiaofei> list = c.Rows<a_zhangdan_xiaofei>("listInfo") ?? new List<a_zhangdan_xiaofei>();
                if (c.Bool("typeOfGoods"))
                    foreach (a_zhangdan_xiaofei x in list)
                        Store.Update<g_shangpin>(x.JD_ID, "SP_KuCun = SP_KuCun - @p0", "JD_ID = @p1 AND SP_ID = @p2", x.ZDXF_ShuLiang, x.JD_ID, x.SP_ID);
                return Store.AddAll(list);
            });
            On("CheckOut_management.GetDepositInfoByBillCode", c => Store.Json<f_yajin_mingxi>("JD_ID = @p0 AND ZD_DanJuBianHao = @p1 ORDER BY YJ_ID", c.Int("hotelID"), c.Text("billCode")));
            On("CheckOut_management.CheckOutForOnTick", c => PayOff(c, false));
            On("CheckOut_management.CheckOutForOnTick_New", c => PayOff(c, true));

            // Other accounts: the charges to a third-party payer.
            On("CheckOut_management.IsOtherAccountCheckOut", c => Convert.ToInt32(Store.Scalar("SELECT COUNT(*) > 0 AND SUM(GZ_ShiFouJieZhang = 0) = 0 FROM " + gz
                + " WHERE JD_ID = @p0 AND ZD_LianDanBianHao = @p1", c.Int("hotelId"), c.Text("unionBillCode"))));
            On("CheckOut_management.GetOtherAccountOnTickInfoByOtherAccountId", c => Store.Json<f_guazhang>("JD_ID = @p0 AND DSF_ID = @p1 AND GZ_ShiFouJieZhang = @p2 ORDER BY GZ_ID", c.Int("hotelId"), c.Long("accountId"), c.Bool("isCheckOut")));
            // Pays the listed open charges of the account (all of them when none are listed); gives their count.
            On("CheckOut_management.OtherAccount_CheckOutOnTick", c =>
            {
                OtherAccountPayDTO p = c.One<OtherAccountPayDTO>("payDtoStr");
                List<f_guazhang> open = Store.Rows<f_guazhang>("JD_ID = @p0 AND DSF_ID = @p1 AND GZ_ShiFouJieZhang = 0", p.JD_ID, p.DSF_ID)
                    .Where(g => p.GZ_IDs == null || p.GZ_IDs.Count == 0 || p.GZ_IDs.Contains(g.GZ_ID)).ToList();
                Paid(p.JD_ID, open, p.JZ_FuKuanFangShi ?? "");
                return open.Count;
            });
            // billCodeInfo: bill codes separated by commas; no reply when none of them was charged.
            On("CheckOut_management.OtherAccount_PrintQuery", c =>
            {
                object[] codes = (c.Text("billCodeInfo") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => (object)s.Trim()).ToArray();
                object[] args = new object[] { c.Int("hotelId") }.Concat(codes).ToArray();
                string where = "JD_ID = @p0 AND ZD_DanJuBianHao IN " + In(1, codes.Length);
                OtherAccountPrintQueryDTO dto = new OtherAccountPrintQueryDTO
                {
                    lisGuaZhang = Store.Rows<f_guazhang>(where + " ORDER BY GZ_ID", args),
                    lisFangFei = Store.Rows<a_zhangdan_fangfei>(where + " AND FFZD_ShiFouYouXiao = 1 ORDER BY FFZD_DATE", args),
                    lisXiaoFei = Store.Rows<a_zhangdan_xiaofei>(where + " ORDER BY ZDXF_ID", args),
                    GZ_HeJi = Convert.ToDecimal(Store.Scalar("SELECT IFNULL(SUM(GZ_JinE), 0) FROM " + gz + " WHERE " + where, args)),
                };
                return dto.lisGuaZhang.Count == 0 ? null : JsonConvert.SerializeObject(dto);
            });

            // Third-party payers, their details and money rows.
            On("CheckOut_management.DSF_Get", c => Store.Json<g_disanfang>(c.Text("strWhere")));
            On("CheckOut_management.DSF_AddOne", c => Store.Add(c.One<g_disanfang>("model")));
            On("CheckOut_management.DSF_ModifyOne", c => Store.Save(c.One<g_disanfang>("model")));
            On("CheckOut_management.DSF_Detail_Get", c => Store.Json<g_disanfang_detail>(c.Text("strWhere")));
            On("CheckOut_management.DSF_Detail_AddOne", c => Store.Add(c.One<g_disanfang_detail>("model")));
            On("CheckOut_management.DSF_Detail_ModifyOne", c => Store.Save(c.One<g_disanfang_detail>("model")));
            On("CheckOut_management.DSF_Money_Get", c => Store.Json<g_disanfang_money>(c.Text("strWhere")));
            On("CheckOut_management.DSF_Money_AddOne", c => Store.Add(Entry(c.One<g_disanfang_money>("model"))));
            On("CheckOut_management.DSF_Money_ModifyOne", c => Store.Save(c.One<g_disanfang_money>("model")));
            On("CheckOut_management.DSF_Money_AddMulit", c => Store.AddAll((c.Rows<g_disanfang_money>("model") ?? new List<g_disanfang_money>()).Select(Entry).ToList()));
        }
    }
}
