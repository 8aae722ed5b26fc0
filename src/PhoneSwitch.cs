/*
 * Wraps a remote phone-switch web service proxy. It turns typed lists into JSON for the service,
 * and turns JSON replies back into typed lists of room records of three kinds, phone bills and log
 * entries. The constructor points the proxy at the URL that WebService_URLHelper returns for
 * "PhoneSwitch.asmx", so any method may be called once an instance exists. Read methods return a
 * list, null for a missing or short reply, or an empty list on any exception. Write and count
 * methods return the service's integer, or -1 on failure. Each failure clears the static
 * WebService_URLHelper.isComparedUrlSpeed flag, which SystemBll also clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using hotel.Model;
using BLL.PhoneSwitchServer;
using Newtonsoft.Json;
using hotel.Model.DTO;
using BLL.Other_Service;

namespace BLL
{
    /// <summary>
    /// The only state an instance keeps is the proxy, so one instance can serve many calls in any
    /// order.
    /// </summary>
    public class PhoneSwitch
    {
        /// <summary>
        /// Generated SOAP proxy whose Url is set once in the constructor and is reused by every
        /// call below.
        /// </summary>
        PhoneSwitchServer.PhoneSwitch PS;

        public PhoneSwitch()
        {
            PS = new PhoneSwitchServer.PhoneSwitch();
            // The URL is chosen when the object is built, so a later change in the helper's choice
            // affects only instances created afterwards.
            WebService_URLHelper wb = new WebService_URLHelper();
            PS.Url = wb.WB_GetSpeedestUrl("PhoneSwitch.asmx");
        }

        #region 落地电话

        /// <summary>
        /// 获得落地房间
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_ps_ldsroom> PS_GetLDSRoom(string strWhere)
        {
            // This pre-built empty list is what the catch block returns. A thrown call or JSON
            // that fails to deserialize gives an empty list, while a missing or short reply gives
            // null, so callers must check for both.
            List<g_ps_ldsroom> lisldsroom = new List<g_ps_ldsroom>();
            try
            {
                string liS = PS.PS_GetLDSRoom(null,strWhere);
                // A reply of two characters or fewer, for example the empty JSON array "[]",
                // counts as no data and returns null rather than an empty list.
                if (liS != null && liS.Length > 2)
                {
                    lisldsroom = (List<g_ps_ldsroom>)JsonConvert.DeserializeObject(liS, typeof(List<g_ps_ldsroom>));
                    return lisldsroom;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                // Clearing this static flag is the only trace a failure leaves, because the
                // exception itself is swallowed here.
                WebService_URLHelper.isComparedUrlSpeed = false;
                return lisldsroom;
            }
        }

        /// <summary>
        /// 批量新增落地点（为电话房增加房间）
        /// </summary>
        /// <param name="lis"></param>
        /// <returns></returns>
        public int PS_AddLDSRoom(List<g_ps_ldsroom> lis)
        {

            try
            {

                // The whole list goes to the service as one JSON array in a single call, and the
                // returned integer is passed through unchanged.
                int count = PS.PS_AddLDSRoom(null,JsonConvert.SerializeObject(lis));

                return count;
            }
            catch (Exception)
            {
                // -1 marks any exception from serialization or from the call, while a value of
                // zero or more came from the service.
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改ldsrooms
        /// </summary>
        /// <param name="lisldsRooms"></param>
        /// <returns></returns>
        public int PS_UpdateldsRooms(List<g_ps_ldsroom> lisldsRooms)
        {

            try
            {

                // Same single-call pattern as PS_AddLDSRoom, but for records that already exist:
                // one JSON array sent, and the service's count or -1 returned.
                int count = PS.PS_UpdateldsRooms(null,JsonConvert.SerializeObject(lisldsRooms));

                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        #region 电话单

        /// <summary>
        /// 获得电话单
        /// </summary>
        /// <returns></returns>
        public List<g_dianhuadan> PS_GetPhoneBill(string strWhere)
        {
            // Follows the PS_GetLDSRoom contract: null for a reply of two characters or fewer, and
            // an empty list if the call or deserialization throws.
            List<g_dianhuadan> lisPhoneBill = new List<g_dianhuadan>();
            try
            {
                string liS = PS.PS_GetPhoneBill(null, strWhere);
                if (liS != null && liS.Length > 2)
                {
                    lisPhoneBill = (List<g_dianhuadan>)JsonConvert.DeserializeObject(liS, typeof(List<g_dianhuadan>));
                    return lisPhoneBill;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return lisPhoneBill;
            }
        }

        /// <summary>
        /// 批量新增电话单
        /// </summary>
        /// <param name="lis"></param>
        /// <returns></returns>
        public int PS_AddPhoneBill(List<g_dianhuadan> lis)
        {

            try
            {

                // Bills are sent as one JSON array, and the service's count is returned as is, or
                // -1 on failure.
                int count = PS.PS_AddPhoneBill(null,JsonConvert.SerializeObject(lis));

                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }


        /// <summary>
        /// Unlike most calls here, this proxy method takes only the filter, with no leading null
        /// argument. It returns the integer the service computes for that filter, or -1 when the
        /// call throws.
        /// </summary>
        public int PS_GetMaxDanHao(string strWhere)
        {
            try
            {

                int count = PS.PS_GetMaxDanHao(strWhere);

                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion

        #region 挂账

        /// <summary>
        /// 获得挂账房间
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_ps_gwroom> PS_GetGWRoom(string strWhere)
        {
            List<g_ps_gwroom> gwdhdan = new List<g_ps_gwroom>();
            try
            {
                // Same null versus empty-list contract as the other read methods.
                string liS = PS.PS_GetGWRoom(null,strWhere);
                if (liS != null && liS.Length > 2)
                {
                    gwdhdan = (List<g_ps_gwroom>)JsonConvert.DeserializeObject(liS, typeof(List<g_ps_gwroom>));
                    return gwdhdan;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return gwdhdan;
            }
        }

        /// <summary>
        /// 批量新增GW点（为电话房增加房间）
        /// </summary>
        /// <param name="lis"></param>
        /// <returns></returns>
        public int PS_AddGWRoom(List<g_ps_gwroom> lis)
        {

            try
            {

                // Rooms are serialized into one JSON array for a single call.
                int count = PS.PS_AddGWRoom(null,JsonConvert.SerializeObject(lis));

                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改gwRooms
        /// </summary>
        /// <param name="lisgwRooms"></param>
        /// <returns></returns>
        public int PS_UpdategwRooms(List<g_ps_gwroom> lisgwRooms, List<g_xitong_rizhi> lisLog_gw)
        {
            // Chooses which of the two JSON arguments to send. A non-empty list is serialized, a
            // null or empty one is passed as null, and when both are empty no call is made and 0
            // is returned. Example: three rooms with logs null takes the second branch, which
            // makes one call with (rooms JSON, null) and returns the service's count.
            try
            {
                // Starts at -1. The branches below are mutually exclusive, so exactly one of them
                // overwrites the value for any non-empty combination.
                int count = -1;
                if ((lisgwRooms == null || lisgwRooms.Count <= 0) && lisLog_gw != null && lisLog_gw.Count > 0)
                {
                    count = PS.PS_UpdategwRooms(null,null, JsonConvert.SerializeObject(lisLog_gw));
                }
                if ((lisLog_gw == null || lisLog_gw.Count <= 0) && lisgwRooms != null && lisgwRooms.Count > 0)
                {
                    count = PS.PS_UpdategwRooms(null,JsonConvert.SerializeObject(lisgwRooms), null);
                }
                // When both lists are empty, 0 is returned without contacting the service, so a 0
                // does not prove that the service ran.
                if ((lisLog_gw == null || lisLog_gw.Count <= 0) && (lisgwRooms == null || lisgwRooms.Count <= 0))
                    return 0;
                // When both lists have items, the rooms and the log entries travel together in the
                // same call.
                if (lisgwRooms != null && lisgwRooms.Count > 0 && lisLog_gw != null && lisLog_gw.Count > 0)
                {
                    count = PS.PS_UpdategwRooms(null,JsonConvert.SerializeObject(lisgwRooms), JsonConvert.SerializeObject(lisLog_gw));
                }
                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 获得Log_gw历史记录
        /// </summary>
        /// <param name="type">TransGW_Bussiness_Type参数</param>
        /// <param name="beginTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>返回获得的记录</returns>
        public List<g_xitong_rizhiDTO> PS_GetLog_gw(string type, string beginTime, string endTime , int hotelid)
        {
            // beginTime and endTime are passed through as strings untouched, so their format is
            // whatever the service expects. hotelid is passed through as well, and the reply
            // follows the usual null versus empty-list contract.
            List<g_xitong_rizhiDTO> Log_gwdhdan = new List<g_xitong_rizhiDTO>();
            try
            {
                string liS = PS.PS_GetLog_gw(null,type, beginTime, endTime,hotelid);
                if (liS != null && liS.Length > 2)
                {
                    Log_gwdhdan = (List<g_xitong_rizhiDTO>)JsonConvert.DeserializeObject(liS, typeof(List<g_xitong_rizhiDTO>));
                    return Log_gwdhdan;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return Log_gwdhdan;
            }
        }

        #endregion

        #region 酒店电话

        /// <summary>
        /// 获得酒店电话房间
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_ps_hjroom> PS_GetHJRoom(string strWhere)
        {
            List<g_ps_hjroom> hjdhroom = new List<g_ps_hjroom>();
            try
            {
                string liS = PS.PS_GetHJRoom(null,strWhere);
                if (liS != null && liS.Length > 2)
                {
                    hjdhroom = (List<g_ps_hjroom>)JsonConvert.DeserializeObject(liS, typeof(List<g_ps_hjroom>));
                    return hjdhroom;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return hjdhroom;
            }
        }

        /// <summary>
        /// 批量新增HJ点（为电话房增加房间）
        /// </summary>
        /// <param name="lis"></param>
        /// <returns></returns>
        public int PS_AddHJRoom(List<g_ps_hjroom> lis)
        {

            try
            {

                int count = PS.PS_AddHJRoom(null,JsonConvert.SerializeObject(lis));

                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// 修改HJRooms
        /// </summary>
        /// <param name="lisHJRooms"></param>
        /// <returns></returns>
        public int PS_UpdateHJRooms(List<g_ps_hjroom> lisHJRooms, List<g_xitong_rizhi> lisLog_HJ)
        {
            // Same branch selection as PS_UpdategwRooms: logs only, rooms only, both in one call,
            // or neither, which returns 0 with no call.
            try
            {
                int count = -1;
                if ((lisHJRooms == null || lisHJRooms.Count <= 0) && lisLog_HJ != null && lisLog_HJ.Count > 0)
                {
                    count = PS.PS_UpdateHJRooms(null,null, JsonConvert.SerializeObject(lisLog_HJ));
                }
                if ((lisLog_HJ == null || lisLog_HJ.Count <= 0) && lisHJRooms != null && lisHJRooms.Count > 0)
                {
                    count = PS.PS_UpdateHJRooms(null,JsonConvert.SerializeObject(lisHJRooms), null);
                }
                if ((lisLog_HJ == null || lisLog_HJ.Count <= 0) && (lisHJRooms == null || lisHJRooms.Count <= 0))
                    return 0;
                if (lisHJRooms != null && lisHJRooms.Count > 0 && lisLog_HJ != null && lisLog_HJ.Count > 0)
                {
                    count = PS.PS_UpdateHJRooms(null,JsonConvert.SerializeObject(lisHJRooms), JsonConvert.SerializeObject(lisLog_HJ));
                }
                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        #endregion
        /// <summary>
        /// Forwards rowIndex and strWhere after a leading null argument, and returns the service's
        /// count or -1 on failure.
        /// </summary>
        public int PS_UpdateHJPhoneBill(string Verify, string rowIndex, string strWhere)
        {
            try
            {
                int count = PS.PS_UpdateHJPhoneBill(null,rowIndex, strWhere);
                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }

        /// <summary>
        /// Like PS_GetMaxDanHao, this sends only the filter and returns -1 on failure.
        /// </summary>
        public int PS_GetPhoneBillCount(string strWhere)
        {
            try
            {
                int count = PS.PS_GetPhoneBillCount(strWhere);
                return count;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }

        }
    }

}
