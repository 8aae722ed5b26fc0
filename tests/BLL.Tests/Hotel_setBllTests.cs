/*
 * Covers Hotel_setBll's rules, rooms, room states, hour rooms, bed types, member discounts, goods,
 * stock and hotel-record methods. xUnit creates the class anew for each test, and the initializers
 * and constructor save the static hotelId and the public ListData fields, which Dispose puts back.
 * As points the static hotelId at a hotel and returns a fresh Hotel_setBll. Most tests write
 * through the BLL or the fixture Store and read back. The last three tests check replies with no
 * rows, reads served only from filled caches while the server is down, and failure values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using hotel.Model;
using hotel.Model.DTO;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// The shared "server" collection serializes these tests with the other file's tests, which
    /// also change the same statics.
    /// </summary>
    [Collection("server")]
    public class Hotel_setBllTests : IDisposable
    {
        private readonly ServerFixture fx;
        // Hotel_setBll.hotelId and the ListData lists are statics: Dispose puts back what a test changed.
        private readonly int hotelId = Hotel_setBll.hotelId;
        /// <summary>
        /// The fields here and the values in saved are matched by index; Dispose walks both arrays
        /// together.
        /// </summary>
        private readonly FieldInfo[] lists = typeof(ListData).GetFields();
        private readonly object[] saved;

        public Hotel_setBllTests(ServerFixture fx)
        {
            this.fx = fx;
            // Only the references are saved, so a reassigned list is restored but edits inside a
            // kept list are not.
            saved = lists.Select(f => f.GetValue(null)).ToArray();
        }

        public void Dispose()
        {
            Hotel_setBll.hotelId = hotelId;
            for (int i = 0; i < lists.Length; i++) lists[i].SetValue(null, saved[i]);
        }

        private static Hotel_setBll As(int hotel)
        {
            // Sets the static shared by every instance, so any later As call changes the hotel for
            // earlier instances as well.
            Hotel_setBll.hotelId = hotel;
            return new Hotel_setBll();
        }

        [Fact]
        public void BaseRules_AreStoredAndReadByForm()
        {
            Hotel_setBll bll = As(450);
            // Two rules go to different target forms. The reads below each get only their own
            // form's row.
            Assert.True(bll.R_insertRulers(new List<g_xitong_shezhi>
            {
                new g_xitong_shezhi { JD_ID = 450, XTSZ_MuBiaoChuangTi = "roomStutasColor", XTSZ_Jian = "vacant", XTSZ_Zhi = "Green" },
                new g_xitong_shezhi { JD_ID = 450, XTSZ_MuBiaoChuangTi = "checkOut", XTSZ_Jian = "hour", XTSZ_Zhi = "12" },
            }));
            Assert.Equal("12", bll.HotelBaseSet_GetAllHotelIdData("checkOut").Single().XTSZ_Zhi);
            // Set_room_GetNameValue reads the roomStutasColor form as key and value pairs.
            RoomStatusNameValueModal color = bll.Set_room_GetNameValue().Single();
            Assert.Equal(new[] { "vacant", "Green" }, new[] { color.XTSZ_Jian, color.XTSZ_Zhi });
        }

        [Fact]
        public void Rooms_AddListUpdateDelete()
        {
            Hotel_setBll bll = As(451);
            g_fangjian_leixing std = new g_fangjian_leixing { JD_ID = 451, FJLX_MingCheng = "Standard", FJLX_ShiFouYouXiao = true };
            // Store.Add gives std its id, which the rooms below use through std.FJLX_ID.
            fx.Store.Add(std);
            fx.Store.Add(new g_fangjian_leixing { JD_ID = 451, FJLX_MingCheng = "Old suite", FJLX_ShiFouYouXiao = false });
            g_chuangxing twin = new g_chuangxing { JD_ID = 451, CX_MingCheng = "Twin", CX_ShiFouYouXiao = true };
            fx.Store.Add(twin);
            // The inactive "Old suite" is left out, so only valid room types are listed.
            Assert.Equal(new[] { "Standard" }, bll.GetRoomTypeIdName().Select(t => t.FJLX_MingCheng));

            int id1 = bll.AddRoom(new g_fangjian { JD_ID = 451, FJLX_ID = std.FJLX_ID, CX_ID = twin.CX_ID, FJ_MingCheng = "101", FJ_ShiFouYouXiao = true });
            int id2 = bll.AddRoom(new g_fangjian { JD_ID = 451, FJLX_ID = std.FJLX_ID, FJ_MingCheng = "102", FJ_ShiFouYouXiao = true });
            Assert.Equal(1, bll.Set_room_UpdateRoom(new g_fangjian { FJ_ID = id2, JD_ID = 451, FJLX_ID = std.FJLX_ID, FJ_MingCheng = "103", FJ_ShiFouYouXiao = true }));
            // DeleteRoom returns 1, but room 101 is still listed below with FJ_ShiFouYouXiao
            // false, so this delete only marks the room.
            Assert.Equal(1, bll.DeleteRoom("FJ_ID = " + id1));
            List<g_fangjianModal> rooms = bll.RefreshRoom();
            Assert.Equal(new[] { "101", "103" }, rooms.Select(r => r.FJ_MingCheng));
            Assert.Equal(new[] { false, true }, rooms.Select(r => r.FJ_ShiFouYouXiao));
            // Each listed room carries its room-type and bed-type names.
            Assert.Equal("Standard Twin", rooms[0].FJLX_MingCheng + " " + rooms[0].CX_MingCheng);

            // The physical delete removes room 101's row.
            Assert.Equal(1, bll.Set_room_DeleteOneRoomPhycial("FJ_ID = " + id1));
            Assert.True(bll.SetRoom_AddOneRoomState(new g_fangjian { FJ_ID = id2, JD_ID = 451, FJ_MingCheng = "103" }) > 0);
            // Deleting room 103 with its state row counts 2, which leaves no rooms and a null
            // list.
            Assert.Equal(2, bll.Set_room_DeleteRoomAndRoomState(451, id2));
            Assert.Null(bll.RefreshRoom());
        }

        [Fact]
        public void RoomStates_AddRenameDelete()
        {
            Hotel_setBll bll = As(452);
            g_fangjian room = new g_fangjian { JD_ID = 452, FJ_MingCheng = "201", FJ_ShiFouYouXiao = true };
            room.FJ_ID = bll.AddRoom(room);
            Assert.True(bll.SetRoom_AddOneRoomState(room) > 0);
            // A newly added room state carries FJZT_ZhuangTai 4.
            Assert.Equal(4, bll.RefreshRoom().Single().FJZT_ZhuangTai);
            room.FJ_MingCheng = "202";
            Assert.Equal(1, bll.Set_room_UpdateRoom(room));
            // The room rename is copied to the state row separately, as the Store check shows.
            Assert.Equal(1, bll.SetRoom_UpdateOneRoomState(room));
            Assert.Equal("202", fx.Store.Rows<g_fangjian_zhuangtai>("JD_ID = 452").Single().FJ_MingCheng);
            Assert.Equal(1, bll.Set_room_DeleteOneRoomStatePhycial("JD_ID = 452 AND FJ_ID = " + room.FJ_ID));
            // With its state row gone, the room is still listed, but with a null state.
            Assert.Null(bll.RefreshRoom().Single().FJZT_ZhuangTai);
        }

        [Fact]
        public void HourRooms_AddUpdateAndRead()
        {
            Hotel_setBll bll = As(453);
            Assert.Equal(1, bll.Set_room_AddHourRoomPrice(new clockroom { hotelid = 453, roomid = 1, price = 60m }));
            Assert.Equal(1, bll.Set_room_AddHourRoomPrice(new clockroom { hotelid = 453, roomid = 2, price = 90m }));
            // The update changes room 2's hours, price and added price in place; each call reports
            // 1.
            Assert.Equal(1, bll.Set_room_UpdateOneHourRoomPrice(new clockroom { hotelid = 453, roomid = 2, hours = 5, price = 100m, addprice = 20m }));
            clockroom two = bll.Set_room_GetOneHourRoomPrice(2, false).Single();
            Assert.Equal(new[] { 5m, 100m }, new[] { two.hours, two.price });
            Assert.Equal(60m, bll.Set_room_GetOneHourRoomPrice(1, true).Single().price);
            // Read in order so the assertion does not depend on the order rows are returned.
            Assert.Equal(new[] { 1, 2 }, bll.Set_room_GetAllHourRoom().Select(r => r.roomid).OrderBy(r => r));
            fx.Store.Add(new ZhongDianFangJiFeiModal { JD_ID = 453, ZDFJF_MingCheng = "Noon to noon" });
            Assert.Equal("Noon to noon", bll.Set_room_GetZDFIdAndName().Single().ZDFJF_MingCheng);
        }

        [Fact]
        public void BedTypes_AddFixAndList()
        {
            Hotel_setBll bll = As(454);
            Assert.True(bll.AddBedType(null, 454, "Twin", "1.2m x 2"));
            Assert.True(bll.AddBedType(null, 454, "Queen", "1.5m"));
            int queen = bll.BedTypelist(null, 454, false).Single(b => b.CX_MingCheng == "Queen").CX_ID;
            // The fifth argument 0 leaves King with CX_ShiFouYouXiao false.
            Assert.True(bll.fixbedtype(null, 454, "King", "1.8m", 0, queen));
            // The same bed-type id under hotel 455 changes nothing and gives false.
            Assert.False(bll.fixbedtype(null, 455, "King", "1.8m", 1, queen));
            g_chuangxing king = bll.BedTypelist(null, 454, false).Single(b => b.CX_ID == queen);
            Assert.Equal(new object[] { "King", "1.8m", false }, new object[] { king.CX_MingCheng, king.CX_GuiGe, king.CX_ShiFouYouXiao });
            // King is now invalid, so only Twin is listed among valid bed types.
            Assert.Equal(new[] { "Twin" }, bll.Set_room_GetBedTypeIdAndName().Select(b => b.CX_MingCheng));
        }

        [Fact]
        public void MemberTypesAndDiscounts_AddUpdateRead()
        {
            g_huiyuan_leixing gold = new g_huiyuan_leixing { JD_ID = 455, HYLX_MingCheng = "Gold", HYLX_ZheKou = 0.9m };
            fx.Store.Add(gold);
            Hotel_setBll bll = As(455);
            // The single insert returns the new row's id, and the update below uses it.
            int id = bll.Set_discount_Amount_AddData_hyYouHui(new f_huiyuan_youhui { JD_ID = 455, HYLX_ID = gold.HYLX_ID, FJLX_ID = 1, HYYH_JiaGe = 180m });
            Assert.Equal(2, bll.SetDiscountAmount_AddMulitYouHui(new List<f_huiyuan_youhui>
            {
                new f_huiyuan_youhui { JD_ID = 455, HYLX_ID = gold.HYLX_ID, FJLX_ID = 2, HYYH_JiaGe = 240m },
                new f_huiyuan_youhui { JD_ID = 455, HYLX_ID = gold.HYLX_ID, FJLX_ID = 3, HYYH_JiaGe = 300m },
            }));
            Assert.Equal(1, bll.Set_discount_Amount_UpdateYouHui_hyYouHui(new f_huiyuan_youhui { HYYH_ID = id, JD_ID = 455, HYLX_ID = gold.HYLX_ID, FJLX_ID = 1, HYYH_JiaGe = 170m }));
            // Ordered by room type, the update turned 180 into 170 while the batch rows keep 240
            // and 300.
            Assert.Equal(new[] { 170m, 240m, 300m }, fx.Store.Rows<f_huiyuan_youhui>("JD_ID = 455 ORDER BY FJLX_ID").Select(y => y.HYYH_JiaGe));

            gold.HYLX_ZheKou = 0.8m;
            // The discount changes from 0.9 to 0.8 and reports one row.
            Assert.Equal(1, bll.Set_discount_UpdateAll_hyLeiXing(gold));
            Assert.Equal(0.8m, bll.Set_Discount_GetAllData().Single().HYLX_ZheKou);
            // Another hotel's call does not reach this hotel's member type.
            Assert.Equal(0, As(456).Set_discount_UpdateAll_hyLeiXing(gold));
        }

        [Fact]
        public void Goods_TypesUnitsAndGoods()
        {
            Hotel_setBll bll = As(456);
            g_shangpin_leixing drinks = new g_shangpin_leixing { JD_ID = 456, SPLX_MingCheng = "Drinks" };
            // The insert returns the new type id, which is stored on the object for the checks and
            // updates below.
            drinks.SPLX_ID = bll.GoodSet_InsertOneGoodsType(drinks);
            Assert.Equal(drinks.SPLX_ID, bll.GoodSet_GetAllGoodsType().Single().SPLX_ID);
            t_wupin_danwei bottle = new t_wupin_danwei { DW_MingCheng = "bottle (456)" };
            fx.Store.Add(bottle);
            // Units are checked with Contains and the name carries the hotel number, so unit rows
            // left by other tests do not break the check.
            Assert.Contains(bll.GoodSet_GetAllUnit(), u => u.DW_ID == bottle.DW_ID && u.DW_MingCheng == bottle.DW_MingCheng);

            g_shangpin tea = new g_shangpin { JD_ID = 456, SPLX_ID = drinks.SPLX_ID, SP_MingCheng = "tea", DW_ID = bottle.DW_ID, SP_ShiFouYouXiao = true };
            g_shangpin cola = new g_shangpin { JD_ID = 456, SPLX_ID = drinks.SPLX_ID, SP_MingCheng = "cola" };
            tea.SP_ID = bll.GoodSet_InsertOneGood(tea);
            cola.SP_ID = bll.GoodSet_InsertOneGood(cola);
            tea.SP_DanJia = 6m;
            Assert.Equal(1, bll.GoodSet_ModifyOneGood(tea));
            drinks.SPLX_MingCheng = "Soft drinks";
            tea.SP_ShiFouYouXiao = false;
            // One type row plus the two goods gives 3, and tea's invalid flag is saved through
            // this call.
            Assert.Equal(3, bll.GoodSet_UpdateOneGoodType(drinks, new List<g_shangpin> { tea, cola }));
            Assert.Equal("Soft drinks", bll.GoodSet_GetAllGoodsType().Single().SPLX_MingCheng);
            Assert.Equal(1, bll.GoodSet_DeleteOneGood(cola));
            g_shangpin left = bll.GoodSet_GetAllGoodsDetail().Single();
            // The remaining tea keeps the price 6 from the earlier modify and the false flag from
            // the type update.
            Assert.Equal(new object[] { 6m, false }, new object[] { left.SP_DanJia, left.SP_ShiFouYouXiao });
        }

        [Fact]
        public void Stock_ChangeLedgerAndSaleOutsideAStay()
        {
            Hotel_setBll bll = As(457);
            g_shangpin beer = new g_shangpin { JD_ID = 457, SP_MingCheng = "beer", SP_KuCun = 10 };
            beer.SP_ID = bll.GoodSet_InsertOneGood(beer);
            Assert.Equal(1, bll.ModifyStockControl(new kc_mingxi { JD_ID = 457, SP_ID = beer.SP_ID, KCMX_ShuLiang = 5 }));
            // The stock starts at 10, and a ledger entry of +5 gives a balance of 15.
            Assert.Equal(15, bll.GetStockControlByGooodsId(457, beer.SP_ID).Single().KCMX_KuCun);

            a_zhangdan_xiaofei xf = new a_zhangdan_xiaofei { JD_ID = 457, ZD_DanJuBianHao = "FRZ-457", SP_ID = beer.SP_ID, SP_MingCheng = "beer", ZDXF_ShuLiang = 3, ZDXF_JinE = 24m,
                ZDXF_ShiJian = new DateTime(2024, 3, 11, 20, 0, 0) };
            a_jiezhang jz = new a_jiezhang { JD_ID = 457, ZD_DanJuBianHao = "FRZ-457", JZ_JinE = 24m };
            g_xitong_rizhi log = new g_xitong_rizhi { JD_ID = 457, RZ_NeiRong = "3 beer sold" };
            // The sale of 3 writes four rows: consumption, payment, ledger entry and log.
            Assert.Equal(4, bll.KC_Modify_FeiRuZhu(xf, jz, new DTO_ModifyXiaoFei_FeiRuZhu { JD_ID = 457, SP_ID = beer.SP_ID, KCMX_ShuLiang = 3 }, log));
            List<kc_mingxi> ledger = bll.KC_GetList("JD_ID = 457 ORDER BY KCMX_ID");
            Assert.Equal(new[] { 5, -3 }, ledger.Select(k => k.KCMX_ShuLiang));
            // The second entry records -3, so the balance goes from 15 to 12. The entry also takes
            // the bill number, goods name and time from the consumption row.
            Assert.Equal(12, ledger[1].KCMX_KuCun);
            Assert.Equal("FRZ-457", ledger[1].ZD_DanJuBianHao);
            Assert.Equal(new object[] { "beer", new DateTime(2024, 3, 11, 20, 0, 0) }, new object[] { ledger[1].SP_MingCheng, ledger[1].KCMX_ShiJian });
            Assert.Equal(24m, fx.Store.Rows<a_zhangdan_xiaofei>("JD_ID = 457").Single().ZDXF_JinE);
            Assert.Single(fx.Store.Rows<g_xitong_rizhi>("JD_ID = 457"));

            // An unknown goods writes nothing at all.
            Assert.Equal(-1, bll.KC_Modify_FeiRuZhu(new a_zhangdan_xiaofei { JD_ID = 457 }, new a_jiezhang { JD_ID = 457 }, new DTO_ModifyXiaoFei_FeiRuZhu { JD_ID = 457, SP_ID = -5, KCMX_ShuLiang = 1 }, null));
            // Only the first payment exists, so the failed call with unknown goods -5 added no
            // payment.
            Assert.Single(fx.Store.Rows<a_jiezhang>("JD_ID = 457"));
        }

        [Fact]
        public void HotelRecord_TypesCitiesAndTheHotel()
        {
            // Types and cities are added by the test, and their names carry the hotel number
            // because these lists are checked with Contains.
            y_hotel_type inn = new y_hotel_type { HT_MingCheng = "Inn (460)" };
            t_chengshi city = new t_chengshi { CS_MingCheng = "Port City (460)" };
            fx.Store.Add(inn);
            fx.Store.Add(city);
            Hotel_setBll bll = As(460);
            Assert.Contains(bll.HotelSet_JiuDianType_GetAll(), t => t.HT_ID == inn.HT_ID && t.HT_MingCheng == inn.HT_MingCheng);
            Assert.Contains(bll.HotelSet_GetAllCity(), t => t.CS_ID == city.CS_ID && t.CS_MingCheng == city.CS_MingCheng);
            g_jiudian hotel = new g_jiudian { JD_ID = 460, JD_MingCheng = "Bay Inn 460", JD_DianHua = "555-0460" };
            // Inserting the hotel returns its JD_ID, 460, as does the modify further down.
            Assert.Equal(460, bll.HotelSet_InsertOneJiuDian(hotel));
            Assert.Equal(1, bll.Set_room_GetCountByHotelName("Bay Inn 460"));
            Assert.Equal(1, bll.HotelSet_GetPhoneCount("555-0460"));
            hotel.JD_MingCheng = "Bay Hotel 460";
            Assert.Equal(460, bll.HotelSet_ModifyOneJiuDian(hotel));
            hotel.JD_DiZhi = "1 Quay Road";
            Assert.Equal(1, bll.HotelSet_UpdateOneHotelDetail(hotel));
            g_jiudian read = bll.HotelSet_GetAllJiuDian();
            Assert.Equal(new[] { "Bay Hotel 460", "1 Quay Road" }, new[] { read.JD_MingCheng, read.JD_DiZhi });
            // HotelSet_GetMaxHotelId matches the largest JD_ID in the Store.
            Assert.Equal(fx.Store.Rows<g_jiudian>().Max(j => j.JD_ID), bll.HotelSet_GetMaxHotelId());
        }

        [Fact]
        public void EmptyReplies_NullOrEmptyAsEachMethodReadsThem()
        {
            Hotel_setBll bll = As(472);
            // "[]" (or "null") gives null here, an empty list below.
            Assert.Null(bll.HotelBaseSet_GetAllHotelIdData("roomStutasColor"));
            Assert.Null(bll.Set_room_GetNameValue());
            Assert.Null(bll.RefreshRoom());
            Assert.Null(bll.GetRoomTypeIdName());
            Assert.Null(bll.HotelSet_GetAllJiuDian());
            // The methods below return an empty list for a reply with no rows.
            Assert.Empty(bll.GetStockControlByGooodsId(472, 1));
            Assert.Empty(bll.KC_GetList("JD_ID = 472"));
            Assert.Empty(bll.Set_room_GetAllHourRoom());
            Assert.Empty(bll.BedTypelist(null, 472, false));
            fx.Store.Add(new g_fangjian_leixing { JD_ID = 472, FJLX_MingCheng = "Closed", FJLX_ShiFouYouXiao = false });
            // A reply holding only an inactive room type also gives an empty list, unlike the null
            // for no rows above.
            Assert.Empty(bll.GetRoomTypeIdName());
        }

        [Fact]
        public void FilledCaches_AreServedWithoutACall()
        {
            // These caches are filled before the server goes down, so every read below that
            // succeeds was served from them.
            ListData.g_xitong_shezhi = new List<g_xitong_shezhi>
            {
                new g_xitong_shezhi { XTSZ_MuBiaoChuangTi = "roomStutasColor", XTSZ_Jian = "dirty", XTSZ_Zhi = "Red" },
                new g_xitong_shezhi { XTSZ_MuBiaoChuangTi = "checkOut", XTSZ_Jian = "hour", XTSZ_Zhi = "12" },
            };
            ListData.clockrooms = new List<clockroom>
            {
                new clockroom { hotelid = 470, roomid = 1, price = 50m },
                new clockroom { hotelid = 471, roomid = 1, price = 99m },
            };
            ListData.g_zhongdianfang_jifeis = new List<ZhongDianFangJiFeiModal> { new ZhongDianFangJiFeiModal { ZDFJF_ID = 7, ZDFJF_MingCheng = "Noon" } };
            ListData.g_chuangxings = new List<g_chuangxing> { new g_chuangxing { CX_ID = 3, CX_MingCheng = "Twin" } };
            ListData.g_huiyuan_leixings = new List<g_huiyuan_leixing> { new g_huiyuan_leixing { HYLX_ID = 2, HYLX_MingCheng = "Gold" } };
            ListData.t_wupin_danweis = new List<t_wupin_danwei> { new t_wupin_danwei { DW_ID = 1, DW_MingCheng = "can" } };
            ListData.y_hotel_types = new List<y_hotel_type> { new y_hotel_type { HT_ID = 1, HT_MingCheng = "Inn" } };
            ListData.t_chengshis = new List<t_chengshi> { new t_chengshi { CS_ID = 1, CS_MingCheng = "Harbour" } };
            ListData.g_jiudians = new List<g_jiudian> { new g_jiudian { JD_ID = 470, JD_MingCheng = "Cached Inn" }, new g_jiudian { JD_ID = 471 } };
            fx.WithServerDown(() =>
            {
                Hotel_setBll bll = As(470);
                Assert.Equal("Red", bll.Set_room_GetNameValue().Single().XTSZ_Zhi);
                // Cached hour rooms exist for hotels 470 and 471. With hotelId 470, room 1 gives
                // 50, not 99.
                Assert.Equal(50m, bll.Set_room_GetOneHourRoomPrice(1, true).Single().price);
                // The all-hour-room read returns both cached rows, not only this hotel's.
                Assert.Equal(2, bll.Set_room_GetAllHourRoom().Count);
                Assert.Equal(7, bll.Set_room_GetZDFIdAndName().Single().ZDFJF_ID);
                Assert.Equal("Twin", bll.Set_room_GetBedTypeIdAndName().Single().CX_MingCheng);
                // BedTypelist with true returns the cached list object itself, not a copy.
                Assert.Same(ListData.g_chuangxings, bll.BedTypelist(null, 470, true));
                Assert.Equal("Gold", bll.Set_Discount_GetAllData().Single().HYLX_MingCheng);
                Assert.Equal("can", bll.GoodSet_GetAllUnit().Single().DW_MingCheng);
                Assert.Equal("Inn", bll.HotelSet_JiuDianType_GetAll().Single().HT_MingCheng);
                Assert.Equal("Harbour", bll.HotelSet_GetAllCity().Single().CS_MingCheng);
                // Of the two cached hotels, the read picks the one matching hotelId 470.
                Assert.Equal("Cached Inn", bll.HotelSet_GetAllJiuDian().JD_MingCheng);
                // Without the heartbeat switch the hour-room lookup asks the server, which is down.
                Assert.Null(bll.Set_room_GetOneHourRoomPrice(1, false));
            });
        }

        [Fact]
        public void FailedCalls_GiveTheFailureValues_AndEmptyRulersMakeNoCall()
        {
            fx.WithServerDown(() =>
            {
                Hotel_setBll bll = As(471);
                // Empty rulers are refused before any call: a failed call would clear the flag.
                WebService_URLHelper.isComparedUrlSpeed = true;
                Assert.False(bll.R_insertRulers(new List<g_xitong_shezhi>()));
                Assert.False(bll.R_insertRulers(null));
                Assert.True(WebService_URLHelper.isComparedUrlSpeed);
                // A non-empty list does make the call; it fails and clears the flag.
                Assert.False(bll.R_insertRulers(new List<g_xitong_shezhi> { new g_xitong_shezhi { JD_ID = 471 } }));
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);

                // With the server down, counts and ids come back as -1, lists and objects as null,
                // and booleans as false.
                Assert.Equal(-1, bll.AddRoom(new g_fangjian()));
                Assert.Null(bll.RefreshRoom());
                Assert.Null(bll.Set_room_GetAllHourRoom());
                Assert.False(bll.AddBedType(null, 471, "Twin", ""));
                Assert.Null(bll.GetStockControlByGooodsId(471, 1));
                Assert.Null(bll.KC_GetList("JD_ID = 471"));
                Assert.Equal(-1, bll.ModifyStockControl(new kc_mingxi()));
                // All-null arguments still give -1 rather than an exception.
                Assert.Equal(-1, bll.KC_Modify_FeiRuZhu(null, null, null, null));
                Assert.Equal(-1, bll.HotelSet_GetMaxHotelId());
            });
        }
    }
}
