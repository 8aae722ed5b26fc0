// Stand-in for the hotel back end's web services: Hotel_set.asmx (base rules, rooms, goods, stock, hotel record).
using System;
using System.Linq;
using hotel.Model;
using hotel.Model.DTO;
using Newtonsoft.Json;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterHotelSet()
        {
            // Writes one row given as JSON: updates it by its key, or adds it when no row has that key.
            int Put<T>(T row)
            {
                return row == null ? 0 : Store.Save(row) > 0 ? 1 : Store.AddAll(new[] { row });
            }

            On("Hotel_set.HotelBaseSet_GetAllHotelIdData", c => Store.Json<g_xitong_shezhi>("JD_ID = @p0 AND XTSZ_MuBiaoChuangTi = @p1", c.Int("hotelId"), c.Text("destinationFrmName")));
            On("Hotel_set.HotelBaseSet_InsertAllData_xtSheZhi", c => Store.AddAll(c.Rows<g_xitong_shezhi>("strRulers")) > 0);
            On("Hotel_set.Set_room_GetNameValue_ZT", c => Store.Json<g_xitong_shezhi>("JD_ID = @p0 AND XTSZ_MuBiaoChuangTi = @p1", c.Int("hotelId"), c.Text("destinationFrm")));

            // Rooms: DeleteRoom only marks them invalid; the list carries type, bed type and state.
            On("Hotel_set.Set_room_AddRoom", c => Store.Add(c.One<g_fangjian>("listRoom")));
            On("Hotel_set.Set_room_UpdateRoom", c => Store.Save(c.One<g_fangjian>("listRoom")));
            On("Hotel_set.Set_room_DeleteRoom", c => Store.Update<g_fangjian>(null, "FJ_ShiFouYouXiao = 0", c.Text("strWhere")));
            On("Hotel_set.Set_room_DeleteOneRoomPhycial", c => Store.Delete<g_fangjian>(c.Text("strWhere")));
            On("Hotel_set.Set_room_DeleteRoomAndRoomState", c => Store.Delete<g_fangjian>("JD_ID = @p0 AND FJ_ID = @p1", c.Int("hotelid"), c.Int("roomId"))
                + Store.Delete<g_fangjian_zhuangtai>("JD_ID = @p0 AND FJ_ID = @p1", c.Int("hotelid"), c.Int("roomId")));
            On("Hotel_set.Set_room_GetAll_fj", c => JsonConvert.SerializeObject(Store.Read<g_fangjianModal>(string.Format(
                "SELECT f.*, t.FJLX_MingCheng, x.CX_MingCheng, (SELECT z.FJZT_ZhuangTai FROM {3} z WHERE z.FJ_ID = f.FJ_ID LIMIT 1) AS FJZT_ZhuangTai"
                + " FROM {0} f LEFT JOIN {1} t ON t.FJLX_ID = f.FJLX_ID LEFT JOIN {2} x ON x.CX_ID = f.CX_ID WHERE f.JD_ID = @p0 ORDER BY f.FJ_MingCheng",
                Store.Table(typeof(g_fangjian)), Store.Table(typeof(g_fangjian_leixing)), Store.Table(typeof(g_chuangxing)), Store.Table(typeof(g_fangjian_zhuangtai))), c.Int("hotelId"))));
            On("Hotel_set.Set_discount_Amount_GetRoomType_fjLeiXing", c => Store.Json<g_fangjian_leixing>("JD_ID = @p0", c.Int("hotelId")));

            // Room states: a new room's state row starts vacant (4, as MainBLL's inventory count reads it).
            On("Hotel_set.SetRoom_AddOneRoomState", c =>
            {
                g_fangjian r = c.One<g_fangjian>("Roommodel");
                return Store.Add(new g_fangjian_zhuangtai { JD_ID = r.JD_ID, FJ_ID = r.FJ_ID, FJ_MingCheng = r.FJ_MingCheng, FJZT_ZhuangTai = 4 });
            });
            On("Hotel_set.SetRoom_UpdateOneRoomState", c =>
            {
                g_fangjian r = c.One<g_fangjian>("Roommodel");
                return Store.Update<g_fangjian_zhuangtai>(null, "FJ_MingCheng = @p0", "JD_ID = @p1 AND FJ_ID = @p2", r.FJ_MingCheng, r.JD_ID, r.FJ_ID);
            });
            On("Hotel_set.Set_room_DeleteOneRoomStatePhycial", c => Store.Delete<g_fangjian_zhuangtai>(c.Text("strWhere")));

            // Hour rooms: one setting per hotel and room type.
            On("Hotel_set.Set_room_AddHourRoomPrice", c => Store.AddAll(new[] { c.One<clockroom>("clmodel") }));
            On("Hotel_set.Set_room_UpdateOneHourRoomPrice", c =>
            {
                clockroom m = c.One<clockroom>("model");
                return Store.Update<clockroom>(null, "hours = @p0, price = @p1, addprice = @p2", "hotelid = @p3 AND roomid = @p4", m.hours, m.price, m.addprice, m.hotelid, m.roomid);
            });
            On("Hotel_set.Set_room_GetOneHourRoomPrice", c => Store.Json<clockroom>("hotelid = @p0 AND roomid = @p1", c.Int("hotelId"), c.Int("roomTypeId")));
            On("Hotel_set.Set_room_GetAllHourRoom", c => Store.Json<clockroom>("hotelid = @p0", c.Int("hotelId")));
            On("Hotel_set.Set_room_GetZDFIdAndName", c => Store.Json<ZhongDianFangJiFeiModal>("JD_ID = @p0", c.Int("hotelId")));

            // Bed types: the room form offers the valid ones only.
            On("Hotel_set.Set_room_GetBedTypeIdAndName", c => Store.Json<g_chuangxing>("JD_ID = @p0 AND CX_ShiFouYouXiao = 1", c.Int("hotelId")));
            On("Hotel_set.AddBedType", c => Store.Add(new g_chuangxing { JD_ID = c.Int("hotelid"), CX_MingCheng = c.Text("name"), CX_GuiGe = c.Text("guige"), CX_ShiFouYouXiao = true }) > 0);
            On("Hotel_set.BedTypelist", c => Store.Json<g_chuangxing>("JD_ID = @p0", c.Int("hotelid")));
            On("Hotel_set.fixbedtype", c => Store.Update<g_chuangxing>(null, "CX_MingCheng = @p0, CX_GuiGe = @p1, CX_ShiFouYouXiao = @p2", "CX_ID = @p3 AND JD_ID = @p4",
                c.Text("btname"), c.Text("guige"), c.Int("shifouyouxiao") != 0, c.Int("cx_id"), c.Int("hotelid")) > 0);

            // Member types and their discounts.
            On("Hotel_set.Set_discount_Amount_AddData_hyYouHui", c => Store.Add(c.One<f_huiyuan_youhui>("yhStr")));
            On("Hotel_set.Set_discount_Amount_UpdateYouHui_hyYouHui", c => Store.Save(c.One<f_huiyuan_youhui>("yhStr")));
            On("Hotel_set.SetDiscountAmount_AddMulitYouHui", c => Store.AddAll(c.Rows<f_huiyuan_youhui>("lis")));
            On("Hotel_set.Set_discount_UpdateAll_hyLeiXing", c =>
            {
                g_huiyuan_leixing t = c.One<g_huiyuan_leixing>("liststr");
                t.JD_ID = c.Int("hotelId");
                return Store.Rows<g_huiyuan_leixing>("HYLX_ID = @p0 AND JD_ID = @p1", t.HYLX_ID, t.JD_ID).Count == 0 ? 0 : Store.Save(t);
            });
            On("Hotel_set.Set_Discount_GetAllData", c => Store.Json<g_huiyuan_leixing>("JD_ID = @p0", c.Int("hotelId")));

            // Goods, goods types, units.
            On("Hotel_set.GoodSet_GetAllGoodsType", c => Store.Json<g_shangpin_leixing>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.GoodSet_InsertOneGoodsType", c => Store.Add(c.One<g_shangpin_leixing>("goodType")));
            On("Hotel_set.GoodSet_UpdateOneGoodType", c => Store.Save(c.One<g_shangpin_leixing>("goodType")) + Store.SaveAll(c.Rows<g_shangpin>("lisgoods")));
            On("Hotel_set.GoodSet_GetAllGoodsDetail", c => Store.Json<g_shangpin>("JD_ID = @p0", c.Int("hotelId")));
            On("Hotel_set.GoodSet_GetAllUnit", c => Store.Json<t_wupin_danwei>());
            On("Hotel_set.GoodSet_InsertOneGood", c => Store.Add(c.One<g_shangpin>("good")));
            On("Hotel_set.GoodSet_ModifyOneGood", c => Store.Save(c.One<g_shangpin>("good")));
            On("Hotel_set.GoodSet_DeleteOneGood", c => Store.Delete<g_shangpin>("SP_ID = @p0", c.One<g_shangpin>("good").SP_ID));

            // Stock: a change moves the goods' stock by its count; its ledger row keeps the stock after it.
            Func<kc_mingxi, int> stock = k =>
            {
                int n = Store.Update<g_shangpin>(null, "SP_KuCun = SP_KuCun + @p0", "SP_ID = @p1 AND JD_ID = @p2", k.KCMX_ShuLiang, k.SP_ID, k.JD_ID);
                if (n == 0) throw new ArgumentException("No goods " + k.SP_ID + " in hotel " + k.JD_ID);
                k.KCMX_KuCun = Convert.ToInt32(Store.Scalar("SELECT SP_KuCun FROM " + Store.Table(typeof(g_shangpin)) + " WHERE SP_ID = @p0", k.SP_ID));
                k.KCMX_ShiJian = k.KCMX_ShiJian ?? DateTime.Now;
                Store.Add(k);
                return n;
            };
            On("Hotel_set.GetStockControlByGoodsId", c => Store.Json<kc_mingxi>("JD_ID = @p0 AND SP_ID = @p1", c.Int("hotelId"), c.Int("goodsId")));
            On("Hotel_set.ModifyStockControl", c => stock(c.One<kc_mingxi>("ckmxString")));
            On("Hotel_set.KC_GetList", c => Store.Json<kc_mingxi>(c.Text("strWhere")));
            // Goods sold outside a stay: the stock goes down by the count sold (first, so a wrong goods
            // writes nothing; the ledger row takes the sale's bill, goods name and time), then the
            // consumption bill, its settlement and the log row are written.
            On("Hotel_set.KC_Modify_FeiRuZhu", c =>
            {
                a_zhangdan_xiaofei xf = c.One<a_zhangdan_xiaofei>("xfModelStr");
                DTO_ModifyXiaoFei_FeiRuZhu kc = c.One<DTO_ModifyXiaoFei_FeiRuZhu>("kcModelStr");
                int n = kc == null ? 0 : stock(new kc_mingxi { JD_ID = kc.JD_ID, SP_ID = kc.SP_ID, KCMX_ShuLiang = -kc.KCMX_ShuLiang,
                    ZD_DanJuBianHao = xf?.ZD_DanJuBianHao, SP_MingCheng = xf?.SP_MingCheng, KCMX_ShiJian = xf?.ZDXF_ShiJian });
                return n + Put(xf) + Put(c.One<a_jiezhang>("jzModelStr")) + Put(c.One<g_xitong_rizhi>("logModelStr"));
            });

            // Hotel record.
            On("Hotel_set.HotelSet_JiuDianTable_GetAll", c => Store.Json<y_hotel_type>());
            On("Hotel_set.HotelSet_GetAllCity", c => Store.Json<t_chengshi>());
            On("Hotel_set.HotelSet_GetAllJiuDian", c => JsonConvert.SerializeObject(Store.Rows<g_jiudian>("JD_ID = @p0", c.Int("hotelId")).FirstOrDefault()));
            On("Hotel_set.HotelSet_InsertOneJiuDian", c => Store.Add(c.One<g_jiudian>("good")));
            On("Hotel_set.HotelSet_DeleteOneJiuDianPhycisly", c => Store.Delete<g_jiudian>("JD_ID = @p0", c.Int("JD_ID")));
            On("Hotel_set.HotelSet_UpdateOneHotelDetail", c => Store.Save(c.One<g_jiudian>("model")));
            On("Hotel_set.HotelSet_GetMaxHotelId", c => Convert.ToInt32(Store.Scalar("SELECT IFNULL(MAX(JD_ID), 0) FROM " + Store.Table(typeof(g_jiudian)))));
            On("Hotel_set.Set_room_GetCountByHotelName", c => Convert.ToInt32(Store.Scalar("SELECT COUNT(*) FROM " + Store.Table(typeof(g_jiudian)) + " WHERE JD_MingCheng = @p0", c.Text("hotelName"))));
            On("Hotel_set.HotelSet_GetPhoneCount", c => Convert.ToInt32(Store.Scalar("SELECT COUNT(*) FROM " + Store.Table(typeof(g_jiudian)) + " WHERE JD_DianHua = @p0", c.Text("PhoneNum"))));
        }
    }
}
