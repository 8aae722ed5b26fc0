/*
 * Wraps two SOAP web-service proxies, one for the Main service and one for Hotel_set, behind
 * methods that send JSON strings and turn JSON replies into model lists, DataTables or ints.
 * Several read methods first look in the shared hotel.Model.ListData caches and return a JSON
 * round-trip copy, calling the service only when that cache is null or empty. Every call through
 * the two proxies sits in a try whose catch clears WebService_URLHelper.isComparedUrlSpeed and
 * returns a fallback value, so callers can only tell a failure from that value. The inventory sync
 * method queues work on a thread-pool thread that builds per-day availability strings from the
 * cached reservations, charges and room states and sends them to both services in turn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace BLL
{
    public class MainBLL
    {
        /// <summary>
        /// Static, so it is shared by all instances; the room, room-state and color readers pass it
        /// as the hotel id, while other methods take the hotel id as a parameter.
        /// </summary>
        public static int hotelId = 222;
        #region 成员
        /// <summary>
        /// Proxy for the Hotel_set service; its Url is set in the constructor, and it is used by
        /// GetRoomColor and the second sync step of Main_SynFangYuan_PMS_Universal.
        /// </summary>
        private BLL.Hotel_set_Server.Hotel_set HS;
        /// <summary>
        /// Proxy for the Main service; almost every method here goes through it, so it must have
        /// its Url set by the constructor before any call.
        /// </summary>
        private BLL.Main_server.Main ma = null;
        #endregion

        #region 构造
        /// <summary>
        /// Each instance builds its own pair of proxies and asks WebService_URLHelper for a URL for
        /// each .asmx name, so constructing one may cost whatever that lookup costs.
        /// </summary>
        public MainBLL()
        {
            ma = new BLL.Main_server.Main();
            WebService_URLHelper HttpHlper = new WebService_URLHelper();
            ma.Url = HttpHlper.WB_GetSpeedestUrl("Main.asmx");
            HS = new Hotel_set_Server.Hotel_set();
            HS.Url = HttpHlper.WB_GetSpeedestUrl("Hotel_set.asmx");
        }
        #endregion

        #region 左侧菜单颜色多线程(已废弃)
        /// <summary>
        /// Returns the settings whose XTSZ_MuBiaoChuangTi equals destinationFrm, from the cache
        /// when the cache has any rows and from Hotel_set otherwise. A non-empty cache with no
        /// match yields an empty list, not a service call.
        /// </summary>
        public List<hotel.Model.g_xitong_shezhi> GetRoomColor(string destinationFrm)
        {
            List<hotel.Model.g_xitong_shezhi> lisResult = new List<hotel.Model.g_xitong_shezhi>();
            if (hotel.Model.ListData.g_xitong_shezhi != null && hotel.Model.ListData.g_xitong_shezhi.Count > 0)
            {
               lisResult = hotel.Model.ListData.g_xitong_shezhi.Where(ssm => ssm.XTSZ_MuBiaoChuangTi == destinationFrm).ToList();

                // The JSON round trip gives the caller new objects, so edits to the result do not
                // change the shared cache entries.
                if (lisResult != null && lisResult.Count > 0)
                    lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(lisResult), typeof(List<hotel.Model.g_xitong_shezhi>)) as List<hotel.Model.g_xitong_shezhi>;
                return lisResult;
            }
            else
            {
                try
                {
                    // Unlike the other service readers, this passes destinationFrm to the service
                    // so the filtering is done remotely.
                    string rtn = HS.HotelBaseSet_GetAllHotelIdData(null,MainBLL.hotelId,destinationFrm);
                    // A reply of two characters or fewer, such as "[]", counts as no data and
                    // gives null rather than an empty list.
                    if (rtn == null || rtn.Length <= 2)
                        return null;
                    lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_xitong_shezhi>)) as List<hotel.Model.g_xitong_shezhi>;
                    return lisResult;
                }
                catch (Exception)
                {
                    // On failure the result is a one-element list whose XTSZ_ID is -1, so callers
                    // must distinguish this marker from null (empty reply) and from real rows.
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    hotel.Model.g_xitong_shezhi mm = new hotel.Model.g_xitong_shezhi();
                    mm.XTSZ_ID = -1;
                    lisResult.Add(mm);
                    return lisResult;
                }
            }
        }
        #endregion
        #region 获取所有房态状态(在view里使用地方多)
        /// <summary>
        /// 快速获取房态的状态对象
        /// </summary>
        /// <returns></returns>
        public List<hotel.Model.g_fangjian_zhuangtai> Main_GetAllRoomStateTable()
        {
            // A cached non-empty list is deep-copied through JSON and returned; only a null or
            // empty cache triggers the service call below.
            if (hotel.Model.ListData.g_fangjian_zhuangtais != null && hotel.Model.ListData.g_fangjian_zhuangtais.Count != 0)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(hotel.Model.ListData.g_fangjian_zhuangtais), typeof(List<hotel.Model.g_fangjian_zhuangtai>)) as List<hotel.Model.g_fangjian_zhuangtai>;
            }
            else
            {
                List<hotel.Model.g_fangjian_zhuangtai> lisResult = new List<hotel.Model.g_fangjian_zhuangtai>();
                try
                {
                    string rtn = ma.Main_GetAllRoomStateTable(null, MainBLL.hotelId);
                    // Length > 2 treats "[]" (length 2) and null as no data, which returns null.
                    if (rtn != null && rtn.Length > 2)
                    {
                        lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_fangjian_zhuangtai>)) as List<hotel.Model.g_fangjian_zhuangtai>;
                        return lisResult;
                    }
                    return null;
                }
                catch (Exception)
                {
                    // Failure returns a single g_fangjian_zhuangtai with FJZT_ID set to -1 as a
                    // marker, not null.
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    hotel.Model.g_fangjian_zhuangtai mm = new hotel.Model.g_fangjian_zhuangtai();
                    mm.FJZT_ID = -1;
                    lisResult.Add(mm);
                    return lisResult;
                }
            }
        }
        #endregion
        /// <summary>
        /// 次方法用于设置区域，快速返回房态状态对象，不做心跳回滚等处理
        /// </summary>
        public List<hotel.Model.g_fangjian_zhuangtai> Main_GetAllRoomStateTable_noHeartBeat()
        {
            // Always goes to the service and never reads the ListData cache, so the result
            // reflects the server even when the cache is populated.
            List<hotel.Model.g_fangjian_zhuangtai> lisResult = new List<hotel.Model.g_fangjian_zhuangtai>();
            try
            {
                string rtn = ma.Main_GetAllRoomStateTable(null, MainBLL.hotelId);
                if (rtn != null && rtn.Length > 2)
                {
                    lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_fangjian_zhuangtai>)) as List<hotel.Model.g_fangjian_zhuangtai>;
                    return lisResult;
                }
                return null;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                hotel.Model.g_fangjian_zhuangtai mm = new hotel.Model.g_fangjian_zhuangtai();
                mm.FJZT_ID = -1;
                lisResult.Add(mm);
                return lisResult;
            }
        }
        #region 获取房间集合(在view里使用地方多，Main_GetAllRoom_noHeartBeat)
        /// <summary>
        /// Same cache-first pattern as Main_GetAllRoomStateTable, for g_fangjian: a deep copy of a
        /// non-empty cache, else the service, null for an empty reply and a FJ_ID -1 marker on
        /// failure.
        /// </summary>
        public List<hotel.Model.g_fangjian> Main_GetAllRoom()
        {
            if (hotel.Model.ListData.g_fangjians != null && hotel.Model.ListData.g_fangjians.Count != 0)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(hotel.Model.ListData.g_fangjians), typeof(List<hotel.Model.g_fangjian>)) as List<hotel.Model.g_fangjian>;
            }
            else
            {
                List<hotel.Model.g_fangjian> lisResult = new List<hotel.Model.g_fangjian>();
                try
                {
                    string rtn = ma.Main_GetAllRoom(null, MainBLL.hotelId);
                    if (rtn != null && rtn.Length > 2)
                    {
                        lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_fangjian>)) as List<hotel.Model.g_fangjian>;
                        return lisResult;
                    }
                    return null;
                }
                catch (Exception)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                    hotel.Model.g_fangjian mm = new hotel.Model.g_fangjian();
                    mm.FJ_ID = -1;
                    lisResult.Add(mm);
                    return lisResult;
                }
            }
        }
        /// <summary>
        /// 此方法用于设置区域里国快速返回房间集合，不做心跳回滚等其他处理
        /// </summary>
        public List<hotel.Model.g_fangjian> Main_GetAllRoom_noHeartBeat()
        {
            // Always queries the service, ignoring the ListData cache; return values follow
            // Main_GetAllRoom's fallback branch.
            List<hotel.Model.g_fangjian> lisResult = new List<hotel.Model.g_fangjian>();
            try
            {
                string rtn = ma.Main_GetAllRoom(null, MainBLL.hotelId);
                if (rtn != null && rtn.Length > 2)
                {
                    lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_fangjian>)) as List<hotel.Model.g_fangjian>;
                    return lisResult;
                }
                return null;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                hotel.Model.g_fangjian mm = new hotel.Model.g_fangjian();
                mm.FJ_ID = -1;
                lisResult.Add(mm);
                return lisResult;
            }
        }
        #endregion
        #region 更新房态状态
        /// <param name="hotelid">默认为空</param>
        /// <param name="value">必填参数:要设置为的值代表项具体从工具找ID</param>
        /// <param name="RoomName">必填；[] 房间名称数组</param>
        public void UpsetRoomStutas(string hotelid, int value, string[] RoomName)
        {
            // Failures are swallowed after clearing the URL flag, so the caller has no way to know
            // whether the update reached the server.
            try
            {
                ma.UpsetRoomStutas(hotelid, value, RoomName);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
        }
        #endregion
        #region 检验，房态状态1分钟不重复请求方法（在view界面地方使用）
        /// <summary>
        /// Unlike the list readers, this hands the raw reply to Uitility.DataHelper.JSONToObject
        /// with no length check, and returns null on any exception.
        /// </summary>
        public List<hotel.Model.heartbeat> getheartversion(string verify, int hotelid)
        {
            try
            {
                string listStr = ma.getheartversion(verify, hotelid);

                return Uitility.DataHelper.JSONToObject<List<hotel.Model.heartbeat>>(listStr);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        #endregion

        #region 清除客房历史记录
        /// <summary>
        /// Any exception is swallowed after clearing the URL flag; nothing is returned to show
        /// success or failure.
        /// </summary>
        public void delhistory(int hotelid)
        {
            try
            {
                ma.delhistory(hotelid);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
        }
        #endregion

        #region 订单管理二维表结构

        /// <summary>
        /// Sends the list as one JSON string and returns the service's int result, or -1 when the
        /// call throws.
        /// </summary>
        public int Main_UpdateFangYuan(List<hotel.Model.Order_management.FangYuanDTO> lis, int hotelId)
        {
            try
            {
                return ma.Main_UpdateFangYuan(Newtonsoft.Json.JsonConvert.SerializeObject(lis), hotelId);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return -1;
        }

        #endregion

        #region 计算总的可定数量
        /// <summary>
        /// The int list is serialized to a JSON array, e.g. [3,5] for two ids, before sending; -1
        /// means the call threw.
        /// </summary>
        public int Main_UpdateFangYuan_Sum(List<int> lis, int hotelId)
        {
            try
            {
                return ma.Main_UpdateFangYuan_Sum(Newtonsoft.Json.JsonConvert.SerializeObject(lis), hotelId);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return -1;
        }
        #endregion


        #region 根据查询条件获取房源记录List<hotel.Model.g_fangyuan>

        /// <summary>
        /// strWhere is forwarded unchanged to the service. An empty reply gives an empty list and
        /// an exception gives null, the reverse of the room readers' conventions.
        /// </summary>
        public List<hotel.Model.g_fangyuan> Main_GetFangYuan(string strWhere)
        {
            List<hotel.Model.g_fangyuan> lisResult = new List<hotel.Model.g_fangyuan>();
            try
            {
                string rtn = ma.Main_GetFangYuan(strWhere);
                if (rtn != null && rtn.Length > 2)
                {
                    lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_fangyuan>)) as List<hotel.Model.g_fangyuan>;
                    return lisResult;
                }
                return lisResult;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        /// <summary>
        /// Both lists are sent as JSON arrays alongside hotelId; return values follow
        /// Main_GetFangYuan (empty list for a short reply, null on failure).
        /// </summary>
        public List<hotel.Model.g_fangyuan> Main_GetFangYuan_LostInsert(List<int> lisRoomTypeId, List<DateTime> lisDate, int hotelId)
        {
            List<hotel.Model.g_fangyuan> lisResult = new List<hotel.Model.g_fangyuan>();
            try
            {
                string rtn = ma.Main_GetFangYuan_LostInsert(Newtonsoft.Json.JsonConvert.SerializeObject(lisRoomTypeId), Newtonsoft.Json.JsonConvert.SerializeObject(lisDate), hotelId);
                if (rtn != null && rtn.Length > 2)
                {
                    lisResult = Newtonsoft.Json.JsonConvert.DeserializeObject(rtn, typeof(List<hotel.Model.g_fangyuan>)) as List<hotel.Model.g_fangyuan>;
                    return lisResult;
                }
                return lisResult;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }

        #endregion

        #region 添加或修改入住率

        public int Main_AddRuZhuLv(List<hotel.Model.b_ruzhulv> lis)
        {
            try
            {
                // A null or empty list returns -1 without calling the service, the same value a
                // failed call gives.
                if (lis == null || lis.Count <= 0)
                    return -1;
                return ma.Main_AddRuZhuLv(Newtonsoft.Json.JsonConvert.SerializeObject(lis));
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        #region 删除入住率

        public int Main_DeleRuZhuLv(string strWhere)
        {
            try
            {
                // IsNullOrWhiteSpace already covers the empty case; any blank or whitespace
                // strWhere returns -1 without reaching the service.
                if (string.IsNullOrEmpty(strWhere) || string.IsNullOrWhiteSpace(strWhere))
                    return -1;
                return ma.Main_DeleRuZhuLv(strWhere);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        /// <summary>
        /// Returns -1 immediately, and for a null or empty lisFXID does nothing else; otherwise the
        /// real work is queued to the thread pool and its outcome is never reported back to the
        /// caller.
        /// </summary>
        public int Main_SynFangYuan_PMS_Universal(List<int> lisFXID, int jd_id)
        {
            if (lisFXID == null || lisFXID.Count <= 0)
                return -1;
            System.Threading.ThreadPool.QueueUserWorkItem(ddd =>
            {
                // The work sleeps 8000 ms before it reads any of the caches, so it sees their
                // state after that pause, not at the time of the call.
                System.Threading.Thread.Sleep(8000);
                List<hotel.Model.a_yuding> lisYuding = new List<hotel.Model.a_yuding>();
                List<hotel.Model.a_zhangdan_fangfei> lisZhangDan = new List<hotel.Model.a_zhangdan_fangfei>();
                List<hotel.Model.g_fangjian_zhuangtai> lisZhuanTai = new List<hotel.Model.g_fangjian_zhuangtai>();
                List<hotel.Model.a_jiezhang> lisJieZhang = new List<hotel.Model.a_jiezhang>();
                List<hotel.Model.Order_management.FangYuanDTO> lisFangYuan = new List<hotel.Model.Order_management.FangYuanDTO>();
                Dictionary<int, int> di = new Dictionary<int, int>();

                // Builds the first day of this month and of the next four: on day 17, AddDays(1 -
                // 17) moves back to day 1, then AddMonths(0..4) gives five month starts.
                List<DateTime> lisTime = new List<DateTime>();
                for (int l = 0; l < 5; l++)
                {
                    lisTime.Add(DateTime.Now.Date.AddDays(1 - System.DateTime.Now.Day).AddMonths(l));
                }
                // Each cache is copied by a JSON round trip; a null cache serializes to "null" and
                // comes back null, which is why each list is null-checked before use.
                lisYuding = Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(hotel.Model.ListData.a_yudings), typeof(List<hotel.Model.a_yuding>)) as List<hotel.Model.a_yuding>;
                lisZhangDan = Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(hotel.Model.ListData.a_zhangdan_fangfeis), typeof(List<hotel.Model.a_zhangdan_fangfei>)) as List<hotel.Model.a_zhangdan_fangfei>;
                lisZhuanTai = Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(hotel.Model.ListData.g_fangjian_zhuangtais), typeof(List<hotel.Model.g_fangjian_zhuangtai>)) as List<hotel.Model.g_fangjian_zhuangtai>;
                lisJieZhang = Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(hotel.Model.ListData.a_jiezhangs), typeof(List<hotel.Model.a_jiezhang>)) as List<hotel.Model.a_jiezhang>;

                if (lisYuding != null && lisYuding.Count > 0)
                {
                    foreach (hotel.Model.a_yuding yd in lisYuding)
                    {
                        DateTime DRzTime = yd.YD_RuZhuShiJian;
                        DateTime DLdTime = yd.YD_LiDianShiJian;
                        // Only status 2 or 6 reservations add booked units from their detail JSON.
                        if (yd.YD_YuDingZT == 2 || yd.YD_YuDingZT == 6)//预定状态是预定或检入的订单取出来它们的预定详情
                        {
                            // Detail strings of six characters or fewer are skipped without
                            // parsing.
                            if (yd.YD_XiangQing != null && yd.YD_XiangQing.Length > 6)//Length > 6
                            {
                                List<hotel.Model.DTO.DTO_YD_XiangQing> lisQingDan = Newtonsoft.Json.JsonConvert.DeserializeObject(yd.YD_XiangQing, typeof(List<hotel.Model.DTO.DTO_YD_XiangQing>)) as List<hotel.Model.DTO.DTO_YD_XiangQing>;
                                if (lisQingDan == null)
                                {
                                    lisQingDan = new List<hotel.Model.DTO.DTO_YD_XiangQing>();
                                }
                                else
                                {
                                    foreach (hotel.Model.DTO.DTO_YD_XiangQing qd in lisQingDan)
                                    {
                                        // One FangYuanDTO is added per night from the check-in
                                        // date up to, but not including, the departure date:
                                        // check-in day 3 and departure day 5 add days 3 and 4,
                                        // each with count qd.Y minus qd.K for room type qd.F.
                                        for (DateTime d = DRzTime.Date; d < DLdTime.Date; d = d.AddDays(1))
                                        {
                                            hotel.Model.Order_management.FangYuanDTO dd = new hotel.Model.Order_management.FangYuanDTO();
                                            dd.RoomTypeId = qd.F;
                                            dd.TotalCount = qd.Y - qd.K;
                                            dd.Date = d;
                                            lisFangYuan.Add(dd);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Each room charge that passes the filters below adds one unit on its FFZD_DATE
                // for the room type of its room.
                if (lisZhangDan != null && lisZhangDan.Count > 0)
                {
                    foreach (hotel.Model.a_zhangdan_fangfei zdff in lisZhangDan)
                    {
                        if (!zdff.FFZD_ShiFouYouXiao || zdff.FFZD_ShiFouJieZhang)//未被免单且未结账
                            continue;
                        // The charge must match a current room state on both FJ_ID and KS_ID.
                        // Otherwise it is ignored, as it is when there are no room states.
                        if (lisZhuanTai == null || !lisZhuanTai.Exists(ssm => ssm.FJ_ID == zdff.FJ_ID && ssm.KS_ID == zdff.KS_ID))
                            continue;
                        // The settlement is matched by document number; when one exists with
                        // JZ_ZhuangTai other than 1 the charge is skipped, while no settlement at
                        // all lets it through.
                        hotel.Model.a_jiezhang jz = lisJieZhang == null ? null : lisJieZhang.Where(ssm => ssm.ZD_DanJuBianHao == zdff.ZD_DanJuBianHao).FirstOrDefault();
                        if (jz != null && jz.JZ_ZhuangTai != 1)//房间存在的结账才入库
                            continue;
                        // This reads the shared room cache directly, not a copy; a null cache finds
                        // no room.
                        hotel.Model.g_fangjian fj = hotel.Model.ListData.g_fangjians == null ? null : hotel.Model.ListData.g_fangjians.Where(ssm => ssm.FJ_ID == zdff.FJ_ID).FirstOrDefault();
                        if (fj != null)
                        {
                            hotel.Model.Order_management.FangYuanDTO dd = new hotel.Model.Order_management.FangYuanDTO();
                            dd.RoomTypeId = (long)fj.FJLX_ID;
                            dd.TotalCount = 1;
                            dd.Date = zdff.FFZD_DATE.Value;
                            lisFangYuan.Add(dd);
                        }
                    }
                }

                // di maps a room type id to the number of room states whose status is not 4, 5 or
                // 7 and whose room is found in the room cache.
                if (lisZhuanTai != null && lisZhuanTai.Count > 0)
                {
                    foreach (hotel.Model.g_fangjian_zhuangtai zt in lisZhuanTai)
                    {
                        if (zt.FJZT_ZhuangTai == 5 || zt.FJZT_ZhuangTai == 7 || zt.FJZT_ZhuangTai == 4)//不可用||停用||空房
                            continue;
                        hotel.Model.g_fangjian fj = hotel.Model.ListData.g_fangjians == null ? null : hotel.Model.ListData.g_fangjians.Where(ssm => ssm.FJ_ID == zt.FJ_ID).FirstOrDefault();
                        if (fj == null)
                            continue;
                        if (di.ContainsKey(fj.FJLX_ID.Value))
                        {
                            di[fj.FJLX_ID.Value] = di[fj.FJLX_ID.Value] + 1;
                        }
                        else
                        {
                            di[fj.FJLX_ID.Value] = 1;
                        }
                    }
                }

                if (lisFangYuan == null)
                    lisFangYuan = new List<hotel.Model.Order_management.FangYuanDTO>();
                // lisUpDTO holds the shown counts sent to the Main service; lisAddPMS holds the
                // second set sent to Hotel_set afterwards.
                List<hotel.Model.DTO.DTO_FY> lisUpDTO = new List<hotel.Model.DTO.DTO_FY>();
                List<hotel.Model.DTO.DTO_FY> lisAddPMS = new List<hotel.Model.DTO.DTO_FY>();

                foreach (int fx_id in lisFXID)
                {
                    // A room type id repeated in lisFXID is skipped, since its months were already
                    // added on the first occurrence.
                    if (lisUpDTO.Exists(ssm => ssm.FX_ID == fx_id))
                        continue;
                    // A requested room type with no counted rooms gets a total of 0, so every day
                    // of its months comes out as 0.
                    if (!di.Keys.Contains(fx_id))
                    {
                        di.Add(fx_id, 0);
                    }
                    List<hotel.Model.Order_management.FangYuanDTO> lisFangyuanForGY = new List<hotel.Model.Order_management.FangYuanDTO>();
                    //获取年月日的List集合
                    Hotel_setBll QueryHotelMegBll = new Hotel_setBll();
                    // The where clause is built from the two ints; any rows found are used only to
                    // collect dates from their FJGY_DataJson.
                    List<hotel.Model.g_fangjian_gongying> lisFangjianGY = QueryHotelMegBll.OTA_GetAllWhere(" JD_ID=" + jd_id + " AND  FJLX_ID=" + fx_id);
                    if (lisFangjianGY != null && lisFangjianGY.Count > 0)
                    {
                        hotel.Model.g_fangjian_gongying p = lisFangjianGY.Where(ssm => ssm.FJLX_ID == fx_id).First();
                        try
                        {
                            // Each top-level property name of the JSON is read as a date and its
                            // value is ignored; any parse failure is swallowed, keeping the dates
                            // collected before it.
                            Newtonsoft.Json.Linq.JToken jTokenTimeValue = Newtonsoft.Json.JsonConvert.DeserializeObject(p.FJGY_DataJson, typeof(Newtonsoft.Json.Linq.JToken)) as Newtonsoft.Json.Linq.JToken;
                            foreach (Newtonsoft.Json.Linq.JToken ssm in jTokenTimeValue)
                            {
                                Newtonsoft.Json.Linq.JProperty p1 = ssm as Newtonsoft.Json.Linq.JProperty;
                                hotel.Model.Order_management.FangYuanDTO fdto = new hotel.Model.Order_management.FangYuanDTO();
                                fdto.RoomTypeId = fx_id;
                                fdto.Date = Convert.ToDateTime(p1.Name).Date;
                                fdto.TotalCount = 0;
                                lisFangyuanForGY.Add(fdto);
                            }
                        }
                        catch
                        {

                        }
                    }

                    // For each of the five months, both strings start with the type's total and
                    // then get one value per day of that month.
                    foreach (DateTime time in lisTime)
                    {
                        StringBuilder sbShowString = new StringBuilder();
                        StringBuilder sbTrueString = new StringBuilder();
                        sbShowString.Clear(); sbTrueString.Clear();
                        sbShowString.Append(di[fx_id]);
                        sbShowString.Append(",");
                        sbTrueString.Append(di[fx_id]);
                        sbTrueString.Append(",");
                        int monthCount = DateTime.DaysInMonth(time.Year, time.Month);
                        for (int t = 0; t < monthCount; t++)
                        {
                            // Sums the TotalCount of every reservation and charge entry for this
                            // room type on this day.
                            int lostCount = lisFangYuan.Where(kkm => kkm.RoomTypeId == fx_id && kkm.Date.Date == time.AddDays(t)).ToList().Sum(kkm => kkm.TotalCount);
                            // The shown value is total minus booked, floored at 0: total 10 and 3
                            // booked gives 7, while 12 booked gives 0.
                            if (lostCount > di[fx_id])
                            {
                                sbShowString.Append("0,");

                                sbTrueString.Append("0,");
                                continue;
                            }
                            else
                            {
                                sbShowString.Append(di[fx_id] - lostCount);
                                sbShowString.Append(",");
                                // In the second string, a day present in the supply JSON dates is
                                // written as 0; other days get the same value as the shown string.
                                if (lisFangyuanForGY != null && lisFangyuanForGY.Count > 0 && lisFangyuanForGY.Exists(p => p.Date == time.AddDays(t)))
                                {
                                    hotel.Model.Order_management.FangYuanDTO gy = lisFangyuanForGY.Where(p => p.Date == time.AddDays(t)).First();
                                    sbTrueString.Append(0);
                                    sbTrueString.Append(",");
                                }
                                else
                                {
                                    sbTrueString.Append(di[fx_id] - lostCount);
                                    sbTrueString.Append(",");
                                }
                            }
                        }
                        //PMS的记录显示       
                        hotel.Model.DTO.DTO_FY dtoPMS = new hotel.Model.DTO.DTO_FY();
                        dtoPMS.FX_ID = fx_id;
                        dtoPMS.FY_Date = time;
                        // Substring drops the trailing comma, so a 30-day month yields 31
                        // comma-separated numbers, the total first and then one per day.
                        dtoPMS.FY_NumStr = sbShowString.ToString().Substring(0, sbShowString.Length - 1);
                        dtoPMS.FX_TotalNum = di[fx_id];
                        dtoPMS.JD_ID = jd_id;
                        lisUpDTO.Add(dtoPMS);
                        //以下是这个房源在这个月份真实的录入数量,供其他渠道同步库存计算
                        hotel.Model.DTO.DTO_FY dtoTrue = new hotel.Model.DTO.DTO_FY();
                        dtoTrue.FX_ID = fx_id;
                        dtoTrue.FY_Date = time;
                        dtoTrue.FY_NumStr = sbTrueString.ToString().Substring(0, sbTrueString.Length - 1);
                        dtoTrue.FX_TotalNum = di[fx_id];
                        dtoTrue.JD_ID = jd_id;
                        lisAddPMS.Add(dtoTrue);
                    }
                }
                //同步到PMS库存表操作
                int rtn = -1;
                try
                {
                    // If this call throws, rtn stays -1 and the Hotel_set step below is not run.
                    rtn = this.ma.Main_UpdateFangYuan_Universal(Newtonsoft.Json.JsonConvert.SerializeObject(lisUpDTO));
                }
                catch (Exception)
                {
                    WebService_URLHelper.isComparedUrlSpeed = false;
                }

                //同步到EBooking库存表操作
                if (rtn > 0)
                {
                    try
                    {
                        // The result of this call is not used, and an exception only clears the
                        // URL flag.
                        int ddd2 = HS.SynPMSEbookingRoomNum_Universal(Newtonsoft.Json.JsonConvert.SerializeObject(lisAddPMS));
                    }
                    catch (Exception)
                    {
                        WebService_URLHelper.isComparedUrlSpeed = false;
                    }
                }
            });
            return -1;
        }

        #region 添加恶心log,如果失败责令重发
        /// <summary>
        /// A null model returns -1 without a service call; -1 is also returned when the call
        /// throws.
        /// </summary>
        public int Main_AddErrorLog(hotel.Model.g_errorlog model)
        {
            try
            {
                if (model == null)
                    return -1;
                return ma.Main_AddErrorLog(Newtonsoft.Json.JsonConvert.SerializeObject(model));
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return -1;
        }
        #endregion

        #region Ebooking同步俺们需要执行的和已查的实体方法
        /// <summary>
        /// 功能:ebooking向PMS同步一个订单的状态;这里我们只思考一个订单的情况，（最好是检入后不可取消）
        /// </summary>
        /// <param name="EbookingPreBillMsgId">客人单号</param>
        /// <param name="PmsYDState">我们系统的预订状态。已取消 = 0,预订 = 2,检入 = 6,检出 = 5</param>
        /// <param name="PmsBillNum">我们预订单的单号YDxxxxx</param>
        public string Ebooking_SynBillState(int EbookingPreBillMsgId, int PmsYDState, string PmsBillNum, string ebookingYDZL)
        {
            // Three outcomes: "" when the id is 0 (no call made), the service's string otherwise,
            // and null when the call throws.
            try
            {
                if (EbookingPreBillMsgId == 0)
                    return "";
                string rtn = ma.Ebooking_SynBillState(EbookingPreBillMsgId,
                    PmsYDState, PmsBillNum,ebookingYDZL);
                return rtn;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 功能:同步其母渠道的拒绝订单
        /// </summary>
        /// <param name="ebooking_preMsgID"></param>
        /// <param name="ebooking_state"></param>
        /// <returns></returns>
        public string Ebooking_SynRoomStateRefuse(long ebooking_preMsgID, int ebooking_state, string ebooking_YDZL)
        {
            // Same pattern as Ebooking_SynBillState: "" for id 0, the service reply otherwise,
            // null on an exception.
            try
            {
                if (ebooking_preMsgID == 0)
                    return "";
                string rtn = ma.Ebooking_SynRoomStateRefuse(ebooking_preMsgID, ebooking_state,ebooking_YDZL);
                return rtn;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 非一般同步过来的状态改变,而是真的非正常同步过来的而且用户不知道的,只是在那边已经改了房间号，房间状态,预订状态,我们只要收下就行了
        /// </summary>
        /// <param name="ebooking_preMsgID">每订单号</param>
        /// <param name="ebooking_state">我们系统的订单(预定状态)值</param>
        /// <param name="pms_YD_ZL">我们系统的预定种类</param>
        public string ebookingSynRoomNumAndState(long ebooking_preMsgID, int ebooking_state,string pms_YD_ZL, string ebooking_YDZL)
        {
            // Returns "" for id 0 without calling the service, null if the call throws, and
            // otherwise the service's reply as is.
            try
            {
                if (ebooking_preMsgID == 0)
                    return "";
                string rtn = ma.ebookingSynRoomNumAndState(ebooking_preMsgID, ebooking_state,pms_YD_ZL,ebooking_YDZL);
                return rtn;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 根据PMS酒店基类下房型的图片信息
        /// </summary>
        /// <param name="pms_jdid">PMS酒店级别的JDID</param>
        public DataTable Ebooking_GetFXImgByPmsJDID(int pms_jdid)
        {
            // A blank reply and an exception both yield null; otherwise Newtonsoft's DataTable
            // converter builds the table from the JSON reply.
            try
            {
                string rtn = ma.Ebooking_GetFXImgByPmsJDID(pms_jdid);
                if(string.IsNullOrWhiteSpace(rtn) || string.IsNullOrEmpty(rtn))
                    return null;

                return Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(rtn);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        #endregion
    }
}
