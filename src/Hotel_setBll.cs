/*
 * Client-side layer over the Hotel_set web service proxy: methods serialize their model arguments
 * to JSON with Newtonsoft, call the matching proxy method, and deserialize JSON replies into model
 * lists or objects. Many read methods first look at static ListData caches and, when a cache list
 * has rows, return a JSON round-trip copy without calling the service; several take an isHeartBeat
 * flag that decides whether the cache may answer. The static hotelId supplies the hotel id for
 * many calls. An exception inside a method's try ends in a catch that clears
 * WebService_URLHelper.isComparedUrlSpeed and returns -1, null or false.
 */
using BLL.Hotel_set_Server;
using hotel.Model;
using hotel.Model.Consumption_management;
using hotel.Model.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Uitility;

namespace BLL
{
    /// <summary>
    /// Each instance owns its own proxy in HS, while hotelId and the ListData caches are static, so
    /// all instances read the same cached data and send the same hotel id. Replies of two
    /// characters or fewer are treated as empty by the list readers: a reply of "[]" gives the
    /// caller null, not an empty list, so callers must test for null before iterating.
    /// </summary>
    public class Hotel_setBll
    {
        /// <summary>
        /// Public and static, so an assignment here changes the hotel id for every instance and
        /// every later call that reads it. Several methods take their own hotel id parameter
        /// instead, and those calls ignore this field.
        /// </summary>
        public static int hotelId = 222;

        private RoomState rstate = new RoomState();
        /// <summary>
        /// Set by Set_room_GetNameValue just before it filters the cache or queries the service, so
        /// whatever an earlier call left here does not affect the next one.
        /// </summary>
        private string destinationFrm;      //获取窗体

        /// <summary>
        /// The web service proxy used by every call in this class; it is created in the constructor
        /// and its Url is set there, and nothing else in this class assigns HS.Url afterwards.
        /// </summary>
        private Hotel_set HS;
        public Hotel_setBll()
        {
            // The proxy is built before its Url is set; any method called on this instance uses
            // the address chosen here for the lifetime of the instance.
            HS = new Hotel_set();
            // The URL is whatever WB_GetSpeedestUrl returns for the "Hotel_set.asmx" service name,
            // asked once per instance; a new instance asks again and may get a different address.
            HS.Url = new WebService_URLHelper().WB_GetSpeedestUrl("Hotel_set.asmx");
        }

