// Stand-in for the hotel back end's web services: Consumption_management.asmx.
using System;
using System.Collections.Generic;
using System.Linq;
using hotel.Model;
using hotel.Model.Consumption_management;
using Newtonsoft.Json;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterConsumptionManagement()
        {
            string ff = Store.Table(typeof(a_zhangdan_fangfei)), xf = Store.Table(typeof(a_zhangdan_xiaofei));
            Func<string, string> like = s => "%" + s + "%";
            // Changes one stored row found by a where-text; the change may refuse (false): 0 rows.
            int Change<T>(string where, object key, Func<T, bool> edit) where T : new()
            {
                T row = Store.Rows<T>(where, key).FirstOrDefault();
                return row != null && edit(row) ? Store.Save(row) : 0;
            }
            // An open room bill changed; its amount is the price at the rate, less discount and write-off.
            int RoomBill(int id, Action<a_zhangdan_fangfei> edit) => Change<a_zhangdan_fangfei>("FFZD_ID = @p0 AND FFZD_ShiFouJieZhang = 0", id, r =>
            {
                edit(r);
                r.FFZD_JinE = Math.Round(r.FFZD_FangJia * r.FFZD_ZheKou, 2) - r.FFZD_YouHui - r.FFZD_ChongJian;
                return true;
            });
            Func<DTO_ModifyFF, int> modifyFF = m => RoomBill(m.FFZD_ID, r =>
            {
                r.FFZD_FangJia = m.FFZD_FangJia;
                r.FFZD_ZheKou = m.FFZD_ZheKou;
                r.FFZD_YouHui = m.FFZD_YouHui;
                r.FFZD_ChongJian = m.FFZD_ChongJian;
                r.FFZD_CaoZuoRen = m.FFZD_CaoZuoRen;
                r.FFZD_BeiZhu = m.FFZD_BeiZhu;
                r.FFZD_LaiYuan = m.FFZD_LaiYuan;
                r.FFZD_LaiYuanMingCheng = m.FFZD_LaiYuanMingCheng;
                r.FFZD_ZuFangLeiXing = m.FFZD_ZuFangLeiXing ?? r.FFZD_ZuFangLeiXing;
            });
            // Takes a count of goods out of stock (a negative count puts it back).
            Action<int, string, object, int> stock = (hotelId, column, value, count) =>
                Store.Update<g_shangpin>(hotelId, "SP_KuCun = SP_KuCun - @p0", "JD_ID = @p1 AND " + column + " = @p2", count, hotelId, value);
            // Consumption (or compensation) rows by room name and customer, the customer read from the bill's room bills.
            Func<Call, bool, string> queryXF = (c, peiChang) => JsonConvert.SerializeObject(Store.Query(
                "SELECT * FROM (SELECT x.*, (SELECT f.KH_XingMing FROM " + ff + " f WHERE f.JD_ID = x.JD_ID AND f.ZD_DanJuBianHao = x.ZD_DanJuBianHao LIMIT 1) AS KH_XingMing FROM "
                + xf + " x WHERE x.JD_ID = @p0 AND x.ZDXF_ShiFouPeiChang = @p1) WHERE IFNULL(FJ_MingCheng, '') LIKE @p2 AND IFNULL(KH_XingMing, '') LIKE @p3 ORDER BY ZDXF_ID",
                c.Int("hotelID"), peiChang, like(c.Text("roomName")), like(c.Text("customerName"))));
            // The open bills (valid, unsettled room bills summed per bill) of one room or one customer.
            Func<Call, string, string, string> billInfo = (c, column, value) => JsonConvert.SerializeObject(Store.Query(
                "SELECT ZD_DanJuBianHao, FJ_MingCheng, KH_XingMing, MIN(FFZD_DATE) AS FFZD_DATE, SUM(FFZD_JinE) AS FFZD_JinE, COUNT(*) AS FFZD_TianShu FROM " + ff
                + " WHERE JD_ID = @p0 AND " + column + " = @p1 AND FFZD_ShiFouYouXiao = 1 AND FFZD_ShiFouJieZhang = 0 GROUP BY ZD_DanJuBianHao, FJ_MingCheng, KH_XingMing ORDER BY ZD_DanJuBianHao",
                c.Int("hotelID"), value));

            On("Consumption_management.QueryBillOfRoom", c => JsonConvert.SerializeObject(Store.Query("SELECT * FROM " + ff
                + " WHERE JD_ID = @p0 AND IFNULL(FJ_MingCheng, '') LIKE @p1 AND IFNULL(KH_XingMing, '') LIKE @p2 ORDER BY FFZD_ID",
                c.Int("hotelID"), like(c.Text("roomName")), like(c.Text("customerName")))));
            On("Consumption_management.QueryBillOfConsumption", c => queryXF(c, false));
            On("Consumption_management.QueryBillOfCompensation", c => queryXF(c, true));
            On("Consumption_management.GetBillInfoByRoomName", c => billInfo(c, "FJ_MingCheng", c.Text("roomName")));
            On("Consumption_management.GetBillInfoByCustomerName", c => billInfo(c, "KH_XingMing", c.Text("customerName")));
            On("Consumption_management.GetGoodsInfo", c => Store.Json<g_shangpin>("JD_ID = @p0 AND SP_ShiFouYouXiao = 1 ORDER BY SP_ID", c.Int("hotelID")));
            On("Consumption_management.GetCompensationInfo", c => Store.Json<g_peichangpin>("JD_ID = @p0 ORDER BY PCP_ID", c.Int("hotelID")));
            // Deposits of the bill less its open room bills and unsettled consumption.
            On("Consumption_management.GetDepositBalance", c => Math.Round(Convert.ToDecimal(Store.Scalar(
                "SELECT IFNULL((SELECT SUM(YJ_JinE) FROM " + Store.Table(typeof(f_yajin_mingxi)) + " WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1), 0)"
                + " - IFNULL((SELECT SUM(FFZD_JinE) FROM " + ff + " WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1 AND FFZD_ShiFouYouXiao = 1 AND FFZD_ShiFouJieZhang = 0), 0)"
                + " - IFNULL((SELECT SUM(ZDXF_JinE) FROM " + xf + " WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1 AND ZDXF_ShiFouJieZhang = 0), 0)",
                c.Int("hotelID"), c.Text("billCode"))), 2));

            // Adds (isAdd) or takes back a count on an unsettled consumption row, never below 0; the stock moves the other way.
            On("Consumption_management.ModifyBillOfConsumption", c =>
            {
                int hotelId = c.Int("hotelId"), d = c.Bool("isAdd") ? c.Int("changeCount") : -c.Int("changeCount");
                int n = Change<a_zhangdan_xiaofei>("ZDXF_ID = @p0 AND ZDXF_ShiFouJieZhang = 0 AND ZDXF_ShiFouPeiChang = 0", c.One<ConsumptionDTO>("consumptionStr").ZDXF_ID, x =>
                {
                    if (x.JD_ID != hotelId || x.ZDXF_ShuLiang + d < 0) return false;
                    x.ZDXF_ShuLiang += d;
                    x.ZDXF_JinE = x.ZDXF_ShuLiang * x.ZDXF_DanJia;
                    x.ZDXF_ShiJian = (DateTime?)Store.ToType(c.Text("dateString"), typeof(DateTime)) ?? x.ZDXF_ShiJian;
                    return true;
                });
                if (n > 0) stock(hotelId, "SP_MingCheng", c.Text("sp_Name"), d);
                return n;
            });
            // Paid consumption: the rows are stored settled under the settlement's bill, the settlement with their sum.
            On("Consumption_management.PayForConsumption", c =>
            {
                List<a_zhangdan_xiaofei> rows = c.Rows<a_zhangdan_xiaofei>("jsonOfConsumptionList") ?? new List<a_zhangdan_xiaofei>();
                a_jiezhang jz = c.One<a_jiezhang>("jsonOfJiezhang");
                jz.JZ_JinE = rows.Sum(x => x.ZDXF_JinE);
                Store.Add(jz);
                foreach (a_zhangdan_xiaofei x in rows)
                {
                    x.ZDXF_ShiFouJieZhang = true;
                    x.ZD_DanJuBianHao = x.ZD_DanJuBianHao ?? jz.ZD_DanJuBianHao;
                    if (c.Bool("typeOfGoods")) stock(x.JD_ID, "SP_ID", x.SP_ID, x.ZDXF_ShuLiang);
                }
                return Store.AddAll(rows);
            });

            On("Consumption_management.SaveBillOfCompensation", c =>
            {
                List<a_zhangdan_xiaofei> rows = c.Rows<a_zhangdan_xiaofei>("jsonStr") ?? new List<a_zhangdan_xiaofei>();
                foreach (a_zhangdan_xiaofei x in rows)
                {
                    x.ZDXF_ShiFouPeiChang = true;
                    x.ZDXF_JinE = x.ZDXF_ShuLiang * x.ZDXF_DanJia;
                    if (c.Bool("typeOfGoods")) stock(x.JD_ID, "SP_ID", x.SP_ID, x.ZDXF_ShuLiang);
                }
                return Store.AddAll(rows);
            });
            On("Consumption_management.ModifyBillOfCompensation", c =>
            {
                ConsumptionDTO m = c.One<ConsumptionDTO>("consumptionStr");
                return Change<a_zhangdan_xiaofei>("ZDXF_ID = @p0 AND ZDXF_ShiFouJieZhang = 0 AND ZDXF_ShiFouPeiChang = 1", m.ZDXF_ID, x =>
                {
                    x.ZDXF_ShuLiang = m.ZDXF_ShuLiang;
                    x.ZDXF_DanJia = m.ZDXF_DanJia;
                    x.ZDXF_JinE = m.ZDXF_ShuLiang * m.ZDXF_DanJia;
                    return true;
                });
            });

            On("Consumption_management.Consumption_AddRoomBill", c => Store.Add(c.One<a_zhangdan_fangfei>("model")));
            On("Consumption_management.MidifyRoomBillInfo", c => modifyFF(new DTO_ModifyFF
            {
                FFZD_ID = c.Int("billId"), FFZD_FangJia = c.Decimal("price"), FFZD_ZheKou = c.Decimal("rate"), FFZD_YouHui = c.Decimal("prefer"),
                FFZD_CaoZuoRen = c.Text("userName"), FFZD_ChongJian = c.Decimal("money_chongJian"), FFZD_BeiZhu = c.Text("beizhuStr"),
                FFZD_LaiYuan = c.Text("from"), FFZD_LaiYuanMingCheng = c.Text("fromName"), FFZD_ZuFangLeiXing = c.Text("rentType"),
            }));
            On("Consumption_management.ModifyRoomBillInfo", c => modifyFF(c.One<DTO_ModifyFF>("model_forModify")));
            On("Consumption_management.ModifyRoomBillRentType", c =>
            {
                DTO_ModifyRentType m = c.One<DTO_ModifyRentType>("model");
                return RoomBill(m.FFZD_ID, r => { r.FFZD_ZuFangLeiXing = m.FFZD_ZuFangLeiXing; r.FFZD_FangJia = m.FFZD_FangJia; });
            });
            // Ends an open room bill at its leave time; the room's state row takes the state fjzt_id names.
            On("Consumption_management.MidifyRoomBill", c =>
            {
                DateTime? leave = (DateTime?)Store.ToType(c.Text("leaveTime"), typeof(DateTime));
                a_zhangdan_fangfei bill = null;
                int n = RoomBill(c.Int("zdff_id"), r =>
                {
                    r.FFZD_LiDianShiJian = leave;
                    r.FFZD_CaoZuoRen = c.Text("userName");
                    r.FFZD_ChongJian = c.Decimal("money_chongJian");
                    r.FFZD_BeiZhu = c.Text("beiZhuStr");
                    bill = r;
                });
                if (n > 0)
                    foreach (g_fangjian_zhuangtai z in Store.Rows<g_fangjian_zhuangtai>("JD_ID = @p0 AND FJ_ID = @p1", bill.JD_ID, bill.FJ_ID))
                    {
                        z.FJZT_ZhuangTai = int.Parse(c.Text("fjzt_id"));
                        z.FJZT_LiDianShiJian = leave;
                        Store.Save(z);
                    }
                return n;
            });
            // Bed bills are consumption rows: price at the rate per bed, less the discount.
            On("Consumption_management.MidifyBedBillInfo", c => Change<a_zhangdan_xiaofei>("ZDXF_ID = @p0 AND ZDXF_ShiFouJieZhang = 0 AND ZDXF_ZhuangTai = 0", c.Int("billId"), x =>
            {
                x.ZDXF_DanJia = c.Decimal("price");
                x.ZDXF_ZheKou = c.Decimal("rate");
                x.ZDXF_YouHui = c.Decimal("prefer");
                x.ZDXF_JinE = Math.Round(x.ZDXF_DanJia * x.ZDXF_ZheKou, 2) * x.ZDXF_ShuLiang - x.ZDXF_YouHui;
                return true;
            }));
            // Ends an open bed bill (state 0 to 1).
            On("Consumption_management.MidifyBedBill", c => Change<a_zhangdan_xiaofei>("ZDXF_ID = @p0 AND ZDXF_ZhuangTai = 0", c.Int("zdxf_id"), x => { x.ZDXF_ZhuangTai = 1; return true; }));
        }
    }
}
