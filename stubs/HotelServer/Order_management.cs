// Stand-in for the hotel back end's web services: Order_management.asmx, also as the scan-code
// booking host (its settings entry points here too).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using hotel.Model;
using hotel.Model.DTO;
using hotel.Model.Order_management;
using hotel.Model.ScanCodeDTO;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterOrderManagement()
        {
            string yd = Store.Table(typeof(a_yuding)), rooms = Store.Table(typeof(g_fangjian)), types = Store.Table(typeof(g_fangjian_leixing));
            string msgs = Store.Table(typeof(f_yuding_xiaoxi)), deposits = Store.Table(typeof(f_yajin_mingxi));
            // A room held from @p1 to @p2 by a room state other than 4 (empty); a state without dates holds it always.
            string held = "EXISTS (SELECT 1 FROM " + Store.Table(typeof(g_fangjian_zhuangtai)) + " z WHERE z.FJ_ID = r.FJ_ID AND z.FJZT_ZhuangTai <> 4"
                + " AND IFNULL(z.FJZT_RuZhuShiJian, @p1) < @p2 AND IFNULL(z.FJZT_LiDianShiJian, @p2) > @p1)";

            // Rooms for an order.
            On("Order_management.GetRoomInfoForOrder", c =>
            {
                List<long> asked = c.Rows<FangYuanDTO>("ss").Select(d => d.RoomTypeId).ToList();
                return JsonConvert.SerializeObject(OmFree(c.Int("hotelId"), OmDay(c.Text("startDate")), OmDay(c.Text("endDate"))).Where(f => asked.Contains(f.FX_ID)));
            });
            On("Order_management.GetEnableOrderRoomInfo", c =>
            {
                // Rooms not held, of the room types with a free room on every night of the stay.
                DateTime from = OmDay(c.Text("startDate")), to = OmDay(c.Text("endDate"));
                string free = JsonConvert.SerializeObject(OmFree(c.Int("hotelID"), from, to).GroupBy(f => f.FX_ID)
                    .Where(g => g.Count() == (to.Date - from.Date).Days)
                    .Select(g => new g_fangyuan { FX_ID = g.Key, FY_KeYongShu = g.Min(f => f.FY_KeYongShu) }));
                return JsonConvert.SerializeObject(Store.Query("SELECT r.FJ_ID, r.FJ_MingCheng, t.FJLX_ID, t.FJLX_MingCheng, t.FJLX_JiaGe, json_extract(v.value, '$.FY_KeYongShu') AS FY_KeYongShu FROM "
                    + rooms + " r JOIN " + types + " t ON t.FJLX_ID = r.FJLX_ID JOIN json_each(@p3) v ON json_extract(v.value, '$.FX_ID') = t.FJLX_ID"
                    + " WHERE r.JD_ID = @p0 AND r.FJ_ShiFouYouXiao = 1 AND json_extract(v.value, '$.FY_KeYongShu') > 0 AND NOT " + held + " ORDER BY r.FJ_MingCheng",
                    c.Int("hotelID"), from, to, free));
            });
            On("Order_management.GetRoomInfo", c => JsonConvert.SerializeObject(Store.Read<FangJianDTO>(
                "SELECT r.FJ_ID, r.FJ_MingCheng, t.FJLX_ID, t.FJLX_MingCheng, t.FJLX_JiaGe, NOT " + held + " AS FJ_ShiFouKongXian FROM " + rooms + " r LEFT JOIN "
                + types + " t ON t.FJLX_ID = r.FJLX_ID WHERE r.JD_ID = @p0 AND r.FJ_ShiFouYouXiao = 1 ORDER BY r.FJ_MingCheng",
                c.Int("hotelID"), OmDay(c.Text("startDate")), OmDay(c.Text("endDate")))));
            On("Order_management.GetRoomTypeInfo", c => JsonConvert.SerializeObject(Store.Read<RoomTypeDTO>("SELECT t.*, (SELECT COUNT(*) FROM " + rooms
                + " r WHERE r.FJLX_ID = t.FJLX_ID AND r.FJ_ShiFouYouXiao = 1) AS FJ_ShuLiang FROM " + types + " t WHERE t.JD_ID = @p0 AND t.FJLX_ShiFouYouXiao = 1 ORDER BY t.FJLX_ID",
                c.Int("hotelID"))));

            // Saving and changing orders: the rooms are the booking's detail lines (YD_XiangQing), its
            // deposits are f_yajin_mingxi rows under its code.
            On("Order_management.SaveOrder", c =>
            {
                OrderDTO o = c.One<OrderDTO>("ss");
                if (o.FangJian != null) o.YuDing.YD_XiangQing = JsonConvert.SerializeObject(o.FangJian);
                o.YuDing.YD_YaJin = OmDeposit(o);
                return Store.Add(o.YuDing);
            });
            On("Order_management.ModifyOrderInfo", c =>
            {
                // Code, hotel, state and rooms stay: they change through their own operations.
                OrderDTO o = c.One<OrderDTO>("ss");
                a_yuding old = Store.Rows<a_yuding>("YD_ID = @p0", o.YuDing.YD_ID).FirstOrDefault();
                if (old == null) return 0;
                o.YuDing.JD_ID = old.JD_ID;
                o.YuDing.YD_DanJuBianHao = old.YD_DanJuBianHao;
                o.YuDing.YD_YuDingZT = old.YD_YuDingZT;
                o.YuDing.YD_XiangQing = old.YD_XiangQing;
                o.YuDing.YD_YaJin = OmDeposit(o);
                return Store.Save(o.YuDing);
            });
            On("Order_management.ModifyOrderRoomInfo", c =>
            {
                OrderDTO o = c.One<OrderDTO>("ss");
                return Store.Update<a_yuding>(null, "YD_XiangQing = @p0", "YD_ID = @p1", JsonConvert.SerializeObject(o.FangJian), o.YuDing.YD_ID);
            });
            On("Order_management.ModifyOrder", c => Store.Update<a_yuding>(null, "YD_YuDingZT = @p0", "YD_ID = @p1", c.Int("state"), c.One<YudingDTO>("ss").YD_ID));
            On("Order_management.UpdateYD", c => Store.Save(c.One<a_yuding>("ydmodel")) > 0);

            // Order queries. flag, when given, is the booking state to list.
            string state = " AND (IFNULL(@p1, '') = '' OR YD_YuDingZT = @p1) ORDER BY YD_ID";
            On("Order_management.QueryOrderInfoByDateFiled", c => Store.Json<a_yuding>("JD_ID = @p0 AND date(" + OmColumn(c.Text("filedName"))
                + ") BETWEEN date(@p2) AND date(@p3)" + state, c.Long("hotelId"), c.Text("flag"), OmDay(c.Text("startDate")), OmDay(c.Text("endDate"))));
            On("Order_management.QueryOrderInfoByOtherFiled", c => Store.Json<a_yuding>("JD_ID = @p0 AND " + OmColumn(c.Text("filedName"))
                + " LIKE '%' || @p2 || '%'" + state, c.Long("hotelId"), c.Text("flag"), c.Text("context")));
            // queryFor, when given, matches the booker, the phone or the code.
            string match = "JD_ID = @p0 AND (IFNULL(@p1, '') = '' OR YD_YuDingRen LIKE '%' || @p1 || '%' OR YD_DianHua LIKE '%' || @p1 || '%' OR YD_DanJuBianHao = @p1) AND ";
            string arriving = "YD_YuDingZT = 2 AND date(YD_RuZhuShiJian) BETWEEN date(@p2) AND date(@p3)";
            On("Order_management.GetOrderOfCheckIn", c => OmOrders(c, match + arriving));
            // Not arrived: booked, and the arrival time is past.
            On("Order_management.GetOrderOfNotFor", c => OmOrders(c, match + arriving + " AND YD_RuZhuShiJian < @p4"));
            On("Order_management.GetOrderInfo", c => OmOrders(c, match + "date(YD_RuZhuShiJian) <= date(@p3) AND date(YD_LiDianShiJian) >= date(@p2)"));
            string order = " WHERE y.JD_ID = @p0 AND y.YD_DanJuBianHao = @p1";
            On("Order_management.GetDepositReceivedAndRoomCount", c => OmTable(c, "SELECT y.YD_DanJuBianHao, (SELECT IFNULL(SUM(m.YJ_JinE), 0) FROM " + deposits
                + " m WHERE m.JD_ID = y.JD_ID AND m.ZD_DanJuBianHao = y.YD_DanJuBianHao) AS YJ_JinE, (SELECT IFNULL(SUM(json_extract(value, '$.Y')), 0) FROM json_each(y.YD_XiangQing)) AS FJ_ShuLiang FROM " + yd + " y" + order));
            On("Order_management.GetOrderRoomInfo", c => OmTable(c, "SELECT json_extract(j.value, '$.F') AS FJLX_ID, t.FJLX_MingCheng, t.FJLX_JiaGe, json_extract(j.value, '$.Y') AS FJ_ShuLiang,"
                + " json_extract(j.value, '$.K') AS FJ_RuZhuShu FROM " + yd + " y JOIN json_each(y.YD_XiangQing) j LEFT JOIN " + types + " t ON t.FJLX_ID = json_extract(j.value, '$.F')" + order));
            On("Order_management.GetOrderDescription", c => OmTable(c, "SELECT y.YD_DanJuBianHao, y.YD_YuDingRen, y.YD_LaiYuan, y.YD_BeiZhu FROM " + yd + " y" + order));
            On("Order_management.GetCheckOutTime", c => Store.Scalar("SELECT JD_TuiFangShiJian FROM " + Store.Table(typeof(g_jiudian)) + " WHERE JD_ID = @p0", c.Int("hotelID")) as string);

            // Online booking: which room types the channels may sell.
            On("Order_management.PermitOnlineOrder", c => c.Rows<SetOnlineOrderDTO>("ss").Sum(s =>
                Store.Update<g_fangjian_leixing>(null, "FJLX_KeYuDing = @p0", "FJLX_ID = @p1 AND JD_ID = @p2", s.FJLX_KeYuDing, s.FJLX_ID, s.JD_ID)));

            // OTA orders: channel order messages (state 0 waiting, 1 booked, 2 refused, 3 change refused).
            string byCodes = "JD_ID = @p0 AND YDXX_EbookingCode = @p1 AND (@p2 IS NULL OR YDXX_OTACode = @p2)";
            On("Order_management.GetOrderMessageByOrderBillCode", c => OmOne(Store.Rows<f_yuding_xiaoxi>(byCodes, c.Int("hotelId"), c.Text("ebooking_code"), c.Text("ota_code"))));
            On("Order_management.GetOTAOrderMessage", c => OmOne(Store.Rows<f_yuding_xiaoxi>("YDXX_EbookingCode = @p0", c.Text("ebooking_code"))));
            On("Order_management.getOTAOrderByOrderBillCode", c => OmOne(Store.Rows<a_yuding>("JD_ID = @p0 AND YD_DanJuBianHao IN (SELECT YD_DanJuBianHao FROM "
                + msgs + " WHERE " + byCodes + ")", c.Int("hotelId"), c.Text("ebooking_code"), c.Text("ota_code"))));
            On("Order_management.SaveOrder_OTA", c =>
            {
                // One booking of the listed room types for a waiting message, which keeps its code.
                List<YudingDTO> lines = c.Rows<YudingDTO>("ss");
                f_yuding_xiaoxi m = Store.Rows<f_yuding_xiaoxi>("YDXX_ID = @p0 AND YDXX_ZhuangTai = 0", c.Int("YDXX_ID")).FirstOrDefault();
                if (m == null || lines.Count == 0) return 0;
                YudingDTO d = lines[0];
                a_yuding b = new a_yuding
                {
                    JD_ID = m.JD_ID, YD_DanJuBianHao = d.YD_DanJuBianHao, YD_YuDingRen = d.YD_YuDingRen, YD_DianHua = d.YD_DianHua,
                    YD_RuZhuShiJian = d.YD_RuZhuShiJian, YD_LiDianShiJian = d.YD_LiDianShiJian, YD_YuDingZT = 2,
                    YD_XiangQing = JsonConvert.SerializeObject(lines.Select(l => new DTO_YD_XiangQing { F = l.FJLX_ID, Y = l.YD_FangJianShu })),
                };
                int id = Store.Add(b);
                m.YDXX_ZhuangTai = 1;
                m.YD_DanJuBianHao = b.YD_DanJuBianHao;
                Store.Save(m);
                return id;
            });
            // A booking is refused while it waits unbooked; a change is refused on a booked message.
            On("Order_management.RefuseOrder_OTA", c => Store.Update<f_yuding_xiaoxi>(null, "YDXX_ZhuangTai = 2", "YDXX_ID = @p0 AND YDXX_ZhuangTai = 0 AND YD_DanJuBianHao IS NULL", c.Int("YDXX_ID")));
            On("Order_management.RefuseModifyOrderRequest_OTA", c => Store.Update<f_yuding_xiaoxi>(null, "YDXX_ZhuangTai = 3", "YDXX_ID = @p0 AND YD_DanJuBianHao IS NOT NULL", c.Int("YDXX_ID")));
            // The channel hotel's room types are the online-bookable ones of the hotels it names.
            string online = " WHERE FJLX_KeYuDing = 1 AND FJLX_ShiFouYouXiao = 1 AND JD_ID IN (SELECT JD_ID FROM " + Store.Table(typeof(g_jiudian)) + " WHERE JD_EbookingID = @p0) ORDER BY FJLX_ID";
            On("Order_management.GetEbookingRoomTypeInfo", c => Store.Json<g_fangjian_leixing>(online, c.Long("eb_hotel_id")));
            On("Order_management.GetEboookingRoomtypeIdStringOfMall", c => Store.Scalar("SELECT group_concat(FJLX_ID, ',') FROM (SELECT FJLX_ID FROM " + types + online + ")", c.Long("eb_hotel_id")) as string);

            // Scan-code booking.
            On("Order_management.QueryPeyerInfoByCode", c => OmOne(Store.Rows<PayerInfoDTO>("Code = @p0", c.Text("code"))));
            On("Order_management.GetAllPayerInfo", c => Store.Json<PayerInfoDTO>("ORDER BY PayerID"));
            On("Order_management.SaveScanCodeOrderInfo", c =>
            {
                // The amount is the room type's price for every room and night; an unknown payer or room type is refused.
                ScanCodeOrderDTO o = c.One<ScanCodeOrderDTO>("ss");
                if (Store.Rows<PayerInfoDTO>("PayerID = @p0", o.PayerID).Count == 0) throw new InvalidOperationException("Unknown payer " + o.PayerID);
                o.Amount = Store.Rows<g_fangjian_leixing>("FJLX_ID = @p0 AND JD_ID = @p1", o.FJLX_ID, o.JD_ID).Single().FJLX_JiaGe * o.RoomCount * (o.EndDate.Date - o.StartDate.Date).Days;
                return Store.Add(o);
            });
            On("Order_management.QueryScanCodeOrderInfo", c => OmOne(Store.Rows<ScanCodeOrderDTO>("Code = @p0 AND PayerID = @p1 ORDER BY OrderID DESC", c.Text("code"), c.Long("payerID"))));
            On("Order_management.GetAllOrderInfo", c => Store.Json<ScanCodeOrderDTO>("ORDER BY OrderID"));
        }

        /// <summary>
        /// Free rooms of each room type per night from..to: the night's count in the stored inventory
        /// (month rows, FY_NumStr "total,day1,...") less the rooms that bookings in state 2 (booked) or
        /// 6 (checked in) hold that night (detail lines: F room type, Y rooms, K checked in).
        /// </summary>
        private List<g_fangyuan> OmFree(int hotel, DateTime from, DateTime to)
        {
            string held = "SELECT IFNULL(SUM(json_extract(j.value, '$.Y') - json_extract(j.value, '$.K')), 0) FROM " + Store.Table(typeof(a_yuding))
                + " y, json_each(y.YD_XiangQing) j WHERE y.JD_ID = @p0 AND y.YD_YuDingZT IN (2, 6) AND json_extract(j.value, '$.F') = @p1"
                + " AND date(y.YD_RuZhuShiJian) <= date(@p2) AND date(y.YD_LiDianShiJian) > date(@p2)";
            List<g_fangyuan> nights = new List<g_fangyuan>();
            foreach (g_fangyuan m in Store.Rows<g_fangyuan>("JD_ID = @p0 AND FY_Date >= @p1 AND FY_Date < @p2 ORDER BY FX_ID, FY_Date", hotel, new DateTime(from.Year, from.Month, 1), to.Date))
            {
                string[] n = m.FY_NumStr.Split(',');
                for (DateTime d = m.FY_Date; d.Month == m.FY_Date.Month && d < to.Date; d = d.AddDays(1))
                    if (d >= from.Date)
                        nights.Add(new g_fangyuan
                        {
                            FY_ID = m.FY_ID, JD_ID = hotel, FX_ID = m.FX_ID, FY_Date = d, FX_TotalNum = m.FX_TotalNum,
                            FY_KeYongShu = Math.Max(0, int.Parse(n[d.Day]) - Convert.ToInt32(Store.Scalar(held, hotel, m.FX_ID, d))),
                        });
            }
            return nights;
        }

        /// <summary>A date as the caller wrote it (the BLL writes some with DateTime.ToString()).</summary>
        private static DateTime OmDay(string s)
        {
            return DateTime.Parse(s);
        }

        /// <summary>A booking column the caller names; any other name is refused.</summary>
        private static string OmColumn(string name)
        {
            return HotelServer.Store.Columns(typeof(a_yuding)).Single(p => p.Name == name).Name;
        }

        private static string OmOne<T>(List<T> rows)
        {
            return rows.Count == 0 ? null : JsonConvert.SerializeObject(rows[0]);
        }

        private string OmOrders(Call c, string where)
        {
            return Store.Json<a_yuding>(where + " ORDER BY YD_RuZhuShiJian, YD_ID", c.Int("hotelID"), c.Text("queryFor"), OmDay(c.Text("startDate")), OmDay(c.Text("endDate")), DateTime.Now);
        }

        private string OmTable(Call c, string sql)
        {
            return JsonConvert.SerializeObject(Store.Query(sql, c.Int("hotelID"), c.Text("orderCode")));
        }

        /// <summary>Stores the order's new deposits under its code; gives all it has received.</summary>
        private decimal OmDeposit(OrderDTO o)
        {
            foreach (f_yajin_mingxi d in o.YaJin ?? new List<f_yajin_mingxi>())
            {
                d.JD_ID = o.YuDing.JD_ID;
                d.ZD_DanJuBianHao = o.YuDing.YD_DanJuBianHao;
                Store.Add(d);
            }
            return Convert.ToDecimal(Store.Scalar("SELECT IFNULL(SUM(YJ_JinE), 0) FROM " + Store.Table(typeof(f_yajin_mingxi))
                + " WHERE JD_ID = @p0 AND ZD_DanJuBianHao = @p1", o.YuDing.JD_ID, o.YuDing.YD_DanJuBianHao));
        }
    }
}