        /// <summary>
        /// 同步房间状态到e早晚
        /// </summary>
        /// <param name="lisRoomNumModel">房间数量</param>
        /// <param name="isAddRoomType">是否添加房型</param>
        public void SYNRoomNumEbookingWX(List<DTORoomStateSYNModel> lisRoomNumModel, bool isAddRoomType)
        {
            // The whole list goes over as a single JSON array together with the flag. No result is
            // returned to the caller, so a failed call is visible only through the cleared
            // isComparedUrlSpeed flag, not through any return value.
            try
            {
                HS.SynPMSEbookingRoomNum(JsonConvert.SerializeObject(lisRoomNumModel), isAddRoomType);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
        }

        /// <summary>
        /// 同步房间到e早晚
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SynPMSEbookingRoomType(g_fangjian_leixing model)
        {
            try
            {
                // The service's integer reply is passed straight back. The catch also returns -1,
                // so a caller cannot tell a service reply of -1 from a call that threw.
                int ret = HS.SynPmsEbookingRoomType(JsonConvert.SerializeObject(model));
                return ret;

            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 同步房间到PMS
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void SynPmsEbookingRoomPrice(SYNRoomTypePriceModelDTO model, bool isAdd, DTO_g_jiage_rizhi e_model)
        {
            try
            {
                // Two separate JSON payloads are sent in one call, the price model first and the
                // log model e_model last, with isAdd between them. Nothing is returned, so the
                // caller has no way here to learn whether the update was applied.
                HS.SynPmsEbookingRoomPrice(JsonConvert.SerializeObject(model), isAdd, JsonConvert.SerializeObject(e_model));
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
        }

        /// <summary>
        /// 同步OTAid
        /// </summary>
        /// <param name="PMS_JDID">PMS酒店id</param>
        /// <param name="PMS_OTAID">PMS的id</param>
        public void SynPmsEbookingOTAID(int PMS_JDID, int PMS_OTAID)
        {
            try
            {
                // Both ids travel as plain integers with no JSON wrapping; the caller gets no
                // result back, and an exception only clears the shared flag.
                HS.SynPmsEbookingOTAID(PMS_JDID, PMS_OTAID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
        }

        /// <summary>
        /// 酒店基本设置的默认插入
        /// </summary>
        /// <param name="lisRulers"></param>
        /// <returns></returns>
        public bool R_insertRulers(List<g_xitong_shezhi> lisRulers)
        {
            bool flag = false;
            // A null or empty list returns false before any service call, so the service is never
            // asked to insert zero rows; false here cannot be told apart from a refused insert.
            if (lisRulers == null || lisRulers.Count <= 0)
            {
                return false;
            }
            try
            {
                string strRulers = JsonConvert.SerializeObject(lisRulers);
                // The list is sent as one JSON array and flag keeps the service's boolean answer;
                // the catch returns false as well, so false covers both a refusal and an
                // exception.
                flag = HS.HotelBaseSet_InsertAllData_xtSheZhi(null, strRulers);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return false;
            }
            return flag;
        }

        #region 客房设置

        /// <summary>
        /// 获取基本设置中的系统结账规则
        /// </summary>
        /// <returns></returns>
        public List<g_xitong_shezhi> HotelBaseSet_GetAllHotelIdData(string destinationFrmName)
        {
            try
            {
                List<g_xitong_shezhi> lisRuler = new List<g_xitong_shezhi>();
                    // destinationFrmName is passed through unchanged next to the static hotelId;
                    // the reply is read as a JSON array of system-setting rows.
                    string str = HS.HotelBaseSet_GetAllHotelIdData(null, hotelId, destinationFrmName);
                    // A reply of two characters or fewer, such as "[]" for an empty array, returns
                    // null rather than an empty list, so callers must check for null.
                    if (str != null && str.Length > 2 && str != null)
                    {
                        lisRuler = (List<g_xitong_shezhi>)JsonConvert.DeserializeObject(str, typeof(List<g_xitong_shezhi>));
                        return lisRuler;
                    }
                    return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }

        }

        /// <summary>
        /// 显示全部的房态状态
        /// </summary>
        /// <returns></returns>
        public List<g_fangjianModal> RefreshRoom()
        {
            // This starting list is never handed out empty: it is returned only after
            // deserialization replaces it, and a short reply or an exception gives null instead.
            List<g_fangjianModal> lisModal = new List<g_fangjianModal>();
            try
            {
                string fjStr = HS.Set_room_GetAll_fj(null, hotelId);
                // Same two-character cutoff as the settings lookup: "[]" means null, while "[ ]"
                // with a space is three characters long and deserializes to an empty list.
                if (fjStr != null && fjStr.Length > 2 && fjStr != null)
                {
                    lisModal = (List<g_fangjianModal>)JsonConvert.DeserializeObject(fjStr, typeof(List<g_fangjianModal>));
                    return lisModal;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }


        /// <summary>
        /// 删除后的刷新
        /// </summary>
        /// <param name="hotelid"></param>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public int Set_room_DeleteRoomAndRoomState(int hotelid, int roomId)
        {
            try
            {
                // The caller's hotelid is used here, not the static hotelId, along with the room
                // id; the service's integer is returned as is and -1 marks an exception.
                return HS.Set_room_DeleteRoomAndRoomState(null, hotelid, roomId);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// //获取全部正点房计费
        /// </summary>
        /// <returns></returns>
        public List<ZhongDianFangJiFeiModal> Set_room_GetZDFIdAndName()
        {
            List<ZhongDianFangJiFeiModal> lis = new List<ZhongDianFangJiFeiModal>();
            // When the ListData cache holds any rows the service is not called at all. Each cached
            // row becomes a new model carrying only ZDFJF_ID and ZDFJF_MingCheng, so the caller
            // can change the returned items without touching the cache. Three cached rows give
            // three new models in cache order.
            if (ListData.g_zhongdianfang_jifeis != null && ListData.g_zhongdianfang_jifeis.Count > 0)
            {
                foreach (var zdf in ListData.g_zhongdianfang_jifeis)
                {
                    ZhongDianFangJiFeiModal zmodel = new ZhongDianFangJiFeiModal();
                    zmodel.ZDFJF_ID = zdf.ZDFJF_ID;
                    zmodel.ZDFJF_MingCheng = zdf.ZDFJF_MingCheng;
                    lis.Add(zmodel);
                }
                return lis;
            }
            else
            {
                // The service is asked only when the cache is null or empty. Unlike the cached
                // path, this path can return null: on a reply of two characters or fewer, or when
                // the call throws.
                try
                {
                    string jifeisModalStr = HS.Set_room_GetZDFIdAndName(null, hotelId);
                    if (jifeisModalStr != null && jifeisModalStr.Length > 2)
                    {
                        return (List<ZhongDianFangJiFeiModal>)JsonConvert.DeserializeObject(jifeisModalStr, typeof(List<ZhongDianFangJiFeiModal>));
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// //获取全部cx
        /// </summary>
        /// <returns></returns>
        public List<BedTypeModal> Set_room_GetBedTypeIdAndName()
        {
            List<BedTypeModal> lis = new List<BedTypeModal>();
            // Same split as the hourly billing lookup above: a non-empty ListData.g_chuangxings is
            // copied field by field, CX_ID and CX_MingCheng only, into new models; otherwise the
            // service is queried with the static hotelId.
            if (ListData.g_chuangxings != null && ListData.g_chuangxings.Count > 0)
            {
                foreach (var cx in ListData.g_chuangxings)
                {
                    BedTypeModal bmodel = new BedTypeModal();
                    bmodel.CX_ID = cx.CX_ID;
                    bmodel.CX_MingCheng = cx.CX_MingCheng;
                    lis.Add(bmodel);
                }
                return lis;
            }
            else
            {
                try
                {
                    string cxModalStr = HS.Set_room_GetBedTypeIdAndName(null, hotelId);
                    // A reply of two characters or fewer gives null, so an empty bed-type array
                    // reaches the caller as null while an empty cache never does, because an empty
                    // cache falls through to this call.
                    if (cxModalStr != null && cxModalStr.Length > 2)
                    {
                        return (List<BedTypeModal>)JsonConvert.DeserializeObject(cxModalStr, typeof(List<BedTypeModal>));
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 获取房态name,value
        /// </summary>
        /// <returns></returns>
        public List<RoomStatusNameValueModal> Set_room_GetNameValue()
        {
            // The fixed key is stored before either branch runs; both the cache filter and the
            // service call below read it from this field.
            destinationFrm = "roomStutasColor";
            List<RoomStatusNameValueModal> lis = new List<RoomStatusNameValueModal>();
            if (ListData.g_xitong_shezhi != null && ListData.g_xitong_shezhi.Count > 0)
            {
                foreach (var zt in ListData.g_xitong_shezhi)
                {
                    // Only system-setting rows whose XTSZ_MuBiaoChuangTi equals the key are kept,
                    // copying XTSZ_Jian and XTSZ_Zhi. A non-empty cache with no matching rows
                    // returns an empty list, not null, and does not fall back to the service.
                    // Example: ten cached rows of which two match give a list of two.
                    if (zt.XTSZ_MuBiaoChuangTi == destinationFrm)
                    {
                        RoomStatusNameValueModal zmodel = new RoomStatusNameValueModal();
                        zmodel.XTSZ_Jian = zt.XTSZ_Jian;
                        zmodel.XTSZ_Zhi = zt.XTSZ_Zhi;
                        lis.Add(zmodel);
                    }
                }
                return lis;
            }
            else
            {
                try
                {
                    string strZT = HS.Set_room_GetNameValue_ZT(null, hotelId, destinationFrm);
                    // strZT is read without a null test. A null reply makes the Length read throw
                    // inside the try, so it ends in the catch: the flag is cleared and null is
                    // returned, the same as for a failed call.
                    if (strZT.Length > 2)
                    {
                        lis = (List<RoomStatusNameValueModal>)JsonConvert.DeserializeObject(strZT, typeof(List<RoomStatusNameValueModal>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 获取房型ID和Name
        /// </summary>
        /// <returns></returns>
        public List<g_fangjian_leixing> GetRoomTypeIdName()
        {
            List<g_fangjian_leixing> lisModel = new List<g_fangjian_leixing>();
            try
            {
                string fjLeileiModelStr = HS.Set_discount_Amount_GetRoomType_fjLeiXing(null, hotelId);
                // A null or empty reply returns null before the length test; a reply of one or two
                // characters returns null just after it.
                if (string.IsNullOrEmpty(fjLeileiModelStr))
                {
                    return null;
                }
                if (fjLeileiModelStr.Length > 2)
                {
                    lisModel = (List<g_fangjian_leixing>)JsonConvert.DeserializeObject(fjLeileiModelStr, typeof(List<g_fangjian_leixing>));
                    // Only room types whose FJLX_ShiFouYouXiao is true are kept. If the service
                    // returns rows but none pass, the caller gets an empty list rather than null.
                    // Example: three rows flagged true, false, true give a list of two.
                    lisModel = lisModel.Where(kkm => kkm.FJLX_ShiFouYouXiao == true).ToList<g_fangjian_leixing>();
                    return lisModel;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 添加房间
        /// </summary>
        /// <param name="listRoom"></param>
        /// <returns></returns>
        public int AddRoom(g_fangjian listRoom)
        {
            try
            {
                // The room model is sent as one JSON object; the integer reply comes back
                // unchanged and -1 stands for an exception, so a caller treating -1 as failure
                // covers both cases.
                int result = HS.Set_room_AddRoom(null, JsonConvert.SerializeObject(listRoom));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 删除房间
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int DeleteRoom(string strWhere)
        {
            try
            {
                // strWhere is handed to the service exactly as the caller built it; this method
                // neither checks nor changes it, and no hotel id is added.
                int result = HS.Set_room_DeleteRoom(null, strWhere);
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改一个房间
        /// </summary>
        /// <returns></returns>
        public int Set_room_UpdateRoom(g_fangjian listRoom)
        {
            try
            {
                // Same shape as AddRoom but routed to the update call; the model is serialized
                // whole, so every field it holds is sent, not only changed ones.
                int result = HS.Set_room_UpdateRoom(null, JsonConvert.SerializeObject(listRoom));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 添加房钟价格
        /// </summary>
        /// <param name="clmodel"></param>
        /// <returns></returns>
        public int Set_room_AddHourRoomPrice(clockroom clmodel)
        {
            try
            {
                // The clockroom model is serialized whole; the reply is returned unchanged and -1
                // means the call threw.
                int result = HS.Set_room_AddHourRoomPrice(null, JsonConvert.SerializeObject(clmodel));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 获取某房型的钟点设置
        /// </summary>
        /// <param name="roomTypeId"></param>
        /// <returns></returns>
        public List<clockroom> Set_room_GetOneHourRoomPrice(int roomTypeId, bool isHeartBeat)
        {
            List<clockroom> lis = new List<clockroom>();
            // isHeartBeat decides whether the ListData.clockrooms cache may answer; with false the
            // service is asked even when the cache is filled.
            if (isHeartBeat == true)
            {
                if (ListData.clockrooms != null && ListData.clockrooms.Count > 0)
                {
                    // Cached rows are filtered on both the static hotelId and the given room type
                    // id. A filter that matches nothing returns an empty list, while the service
                    // path below gives null for an empty reply.
                    lis = ListData.clockrooms.Where(ssm => ssm.hotelid == Hotel_setBll.hotelId && ssm.roomid == roomTypeId).ToList();
                    if (lis != null)
                    {
                        // Serializing and deserializing the filtered rows gives the caller new
                        // clockroom objects, so edits to the result do not reach the shared cache.
                        lis = (List<clockroom>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<clockroom>));
                    }
                    return lis;
                }
                else
                {
                    try
                    {
                        // Argument order here is room type id first and hotelId second, the
                        // reverse of most other calls that take the static id.
                        string crStr = HS.Set_room_GetOneHourRoomPrice(null, roomTypeId, hotelId);
                        if (crStr != null && crStr.Length > 2)
                        {
                            lis = (List<clockroom>)JsonConvert.DeserializeObject(crStr, typeof(List<clockroom>));
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // Reached whenever isHeartBeat is false; this is the same service call and the
                    // same null rules as the cache-miss path above.
                    string crStr = HS.Set_room_GetOneHourRoomPrice(null, roomTypeId, hotelId);
                    if (crStr != null && crStr.Length > 2)
                    {
                        lis = (List<clockroom>)JsonConvert.DeserializeObject(crStr, typeof(List<clockroom>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 修改某个房型的钟点房设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Set_room_UpdateOneHourRoomPrice(clockroom model)
        {
            try
            {
                // The whole clockroom model is sent as JSON; which room type it changes is carried
                // inside the model, not passed separately.
                int result = HS.Set_room_UpdateOneHourRoomPrice(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 获取全部的钟点房设置
        /// </summary>
        /// <returns></returns>
        public List<clockroom> Set_room_GetAllHourRoom()
        {
            // No isHeartBeat flag here: a non-empty ListData.clockrooms always answers, with no
            // filter on hotel or room type, and the whole cache is copied through JSON.
            if (ListData.clockrooms != null && ListData.clockrooms.Count > 0)
            {
                List<clockroom> lis = new List<clockroom>();
                // lis first points at the cached list itself; the next line replaces it with a
                // deserialized copy, so the caller never gets the cache object.
                lis = ListData.clockrooms;
                lis = (List<clockroom>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<clockroom>));
                return lis;
            }
            else
            {
                try
                {
                    string cltr = HS.Set_room_GetAllHourRoom(null, hotelId);
                    // There is no length test on this branch, so what an empty or short reply
                    // turns into is up to DataHelper.JSONToObject rather than the two-character
                    // rule used elsewhere.
                    return DataHelper.JSONToObject<List<clockroom>>(cltr);
                }
                catch (Exception)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }

        }


        /// <summary>
        /// 彻底删除房间
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int Set_room_DeleteOneRoomPhycial(string strWhere)
        {
            try
            {
                // strWhere is passed through unchanged; this method and the room-state delete
                // below differ only in which service method they call.
                return HS.Set_room_DeleteOneRoomPhycial(null, strWhere);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// i彻底删除一个房态
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int Set_room_DeleteOneRoomStatePhycial(string strWhere)
        {
            try
            {
                // Same pass-through of strWhere as the room delete above; -1 comes back when the
                // call throws.
                return HS.Set_room_DeleteOneRoomStatePhycial(null, strWhere);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        #region 优惠

        /// <summary>
        /// 添加一个优惠
        /// </summary>
        /// <param name="yhStr"></param>
        /// <returns></returns>
        public int Set_discount_Amount_AddData_hyYouHui(f_huiyuan_youhui yhStr)
        {
            try
            {
                // The f_huiyuan_youhui model is serialized to one JSON object; the service's
                // integer reply comes back unchanged and -1 marks a thrown call.
                int result = HS.Set_discount_Amount_AddData_hyYouHui(null, JsonConvert.SerializeObject(yhStr));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改会员优惠
        /// </summary>
        /// <param name="yhStr"></param>
        /// <returns></returns>
        public int Set_discount_Amount_UpdateYouHui_hyYouHui(f_huiyuan_youhui yhStr)
        {
            try
            {
                // The update sends the full discount model; the reply is passed through and -1
                // again stands for an exception.
                int result = HS.Set_discount_Amount_UpdateYouHui_hyYouHui(null, JsonConvert.SerializeObject(yhStr));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 全部更新会员类型
        /// </summary>
        /// <param name="liststr"></param>
        /// <returns></returns>
        public int Set_discount_UpdateAll_hyLeiXing(g_huiyuan_leixing liststr)
        {
            try
            {
                // Unlike the other writes in this region, this call also sends the static hotelId,
                // placed before the JSON payload.
                int result = HS.Set_discount_UpdateAll_hyLeiXing(null, hotelId, JsonConvert.SerializeObject(liststr));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 获取所有的会员类型
        /// </summary>
        /// <returns></returns>
        public List<g_huiyuan_leixing> Set_Discount_GetAllData()
        {
            List<g_huiyuan_leixing> lis = new List<g_huiyuan_leixing>();
            if (ListData.g_huiyuan_leixings != null && ListData.g_huiyuan_leixings.Count > 0)
            {
                // lis is first pointed at the cached list and then replaced by a JSON round-trip
                // copy, so the caller receives new objects and can change them without altering
                // ListData.g_huiyuan_leixings.
                lis = ListData.g_huiyuan_leixings;
                lis = (List<g_huiyuan_leixing>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_huiyuan_leixing>));
                return lis;
            }
            else
            {
                try
                {
                    string str = HS.Set_Discount_GetAllData(null, hotelId);
                    // The service path is used only when the cache is null or empty; a reply of
                    // two characters or fewer gives null.
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_huiyuan_leixing>)JsonConvert.DeserializeObject(str, typeof(List<g_huiyuan_leixing>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 一次性多条插入折扣
        /// </summary>
        /// <returns></returns>
        public int SetDiscountAmount_AddMulitYouHui(List<f_huiyuan_youhui> lis)
        {
            try
            {
                // The whole list goes out as one JSON array in a single call. A null list is
                // serialized by Newtonsoft as the text "null" rather than "[]", since this method
                // does not replace it.
                int result = HS.SetDiscountAmount_AddMulitYouHui(null, JsonConvert.SerializeObject(lis));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        #endregion

        #region 房型管理

        /// <summary>
        /// 添加一条房态
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SetRoom_AddOneRoomState(g_fangjian model)
        {
            try
            {
                // Takes the same g_fangjian model as AddRoom but routes it to the room-state call,
                // so which service method runs depends only on which of the two the caller picks.
                int result = HS.SetRoom_AddOneRoomState(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 修改一个房态
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SetRoom_UpdateOneRoomState(g_fangjian model)
        {
            try
            {
                // Full g_fangjian model as JSON to the room-state update; the integer reply is
                // passed back, -1 after an exception.
                int result = HS.SetRoom_UpdateOneRoomState(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        #endregion

        #region .........................................小商品..........................................................

        /// <summary>
        /// //获取所有的商品类型
        /// </summary>
        /// <returns></returns>
        public List<g_shangpin_leixing> GoodSet_GetAllGoodsType()
        {
            List<g_shangpin_leixing> lisGoodsModel = new List<g_shangpin_leixing>();
            try
            {
                string goodtypeStr = HS.GoodSet_GetAllGoodsType(null, hotelId);
                // Goods types are always read from the service here; no cache is consulted, and
                // "[]" or shorter gives null.
                if (goodtypeStr != null && goodtypeStr.Length > 2 && goodtypeStr != null)
                {
                    lisGoodsModel = (List<g_shangpin_leixing>)JsonConvert.DeserializeObject(goodtypeStr, typeof(List<g_shangpin_leixing>));
                    return lisGoodsModel;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 插入一条商品类型
        /// </summary>
        /// <param name="goodType"></param>
        /// <returns></returns>
        public int GoodSet_InsertOneGoodsType(g_shangpin_leixing goodType)
        {
            try
            {
                // The goods type is serialized whole; the integer reply is returned unchanged and
                // -1 means the call threw.
                int result = HS.GoodSet_InsertOneGoodsType(null, JsonConvert.SerializeObject(goodType));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改一条商品类型
        /// </summary>
        /// <param name="goodType"></param>
        /// <returns></returns>
        public int GoodSet_UpdateOneGoodType(g_shangpin_leixing goodType, List<g_shangpin> lisgood)
        {
            try
            {
                // Two JSON payloads go out in one call: the goods type first, then the list of
                // goods. A null lisgood is serialized as "null".
                int result = HS.GoodSet_UpdateOneGoodType(null, JsonConvert.SerializeObject(goodType), JsonConvert.SerializeObject(lisgood));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        ///  //获取所有的商品信息
        /// </summary>
        /// <returns></returns>
        public List<g_shangpin> GoodSet_GetAllGoodsDetail()
        {
            List<g_shangpin> goodslis = new List<g_shangpin>();
            try
            {
                string goodslisStr = HS.GoodSet_GetAllGoodsDetail(null, hotelId);
                // The goods list comes from the service with the static hotelId; a reply of two
                // characters or fewer gives null.
                if (goodslisStr != null && goodslisStr.Length > 2)
                {
                    goodslis = (List<g_shangpin>)JsonConvert.DeserializeObject(goodslisStr, typeof(List<g_shangpin>));
                    return goodslis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 获取全部单位
        /// </summary>
        /// <returns></returns>
        public List<t_wupin_danwei> GoodSet_GetAllUnit()
        {
            List<t_wupin_danwei> danweiList = new List<t_wupin_danwei>();
            // Units come from ListData.t_wupin_danweis when that cache has rows, copied through
            // JSON; otherwise the service is asked.
            if (ListData.t_wupin_danweis != null && ListData.t_wupin_danweis.Count > 0)
            {
                danweiList = ListData.t_wupin_danweis;
                danweiList = (List<t_wupin_danwei>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(danweiList), typeof(List<t_wupin_danwei>));
                return danweiList;
            }
            else
            {
                try
                {
                    // This call takes no hotel id at all, only the leading null, so the same unit
                    // list is requested whatever hotelId holds.
                    string danweiStr = HS.GoodSet_GetAllUnit(null);
                    if (danweiStr != null && danweiStr.Length > 2)
                    {
                        danweiList = (List<t_wupin_danwei>)JsonConvert.DeserializeObject(danweiStr, typeof(List<t_wupin_danwei>));
                        return danweiList;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }


        /// <summary>
        /// 插入一个商品信息
        /// </summary>
        /// <param name="good"></param>
        /// <returns></returns>
        public int GoodSet_InsertOneGood(g_shangpin good)
        {
            try
            {
                // The goods model is serialized whole; -1 is returned when the call throws,
                // otherwise the service's integer.
                int result = HS.GoodSet_InsertOneGood(null, JsonConvert.SerializeObject(good));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 修改一个商品
        /// </summary>
        /// <param name="good"></param>
        /// <returns></returns>
        public int GoodSet_ModifyOneGood(g_shangpin good)
        {
            try
            {
                // Same as the insert but routed to the modify call; the full model is sent.
                int result = HS.GoodSet_ModifyOneGood(null, JsonConvert.SerializeObject(good));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }



        /// <summary>
        /// 删除一个商品
        /// </summary>
        /// <param name="good"></param>
        /// <returns></returns>
        public int GoodSet_DeleteOneGood(g_shangpin good)
        {
            try
            {
                // Deletion sends the whole g_shangpin model as JSON rather than a bare id.
                int result = HS.GoodSet_DeleteOneGood(null, JsonConvert.SerializeObject(good));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 库存管理
        /// </summary>
        /// <param name="hotelId"></param>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public List<kc_mingxi> GetStockControlByGooodsId(int hotelId, int goodsId)
        {
            // The hotelId parameter hides the static field of the same name, so the caller's
            // value, not the static one, reaches the service.
            string cM_JsonStr = string.Empty;

            try
            {
                cM_JsonStr = HS.GetStockControlByGoodsId(null, hotelId, goodsId);
            }
            catch
            {
                // After a thrown call the reply is set to null, which the test below turns into a
                // null result.
                WebService_URLHelper.isComparedUrlSpeed = false;
                cM_JsonStr = null;
            }

            // Only null is tested here, and deserialization sits outside the try, so a reply that
            // is not valid JSON for the list throws to the caller instead of becoming null.
            if (cM_JsonStr != null)
            {
                List<kc_mingxi> CM_ModelList = (List<kc_mingxi>)JsonConvert.DeserializeObject(cM_JsonStr, typeof(List<kc_mingxi>));
                return CM_ModelList;
            }

            return null;
        }

        /// <summary>
        /// 修改库存
        /// </summary>
        /// <param name="kcmx"></param>
        /// <returns></returns>
        public int ModifyStockControl(kc_mingxi kcmx)
        {
            // Serialization runs before the try, so an exception while serializing the model
            // reaches the caller; only the service call itself is guarded.
            string CM_JsonStr = JsonConvert.SerializeObject(kcmx);
            // The starting 0 is always overwritten: either by the service's integer or by -1 from
            // the catch.
            int modifyResult = 0;

            try
            {
                modifyResult = HS.ModifyStockControl(null, CM_JsonStr);
            }
            catch
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                modifyResult = -1;
            }
            return modifyResult;
        }

        /// <summary>
        /// 获取库存的明细表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<kc_mingxi> KC_GetList(string strWhere)
        {
            string jsStr = string.Empty;
            try
            {
                // strWhere goes to the service unchanged, with no hotel id added.
                jsStr = HS.KC_GetList(null, strWhere);
            }
            catch
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                jsStr = null;
            }
            // Null, empty and whitespace-only replies give null. Any other reply, even "[]", is
            // deserialized, so here an empty array becomes an empty list rather than null.
            // Deserialization is outside the try, so malformed JSON throws to the caller.
            if (!string.IsNullOrEmpty(jsStr) && !string.IsNullOrWhiteSpace(jsStr))
            {
                List<kc_mingxi> CM_ModelList = (List<kc_mingxi>)JsonConvert.DeserializeObject(jsStr, typeof(List<kc_mingxi>));
                return CM_ModelList;
            }
            return null;
        }

        /// <summary>
        /// 修改消费里的物品数量、库存
        /// </summary>
        /// <param name="xfModel"></param>
        /// <param name="jzModel"></param>
        /// <param name="kcModel"></param>
        /// <returns></returns>
        public int KC_Modify_FeiRuZhu(a_zhangdan_xiaofei xfModel, a_jiezhang jzModel, DTO_ModifyXiaoFei_FeiRuZhu kcModel, g_xitong_rizhi logModel)
        {
            // The starting 0 is replaced by the service's reply or by -1 from the catch.
            int result = 0;
            try
            {
                // Four models go out in one call as separate JSON strings, in the order xfModel,
                // jzModel, kcModel, logModel. No hotel id or leading null is sent; a null model is
                // serialized as "null".
                result = HS.KC_Modify_FeiRuZhu(JsonConvert.SerializeObject(xfModel), JsonConvert.SerializeObject(jzModel), JsonConvert.SerializeObject(kcModel), JsonConvert.SerializeObject(logModel));
            }
            catch
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        #endregion

        #region 酒店注册

        /// <summary>
        /// 酒店注册
        /// </summary>
        /// <returns></returns>
        public List<y_hotel_type> HotelSet_JiuDianType_GetAll()
        {
            List<y_hotel_type> lis = new List<y_hotel_type>();
            // Hotel types come from ListData.y_hotel_types when it has rows, copied through JSON;
            // otherwise the service is asked.
            if (ListData.y_hotel_types != null && ListData.y_hotel_types.Count > 0)
            {
                lis = ListData.y_hotel_types;
                lis = (List<y_hotel_type>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<y_hotel_type>));
                return lis;
            }
            else
            {
                try
                {
                    // The fallback takes no hotel id, only the leading null; the reply is read as
                    // a list of y_hotel_type, and two characters or fewer give null.
                    string strHotelType = HS.HotelSet_JiuDianTable_GetAll(null);
                    if (strHotelType != null && strHotelType.Length > 2)
                    {
                        lis = (List<y_hotel_type>)JsonConvert.DeserializeObject(strHotelType, typeof(List<y_hotel_type>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }


        /// <summary>
        /// 获取所有城市
        /// </summary>
        /// <returns></returns>
        public List<t_chengshi> HotelSet_GetAllCity()
        {
            List<t_chengshi> lis = new List<t_chengshi>();
            // Cities come from ListData.t_chengshis when that cache has rows, returned as a JSON
            // round-trip copy.
            if (ListData.t_chengshis != null && ListData.t_chengshis.Count > 0)
            {
                lis = ListData.t_chengshis;
                lis = (List<t_chengshi>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<t_chengshi>));
                return lis;
            }
            else
            {
                try
                {
                    // No hotel id here either; a reply of "[]" or shorter returns null.
                    string str = HS.HotelSet_GetAllCity(null);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<t_chengshi>)JsonConvert.DeserializeObject(str, typeof(List<t_chengshi>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }



        /// <summary>
        /// 查询该酒店的全部信息
        /// </summary>
        /// <returns></returns>
        public g_jiudian HotelSet_GetAllJiuDian()
        {
            g_jiudian jdmodel = new g_jiudian();
            if (ListData.g_jiudians != null && ListData.g_jiudians.Count > 0)
            {
                // From the cache the row whose JD_ID equals the static hotelId is picked. If the
                // cache has rows but none match, FirstOrDefault gives null, and null is returned
                // without asking the service.
                jdmodel = ListData.g_jiudians.Where(ssm => ssm.JD_ID == hotelId).FirstOrDefault();
                // A found row is cloned through JSON, so the caller cannot alter the cached hotel
                // object through the result.
                if (jdmodel != null)
                    jdmodel = (g_jiudian)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(jdmodel), typeof(g_jiudian));
                return jdmodel;
            }
            else
            {
                try
                {
                    string strJD = HS.HotelSet_GetAllJiuDian(null, hotelId);
                    // This reply is one JSON object, not an array, so the two-character cutoff
                    // rejects a reply such as "{}".
                    if (strJD != null && strJD.Length > 2)
                    {
                        jdmodel = (g_jiudian)JsonConvert.DeserializeObject(strJD, typeof(g_jiudian));
                        return jdmodel;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 注册
        /// </summary>
        /// <returns></returns>
        public int HotelSet_InsertOneJiuDian(g_jiudian good)
        {
            try
            {
                // The hotel model is sent as one JSON object; the reply is returned unchanged and
                // -1 marks an exception.
                int result = HS.HotelSet_InsertOneJiuDian(null, JsonConvert.SerializeObject(good));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 忘记密码-修改用户密码
        /// </summary>
        /// <param name="good"></param>
        /// <returns></returns>
        public int HotelSet_ModifyOneJiuDian(g_jiudian good)
        {
            try
            {
                // The hotel row is removed first and then inserted again from the given model.
                // Only the insert's result is returned, and the delete's result is not checked.
                // When that insert fails, the row as it was read before the delete goes back.
                string old = HS.HotelSet_GetAllJiuDian(null, good.JD_ID);
                // Reading and deleting both use the model's own JD_ID rather than the static
                // hotelId, so the row replaced is the one the model names.
                HS.HotelSet_DeleteOneJiuDianPhycisly(null, good.JD_ID);
                int result;
                try
                {
                    result = HS.HotelSet_InsertOneJiuDian(null, JsonConvert.SerializeObject(good));
                }
                catch (Exception)
                {
                    // old is the service's raw reply from the read above, sent to the insert call
                    // as is. If this restoring insert throws too, its exception replaces the
                    // rethrow; either way the outer catch runs and the caller sees -1.
                    HS.HotelSet_InsertOneJiuDian(null, old);
                    throw;
                }
                // Only a successful insert reaches this line, so the returned value is the
                // insert's own reply.
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 修改酒店详细资料
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int HotelSet_UpdateOneHotelDetail(g_jiudian model)
        {
            try
            {
                // The whole hotel model is sent as JSON in one update call; unlike the method
                // above, no delete and no restore are involved.
                int result = HS.HotelSet_UpdateOneHotelDetail(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }

        }


        /// <summary>
        /// 获取最大的JD_ID
        /// </summary>
        /// <returns></returns>
        public int HotelSet_GetMaxHotelId()
        {
            try
            {
                // Only the leading null is sent; the integer reply is passed back, and -1 marks a
                // thrown call.
                int result = HS.HotelSet_GetMaxHotelId(null);
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 根据酒店名称查询返回酒店查询结果总数
        /// </summary>
        /// <param name="hotelName"></param>
        /// <returns></returns>
        public int Set_room_GetCountByHotelName(string hotelName)
        {
            try
            {
                // The hotel name is passed through unchanged; the service's integer comes back as
                // is.
                return HS.Set_room_GetCountByHotelName(null, hotelName);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 获取一个手机号的数量
        /// </summary>
        /// <param name="PhoneNum"></param>
        /// <returns></returns>
        public int HotelSet_GetPhoneCount(string PhoneNum)
        {
            try
            {
                // The phone number is the only argument, with no leading null; -1 is returned when
                // the call throws.
                return HS.HotelSet_GetPhoneCount(PhoneNum);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        #region 员工管理
        /// <summary>
        /// 获取部门信息列表
        /// </summary>
        /// <returns></returns>
        public List<g_bumen> Worker_GetAllDepartmentData(bool isHeartBeat)
        {
            List<g_bumen> lis = new List<g_bumen>();
            try
            {
                // The department list comes from the service with the static hotelId; this method
                // reads no ListData cache, and "[]" or shorter gives null.
                string departmentStr = HS.Worker_GetAllDepartmentData(null, hotelId);
                if (departmentStr != null && departmentStr.Length > 2)
                {
                    lis = (List<g_bumen>)JsonConvert.DeserializeObject(departmentStr, typeof(List<g_bumen>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 获取全部的职务与权限
        /// </summary>
        /// <returns></returns>
        public List<DutyAndRightModel> Worker_GetAllDutyAndRight(bool isHeartBeat)
        {
            List<DutyAndRightModel> lis = new List<DutyAndRightModel>();
            try
            {
                // Duties with their rights are read from the service only; a reply of two
                // characters or fewer returns null.
                string str = HS.Worker_GetAllDutyAndRight(null, hotelId);
                if (str != null && str.Length > 2)
                {
                    lis = (List<DutyAndRightModel>)JsonConvert.DeserializeObject(str, typeof(List<DutyAndRightModel>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 获取全部用户
        /// </summary>
        /// <returns></returns>
        public List<LoginUAndBaseUserModel> Worker_GetAllLoginUAndBaseUser(bool isHeartBeat)
        {
            List<LoginUAndBaseUserModel> lis = new List<LoginUAndBaseUserModel>();
            try
            {
                // Users are read from the service with the static hotelId; the reply is
                // deserialized into combined login and base user models.
                string str = HS.Worker_GetAllLoginUAndBaseUser(null, hotelId);
                if (str != null && str.Length > 2)
                {
                    lis = (List<LoginUAndBaseUserModel>)JsonConvert.DeserializeObject(str, typeof(List<LoginUAndBaseUserModel>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 获取职务
        /// </summary>
        /// <returns></returns>
        public List<g_zhiwu> Worker_GetAllDuty(bool isHeartBeat)
        {
            List<g_zhiwu> lis = new List<g_zhiwu>();
            // With isHeartBeat true a non-empty ListData.g_zhiwus answers as a JSON round-trip
            // copy; otherwise, or on an empty cache, the service is asked.
            if (isHeartBeat == true)
            {
                if (ListData.g_zhiwus != null && ListData.g_zhiwus.Count > 0)
                {
                    lis = ListData.g_zhiwus;
                    lis = (List<g_zhiwu>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_zhiwu>));
                    return lis;
                }
                else
                {
                    try
                    {
                        string str = HS.Worker_GetAllDuty(null, hotelId);
                        if (str != null && str.Length > 2)
                        {
                            lis = (List<g_zhiwu>)JsonConvert.DeserializeObject(str, typeof(List<g_zhiwu>));
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // isHeartBeat false always goes to the service, even with a filled cache; the
                    // same null rules apply.
                    string str = HS.Worker_GetAllDuty(null, hotelId);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_zhiwu>)JsonConvert.DeserializeObject(str, typeof(List<g_zhiwu>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }
        /// <summary>
        /// 增加部门信息
        /// </summary>
        /// <returns></returns>
        public int? Worker_InsertOneDepartment(g_bumen model)
        {
            try
            {
                // The service's nullable id is returned unchanged, so a null from the service
                // passes through; an exception yields -1, not null.
                int? departmentId = HS.Worker_InsertOneDepartment(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        /// <summary>
        /// 修改部门信息
        /// </summary>
        /// <returns></returns>
        public int? Worker_ModifyOneDepartment(g_bumen model)
        {
            try
            {
                // The modify reply is passed back as given; -1 after an exception.
                int? departmentId = HS.Worker_ModifyOneDepartment(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 添加职务和权限
        /// </summary>
        /// <returns></returns>
        public int? Worker_AddOneDutyAndRight(DutyAndRightModel modelAll)
        {
            try
            {
                // hotelId follows the JSON here, the reverse of the order used by
                // Set_discount_UpdateAll_hyLeiXing.
                int? mid = HS.Worker_AddOneDutyAndRight(null, JsonConvert.SerializeObject(modelAll), hotelId);
                return mid;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改职务和权限
        /// </summary>
        /// <returns></returns>
        public int? Worker_UpdateOneDutyAndRight(DutyAndRightModel modelAll)
        {
            try
            {
                // Same argument order as the add call: JSON first, static hotelId second.
                int? mid = HS.Worker_UpdateOneDutyAndRight(null, JsonConvert.SerializeObject(modelAll), hotelId);
                return mid;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <returns></returns>
        public int? Worker_AddOneUser(g_yonghu loginUser, g_yonghu_xinxi baseUser)
        {
            try
            {
                // Login data and profile data travel as two JSON strings in one call, login first.
                int? userId = HS.Worker_AddOneUser(null, JsonConvert.SerializeObject(loginUser), JsonConvert.SerializeObject(baseUser));
                return userId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        /// <returns></returns>
        public int? Worker_UpdateOneUser(g_yonghu loginUser, g_yonghu_xinxi baseUser)
        {
            try
            {
                // Same two payloads as the add call, in the same order, routed to the update
                // method.
                int? userId = HS.Worker_UpdateOneUser(null, JsonConvert.SerializeObject(loginUser), JsonConvert.SerializeObject(baseUser));
                return userId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 删除一个用户
        /// </summary>
        /// <returns></returns>
        public int? Worker_DeleteOneUser(int userId)
        {
            try
            {
                // Only the user id is sent, paired with the static hotelId.
                int? mid = HS.Worker_DeleteOneUser(null, hotelId, userId);
                return mid;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 删除一个部门
        /// </summary>
        /// <returns></returns>
        public int Worker_DeleteOneDepartment(int hotelid, string bm_id, string zw_id)
        {
            try
            {
                // The hotel id comes from the caller, and bm_id and zw_id are strings passed
                // through untouched, with no leading null.
                int mid = HS.Worker_DeleteOneDepartment(hotelid, bm_id, zw_id);
                return mid;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 重置用户密码
        /// </summary>
        /// <returns></returns>
        public int Worker_ModifyPWd(int id, string pwd, int hotelId)
        {
            try
            {
                // The hotelId parameter hides the static field, so the caller's hotel id is used;
                // the id and password are passed as given.
                return HS.Worker_ModifyPWd(id, pwd, hotelId);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        #endregion

        #region 2015-09-16修改代码 开始

        /// <summary>
        /// 获取所有的补偿
        /// </summary>
        /// <returns></returns>
        public List<CompensationModelOnlyName> Compensation_GetAllCompensationOnlyName()
        {
            List<CompensationModelOnlyName> lis = new List<CompensationModelOnlyName>();
            try
            {
                // Compensation names are read from the service with the static hotelId; "[]" or
                // shorter gives null.
                string str = HS.Compensation_GetAllCompensationOnlyName(null, hotelId);
                if (str != null && str.Length > 2)
                {
                    lis = (List<CompensationModelOnlyName>)JsonConvert.DeserializeObject(str, typeof(List<CompensationModelOnlyName>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }

        }
        /// <summary>
        /// 增加补偿
        /// </summary>
        /// <returns></returns>
        public int? AddOneCompensation(g_peichangpin model)
        {
            try
            {
                // The nullable reply is returned as given; -1 on exception.
                int? departmentId = HS.AddOneCompensation(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改补偿信息
        /// </summary>
        /// <returns></returns>
        public int? ModifyOneCompensation(g_peichangpin model)
        {
            try
            {
                // The full compensation model is sent as JSON; -1 when the call throws.
                int? departmentId = HS.ModifyOneCompensation(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 获取ota，允许异常
        /// </summary>
        /// <returns></returns>
        public List<g_fangjian_gongying> OTA_GetAll(bool isHeartBeat)
        {
            List<g_fangjian_gongying> lis = new List<g_fangjian_gongying>();
            // Both conditions must hold for the cache: isHeartBeat true and a non-empty
            // ListData.g_fangjian_gongyings. If either fails the service is asked. Example:
            // isHeartBeat false with a full cache still calls the service.
            if (isHeartBeat == true && ListData.g_fangjian_gongyings != null && ListData.g_fangjian_gongyings.Count > 0)
            {
                lis = ListData.g_fangjian_gongyings;
                lis = (List<g_fangjian_gongying>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_fangjian_gongying>));
                return lis;
            }
            else
            {
                try
                {
                    string str = HS.OTA_GetAll(null, hotelId);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_fangjian_gongying>)JsonConvert.DeserializeObject(str, typeof(List<g_fangjian_gongying>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 获取OTA中的FFYF_nianyue的最大值
        /// </summary>
        /// <param name="hotelId"></param>
        /// <param name="gys_id"></param>
        /// <returns></returns>
        public string OTA_GetMaxMonth(int hotelId, int gys_id)
        {
            try
            {
                // The service's string is returned unchanged, so its format is whatever the
                // service sends; null is returned when the call throws.
                return HS.OTA_GetMaxMonth(hotelId, gys_id);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 根据字符串from 查询酒店 ota中的数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_fangjian_gongying> OTA_GetAllWhere(string strWhere)
        {
            List<g_fangjian_gongying> lis = new List<g_fangjian_gongying>();
            try
            {
                // Only strWhere is sent, with neither a hotel id nor a leading null.
                string str = HS.OTA_GetAllWhere(strWhere);
                if (str != null && str.Length > 2)
                {
                    lis = (List<g_fangjian_gongying>)JsonConvert.DeserializeObject(str, typeof(List<g_fangjian_gongying>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 获取Department
        /// </summary>
        /// <returns></returns>
        public List<g_danwei> Department_GetAll(bool isHeartBeat)
        {
            List<g_danwei> lis = new List<g_danwei>();
            if (isHeartBeat == true)
            {
                // With isHeartBeat true and a non-empty ListData.g_danweis, the cache answers as a
                // JSON copy; an empty cache falls back to the service.
                if (ListData.g_danweis != null && ListData.g_danweis.Count > 0)
                {
                    lis = ListData.g_danweis;
                    lis = (List<g_danwei>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_danwei>));
                    return lis;
                }
                else
                {
                    try
                    {
                        string str = HS.Department_GetAll(null, hotelId);
                        if (str != null && str.Length > 2)
                        {
                            lis = (List<g_danwei>)JsonConvert.DeserializeObject(str, typeof(List<g_danwei>));
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // isHeartBeat false always reaches the service, with the static hotelId.
                    string str = HS.Department_GetAll(null, hotelId);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_danwei>)JsonConvert.DeserializeObject(str, typeof(List<g_danwei>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }
        /// <summary>
        /// 添加来源
        /// </summary>
        /// <returns></returns>
        public int? OTA_AddOneOTA(g_fangjian_gongying model)
        {
            try
            {
                int? id = HS.OTA_AddOneOTA(null, JsonConvert.SerializeObject(model));
                return id;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 一次添加多条OTA
        /// </summary>
        /// <param name="lisAdd"></param>
        /// <param name="lisModify"></param>
        /// <returns></returns>
        public int OTA_AddMulitOTA(List<g_fangjian_gongying> lisAdd, List<g_fangjian_gongying> lisModify)
        {
            if (lisAdd == null)
            {
                // Null lists are replaced by empty ones so each payload is serialized as "[]"
                // instead of "null"; the service thus always gets two JSON arrays, additions
                // first.
                lisAdd = new List<g_fangjian_gongying>();
            }
            if (lisModify == null)
            {
                lisModify = new List<g_fangjian_gongying>();
            }
            try
            {
                // Both arrays go out in one call; the integer reply is returned as is, -1 on
                // exception.
                int result = HS.OTA_AddMulitOTA(null, JsonConvert.SerializeObject(lisAdd), JsonConvert.SerializeObject(lisModify));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 添加来源
        /// </summary>
        /// <returns></returns>
        public int? Department_AddOneDepartment(g_danwei model)
        {
            try
            {
                // The model is sent as one JSON object; the nullable reply passes through, -1
                // after an exception.
                int? departmentId = HS.Department_AddOneDepartment(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 修改来源
        /// </summary>
        /// <returns></returns>
        public int? OTA_UpdateOneOTA(g_fangjian_gongying model)
        {
            try
            {
                // The full OTA model is sent; whatever the update call returns is handed back.
                int? departmentId = HS.OTA_UpdateOneOTA(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改单位部门
        /// </summary>
        /// <returns></returns>
        public int? Department_UpdateOneDepartment(g_danwei model)
        {
            try
            {
                // The full department model is sent; -1 marks a thrown call.
                int? departmentId = HS.Department_UpdateOneDepartment(null, JsonConvert.SerializeObject(model));
                return departmentId;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 获取全部的来源价格
        /// </summary>
        /// <param name="OTAid"></param>
        /// <returns></returns>
        public List<g_fangjianjiage> OTA_GetAllPrice(int OTAid, bool isHeartBeat)
        {
            List<g_fangjianjiage> lis = new List<g_fangjianjiage>();
            if (isHeartBeat == true)
            {
                if (ListData.g_fangjianjiages != null && ListData.g_fangjianjiages.Count > 0)
                {
                    // Cached prices are narrowed to rows whose GYS_ID equals OTAid and copied
                    // through JSON. The cache path returns dates as stored, without the local-time
                    // conversion applied after a service call.
                    lis = ListData.g_fangjianjiages.Where(jj => jj.GYS_ID == OTAid).ToList();
                    if (lis != null)
                        lis = (List<g_fangjianjiage>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_fangjianjiage>));
                    return lis;
                }
                else
                {
                    try
                    {
                        string str = HS.OTA_GetAllPrice(null, hotelId, OTAid);
                        if (str != null && str.Length > 2)
                        {
                            lis = (List<g_fangjianjiage>)JsonConvert.DeserializeObject(str, typeof(List<g_fangjianjiage>));
                            // Each row from the service is adjusted: FJJG_NianYue is reassigned
                            // from its ToString() result and FJJG_XiuGaiRiQi goes through
                            // ToLocalTime. A row whose FJJG_XiuGaiRiQi is null makes .Value throw,
                            // which ends in the catch and returns null for the whole list.
                            foreach (var jj in lis)
                            {
                                jj.FJJG_NianYue = jj.FJJG_NianYue.ToString();
                                // ToLocalTime shifts values whose Kind is Utc or Unspecified and
                                // leaves Local ones alone. Example: 02:00 UTC on a machine at
                                // UTC+8 becomes 10:00.
                                jj.FJJG_XiuGaiRiQi = jj.FJJG_XiuGaiRiQi.Value.ToLocalTime();
                            }
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // With isHeartBeat false the service is asked even when the cache has rows,
                    // and the same per-row adjustment follows.
                    string str = HS.OTA_GetAllPrice(null, hotelId, OTAid);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_fangjianjiage>)JsonConvert.DeserializeObject(str, typeof(List<g_fangjianjiage>));
                        foreach (var jj in lis)
                        {
                            jj.FJJG_NianYue = jj.FJJG_NianYue.ToString();
                            jj.FJJG_XiuGaiRiQi = jj.FJJG_XiuGaiRiQi.Value.ToLocalTime();
                        }
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 获取本地的OTA Prices
        /// </summary>
        /// <returns></returns>
        public List<g_fangjianjiage> OTA_GetAllPrice()
        {
            List<g_fangjianjiage> lis = new List<g_fangjianjiage>();
            if (ListData.g_fangjianjiages != null && ListData.g_fangjianjiages.Count > 0)
            {
                // This overload returns every cached price row, not filtered by OTA id, as a JSON
                // copy.
                lis = ListData.g_fangjianjiages;
                if (lis != null)
                    lis = (List<g_fangjianjiage>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_fangjianjiage>));
                return lis;
            }
            else
            {
                try
                {
                    // The fallback fetches all prices for the static hotelId through a different
                    // service method than the filtered overload.
                    string str = HS.OTA_GetPrices(null, hotelId);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_fangjianjiage>)JsonConvert.DeserializeObject(str, typeof(List<g_fangjianjiage>));
                        foreach (var jj in lis)
                        {
                            jj.FJJG_NianYue = jj.FJJG_NianYue.ToString();
                            jj.FJJG_XiuGaiRiQi = jj.FJJG_XiuGaiRiQi.Value.ToLocalTime();
                        }
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 获取部门价格
        /// </summary>
        /// <param name="OTAid"></param>
        /// <returns></returns>
        public List<g_danwei_price> Department_GetAllPrice(int OTAid, bool isHeartBeat)
        {
            List<g_danwei_price> lis = new List<g_danwei_price>();
            if (isHeartBeat == true)
            {
                if (ListData.g_danwei_prices != null && ListData.g_danwei_prices.Count > 0)
                {
                    // Cached department prices are narrowed to rows whose g_danwei_Id equals OTAid
                    // and copied through JSON, with no date conversion.
                    lis = ListData.g_danwei_prices.Where(dwp => dwp.g_danwei_Id == OTAid).ToList();
                    if (lis != null)
                        lis = (List<g_danwei_price>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_danwei_price>));
                    return lis;
                }
                else
                {
                    try
                    {
                        string str = HS.Department_GetAllPrice(null, hotelId, OTAid);
                        if (str != null && str.Length > 2)
                        {
                            lis = (List<g_danwei_price>)JsonConvert.DeserializeObject(str, typeof(List<g_danwei_price>));
                            // Same per-row adjustment as for OTA prices, but on FFJG_nianyue; a
                            // null FJJG_XiuGaiRiQi again throws and turns the whole result into
                            // null.
                            foreach (var jj in lis)
                            {
                                jj.FFJG_nianyue = jj.FFJG_nianyue.ToString();
                                jj.FJJG_XiuGaiRiQi = jj.FJJG_XiuGaiRiQi.Value.ToLocalTime();
                            }
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // isHeartBeat false always asks the service, filtered by the static hotelId
                    // and OTAid.
                    string str = HS.Department_GetAllPrice(null, hotelId, OTAid);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_danwei_price>)JsonConvert.DeserializeObject(str, typeof(List<g_danwei_price>));
                        foreach (var jj in lis)
                        {
                            jj.FFJG_nianyue = jj.FFJG_nianyue.ToString();
                            jj.FJJG_XiuGaiRiQi = jj.FJJG_XiuGaiRiQi.Value.ToLocalTime();
                        }
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }


        /// <summary>
        /// 酒店所有的部门价格接口
        /// </summary>
        /// <returns></returns>
        public List<g_danwei_price> Department_GetAllPrice()
        {
            List<g_danwei_price> lis = new List<g_danwei_price>();
            if (ListData.g_danwei_prices != null && ListData.g_danwei_prices.Count > 0)
            {
                // The whole cached department price list is returned as a JSON copy, with no id
                // filter and no date conversion.
                lis = ListData.g_danwei_prices;
                if (lis != null)
                    lis = (List<g_danwei_price>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_danwei_price>));
                return lis;
            }
            else
            {
                try
                {
                    // The fallback asks for all department prices of the static hotelId and
                    // converts dates the same way.
                    string str = HS.Department_GetPrice(null, hotelId);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_danwei_price>)JsonConvert.DeserializeObject(str, typeof(List<g_danwei_price>));
                        foreach (var jj in lis)
                        {
                            jj.FFJG_nianyue = jj.FFJG_nianyue.ToString();
                            jj.FJJG_XiuGaiRiQi = jj.FJJG_XiuGaiRiQi.Value.ToLocalTime();
                        }
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 添加价格
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int? OTA_AddOneOTAPrice(g_fangjianjiage model)
        {
            try
            {
                // The price model is sent as JSON; the nullable id passes through, -1 on
                // exception.
                int? id = HS.OTA_AddOneOTAPrice(null, JsonConvert.SerializeObject(model));
                return id;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 添加部门价格
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int? Department_AddOneDepartmentPrice(g_danwei_price model)
        {
            try
            {
                // The department price model is sent as JSON; -1 after a thrown call.
                int? id = HS.Department_AddOneDepartmentPrice(null, JsonConvert.SerializeObject(model));
                return id;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 修改价格
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int? OTA_UpdateOneOTAPrice(g_fangjianjiage model)
        {
            try
            {
                // Full price model as JSON to the update call; the reply is returned as is.
                int? id = HS.OTA_UpdateOneOTAPrice(null, JsonConvert.SerializeObject(model));
                return id;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 修改部门价格
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int? Department_UpdateOneDepartmentPrice(g_danwei_price model)
        {
            try
            {
                // Full department price model as JSON; -1 marks an exception.
                int? id = HS.Department_UpdateOneDepartmentPrice(null, JsonConvert.SerializeObject(model));
                return id;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_gongyingshang> OTA_GetAllSecond(string strWhere, bool isHeartBeat)
        {
            List<g_gongyingshang> lis = new List<g_gongyingshang>();
            if (isHeartBeat == true)
            {
                if (ListData.g_gongyingshangs != null && ListData.g_gongyingshangs.Count > 0)
                {
                    // On the cached path the whole ListData.g_gongyingshangs list comes back as a
                    // JSON copy; strWhere reaches the service only on the other paths.
                    lis = ListData.g_gongyingshangs;
                    lis = (List<g_gongyingshang>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_gongyingshang>));
                    return lis;
                }
                else
                {
                    try
                    {
                        string str = HS.OTA_GetAllSecond(strWhere);
                        if (str != null && str.Length > 2)
                        {
                            lis = (List<g_gongyingshang>)JsonConvert.DeserializeObject(str, typeof(List<g_gongyingshang>));
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // isHeartBeat false sends strWhere straight to the service, with no hotel id
                    // or leading null.
                    string str = HS.OTA_GetAllSecond(strWhere);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_gongyingshang>)JsonConvert.DeserializeObject(str, typeof(List<g_gongyingshang>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// 根据供应商ID来修改二级供应商
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int OTA_UpdateSecond(g_gongyingshang model)
        {
            try
            {
                // The supplier model is the only argument; the integer reply comes back as is.
                int number = HS.OTA_UpdateSecond(JsonConvert.SerializeObject(model));
                return number;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 增加子供应商
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int OTA_AddSencond(g_gongyingshang model)
        {
            try
            {
                // Same single-argument call shape as the update, routed to the add method.
                int number = HS.OTA_AddSencond(JsonConvert.SerializeObject(model));
                return number;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// 获取所有的预约来源
        /// </summary>
        /// <param name="isHb"></param>
        /// <returns></returns>
        public List<g_yuding_laiyuan> OrderFrom_GetAll(bool isHb)
        {
            List<g_yuding_laiyuan> lis = new List<g_yuding_laiyuan>();
            if (isHb == true)
            {
                if (ListData.g_yuding_laiyuans != null && ListData.g_yuding_laiyuans.Count > 0)
                {
                    // With isHb true and a non-empty ListData.g_yuding_laiyuans, the cache answers
                    // as a JSON copy; otherwise the service is asked.
                    lis = ListData.g_yuding_laiyuans;
                    if (lis != null)
                        lis = (List<g_yuding_laiyuan>)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(lis), typeof(List<g_yuding_laiyuan>));
                    return lis;
                }
                else
                {
                    try
                    {
                        string str = HS.OrderFrom_GetAll(null, hotelId);
                        if (str != null && str.Length > 2)
                        {
                            lis = (List<g_yuding_laiyuan>)JsonConvert.DeserializeObject(str, typeof(List<g_yuding_laiyuan>));
                            return lis;
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // isHb false always calls the service with the static hotelId.
                    string str = HS.OrderFrom_GetAll(null, hotelId);
                    if (str != null && str.Length > 2)
                    {
                        lis = (List<g_yuding_laiyuan>)JsonConvert.DeserializeObject(str, typeof(List<g_yuding_laiyuan>));
                        return lis;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    return null;
                }
            }

        }

        /// <summary>
        /// Adds one booking source by sending the model as JSON; returns the service's integer, or
        /// -1 when the call throws.
        /// </summary>
        public int OrderFrom_AddOne(g_yuding_laiyuan model)
        {
            try
            {
                int result = HS.OrderFrom_AddOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改一个预约来源
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int OrderFrom_UpdateOne(g_yuding_laiyuan model)
        {
            try
            {
                // The full model is sent to the update call; -1 after an exception.
                int result = HS.OrderFrom_UpdateOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 获取房间价格类型列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_fangjia_leixing> PT_GetPriceType(string strWhere)
        {
            List<g_fangjia_leixing> lis = new List<g_fangjia_leixing>();
            try
            {
                // strWhere goes to the service unchanged; a reply of two characters or fewer gives
                // null.
                string str = HS.PT_GetPriceType(null, strWhere);
                if (str != null && str.Length > 2)
                {
                    lis = (List<g_fangjia_leixing>)JsonConvert.DeserializeObject(str, typeof(List<g_fangjia_leixing>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 添加一个价格方案
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int PT_AddPriceType(g_fangjia_leixing model)
        {
            try
            {
                // The price-type model is sent as JSON; the integer reply is handed back.
                int result = HS.PT_AddPriceType(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改价格方案
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int PT_ModiyPriceType(g_fangjia_leixing model)
        {
            try
            {
                // Same call shape as the add, routed to the modify method.
                int result = HS.PT_ModiyPriceType(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// Takes the hotel id from the caller rather than the static field, together with fjlx_id;
        /// returns the service's integer, -1 after an exception.
        /// </summary>
        public int PT_SetDefaultPriceType(int hotelid, int fjlx_id)
        {
            try
            {
                int result = HS.PT_SetDefaultPriceType(null, hotelid, fjlx_id);
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }

        }


        /// <summary>
        /// 获取省市地区
        /// </summary>
        /// <returns></returns>
        public List<tm_location> TM_GetLocationAll()
        {
            List<tm_location> lis = new List<tm_location>();
            try
            {
                // Locations are requested with no hotel id; "[]" or shorter gives null.
                string locationStr = HS.TM_GetLocationAll(null);
                if (locationStr != null && locationStr.Length > 2)
                {
                    lis = (List<tm_location>)JsonConvert.DeserializeObject(locationStr, typeof(List<tm_location>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        #endregion

        #region 2014-09-17 ywy设置

        /// <summary>
        /// 获取全部的业务员
        /// </summary>
        /// <param name="strWhere">ywy_name:业务员姓名</param>
        /// <returns>查询到的业务员的相关信息</returns>
        public List<g_yewuyuan> YWY_GetAllYeWuYuan(string strWhere)
        {
            List<g_yewuyuan> lis = new List<g_yewuyuan>();
            try
            {
                // strWhere is passed through unchanged; a short reply gives null.
                string str = HS.YWY_GetAllYeWuYuan(null, strWhere);
                if (str != null && str.Length > 2)
                {
                    lis = (List<g_yewuyuan>)JsonConvert.DeserializeObject(str, typeof(List<g_yewuyuan>));
                    return lis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 添加业务员的页面方法
        /// </summary>
        /// <param name="lis">业务员列表</param>
        /// <returns>业务员表(g_yewuyuan)添加的业务员的信息的主键</returns>
        public int YWY_AddYeWuYuan(List<g_yewuyuan> lis)
        {
            try
            {
                // The list goes out as one JSON array without a leading null or hotel id; the
                // integer reply is returned unchanged.
                int result = HS.YWY_AddYeWuYuan(JsonConvert.SerializeObject(lis));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// Same call shape as YWY_AddYeWuYuan but routed to the modify method; -1 after an
        /// exception.
        /// </summary>
        public int YWY_ModifyYeWuYuan(List<g_yewuyuan> lis)
        {
            try
            {
                int result = HS.YWY_ModifyYeWuYuan(JsonConvert.SerializeObject(lis));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        #region 2. 酒店登陆接口
        /// <summary>
        /// 酒店用户登录验证接口
        /// </summary>
        /// <param name="YHJD_ID">酒店Id</param>
        /// <param name="YHJD_MingCheng">酒店登陆名</param>
        /// <param name="HYJD_MiMa">酒店登陆密码</param>
        /// <returns>true登录，false未登录</returns>
        public g_yonghu_jiudian hotelCheckLogin(int YHJD_ID, string YHJD_MingCheng, string HYJD_MiMa)
        {
            string loginResModelStr = "";
            try
            {
                // Hotel id, login name and password are sent as separate plain arguments.
                loginResModelStr = HS.hotelCheckLogin(YHJD_ID, YHJD_MingCheng, HYJD_MiMa);

            }
            catch
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            // Only an exactly empty reply counts as a failed login here; a null or whitespace
            // reply is passed on to DataHelper.JSONToObject.
            if (loginResModelStr == "")
            {
                return null;
            }
            return DataHelper.JSONToObject<g_yonghu_jiudian>(loginResModelStr);
        }
        #endregion
        #region 3. 酒店员工登陆接口

        /// <summary>
        /// 酒店员工登陆接口
        /// </summary>
        /// <param name="JD_ID">酒店Id</param>
        /// <param name="HY_DengLuMingCheng">登录账号的姓名</param>
        /// <param name="HY_DengLuMiMa">登录账号的密码</param>
        /// <returns>g_yonghu</returns>
        public g_yonghu yonghuLogin(int JD_ID, string HY_DengLuMingCheng, string HY_DengLuMiMa)
        {
            try
            {
                string result = HS.yonghuLogin(JD_ID, HY_DengLuMingCheng, HY_DengLuMiMa);
                // Null, empty and whitespace-only replies all give null, as does an exception; any
                // other reply goes to DataHelper.JSONToObject inside the try, so if that throws
                // the catch handles it too.
                if (string.IsNullOrEmpty(result) || string.IsNullOrWhiteSpace(result))
                {
                    return null;
                }
                return DataHelper.JSONToObject<g_yonghu>(result);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 获取ebooking酒店ID
        /// </summary>
        /// <param name="pms_hotel_id">PMS酒店ID</param>
        /// <returns></returns>
        public long GetEbookingHotelID(int pms_hotel_id)
        {
            try
            {
                // The PMS hotel id is passed through; -1 after an exception, widened to long.
                return HS.GetEbookingHotelID(pms_hotel_id);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        public HotelSetDTO getHotelSetDTO(string verify, int hotelid)
        {
            try
            {
                // verify and hotelid pass through, and the reply goes to DataHelper.JSONToObject
                // with no null or length test here.
                string result = HS.getHotelSetDTO(verify, hotelid);
                HotelSetDTO ret = DataHelper.JSONToObject<HotelSetDTO>(result);
                return ret;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 优化第一次加载
        /// </summary>
        /// <param name="verify"></param>
        /// <param name="hotelid"></param>
        /// <returns></returns>
        public HotelSetDTO getHotelSetDTOCompress(string verify, int hotelid)
        {
            try
            {
                string result = HS.getHotelSetDTOCompress(verify, hotelid);
                // The reply is first run through ZipHelper.Decompress, then deserialized; an
                // exception in the call or either step gives null.
                string result2 = ZipHelper.Decompress(result);
                HotelSetDTO ret = DataHelper.JSONToObject<HotelSetDTO>(result2);
                return ret;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }

        }

        /// <summary>
        /// 添加床型
        /// </summary>
        /// <param name="verify"></param>
        /// <param name="hotelid"></param>
        /// <param name="name"></param>
        /// <param name="guige"></param>
        /// <returns></returns>
        public bool AddBedType(string verify, int hotelid, string name, string guige)
        {
            try
            {
                // Returns the service's bool; false also comes back when the call throws, so false
                // alone does not say which happened.
                var stsuts = HS.AddBedType(verify, hotelid, name, guige);
                return stsuts;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return false;
            }

        }
        /// <summary>
        /// 找到所有的床型
        /// </summary>
        /// <param name="verify"></param>
        /// <param name="hotelid"></param>
        /// <returns></returns>
        public List<g_chuangxing> BedTypelist(string verify, int hotelid, bool bl)
        {
            try
            {
                if (bl == true)
                {
                    // When bl is true the cached ListData.g_chuangxings list itself is returned,
                    // with no copy and no null or empty test, so the caller may get null or an
                    // empty list and shares the list object with the cache.
                    return ListData.g_chuangxings;
                }
                string result = HS.BedTypelist(verify, hotelid);
                // Only an exactly empty reply gives null; a null reply is not equal to "" and goes
                // on to DataHelper.JSONToObject.
                if (result != "")

                {
                    return DataHelper.JSONToObject<List<g_chuangxing>>(result);
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// 修改房间微信订单发货信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int WX_GoodsSendModify(wx_goodsend model)
        {
            try
            {
                int result2 = 0;
                // The starting 0 is replaced by the service's reply; a thrown call returns -1 from
                // the catch.
                result2 = HS.WX_GoodsSendModify(null, JsonConvert.SerializeObject(model));
                return result2;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改微信订单付款信息
        /// </summary>
        /// <param name="model">改变后的付款信息</param>
        /// <returns></returns>
        public int WX_GoodsPayModify(wx_goodspay model)
        {
            try
            {
                int result2 = 0;
                // The payment model is sent as JSON; the reply is returned as is.
                result2 = HS.WX_GoodsPayModify(null, JsonConvert.SerializeObject(model));
                return result2;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 轮询
        /// </summary>
        /// <param name="verify"></param>
        /// <param name="hotelid"></param>
        /// <returns></returns>
        public List<heartbeat> getheartbeat(string verify, int hotelid)
        {
            try
            {
                // The raw reply goes straight to DataHelper.JSONToObject as a list of heartbeat
                // entries, with no cache and no length test.
                string result = HS.getheartbeat(verify, hotelid);
                return DataHelper.JSONToObject<List<heartbeat>>(result);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 轮询二接口
        /// </summary>
        /// <param name="verify"></param>
        /// <param name="hotelid"></param>
        /// <param name="jsontbname"></param>
        /// <param name="jsonnum"></param>
        /// <returns></returns>
        public ListData2 getdata(string verify, int hotelid, string jsontbname, string jsonnum)
        {
            try
            {
                // jsontbname and jsonnum are passed as strings unchanged; the reply is read into
                // one ListData2 object.
                string result = HS.getdata(verify, hotelid, jsontbname, jsonnum);
                var list2 = DataHelper.JSONToObject<ListData2>(result);
                return list2;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }

        }
        //新加的接口
        public bool fixbedtype(string verify, int hotelid, string btname, string guige, int shifouyouxiao, int cx_id)
        {
            try
            {
                // Sends the bed-type fields plus cx_id as plain arguments, with shifouyouxiao as
                // an int; the bool reply comes back, false also after an exception.
                return HS.fixbedtype(verify, hotelid, btname, guige, shifouyouxiao, cx_id);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return false;
            }

        }
    }

}
