/*
 * Wraps a remote Other_management web service for the hotel client. Each public method passes its
 * arguments, plus a model serialized to JSON for writes, to one call on the otherService proxy. It
 * then turns the JSON reply into a DataTable, a typed list, an a_jiaoban model or a Hashtable of
 * DataTables. The constructor creates that proxy and sets its Url from
 * WebService_URLHelper.WB_GetSpeedestUrl, so every later call goes to the address picked at
 * construction. When a service call throws, the method clears the static
 * WebService_URLHelper.isComparedUrlSpeed flag and reports failure as null for reads or -1 for
 * writes and counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using BLL.Other_Service;
using hotel.Model;
using System.Collections;
using Uitility;
using hotel.Model.Order_management;
namespace BLL
{
    /// <summary>
    /// Holds no state of its own besides the proxy, so each method is an independent request; the
    /// only thing shared with other code is the static flag on WebService_URLHelper that every
    /// failure path resets.
    /// </summary>
    public class Other_managementBLL
    {
        /// <summary>
        /// URL
        /// </summary>
        private const string Other_managementURL = "http://203.0.113.10/Other_management.asmx";
        /// <summary>
        /// Proxy used by every method; it is null until the constructor runs, and its Url is
        /// assigned only in the constructor, so it stays fixed for the life of the instance.
        /// </summary>
        Other_management otherService = null;
        public Other_managementBLL()
        {
            // The proxy must exist before its Url can be set on the next lines.
            otherService = new Other_management();
            // A fresh helper instance is enough here because the flag the methods reset is static
            // and is reached through the type name, not through this object.
            WebService_URLHelper wh = new WebService_URLHelper();
            // Asks the helper for a base address for the Other_management.asmx endpoint and points
            // the proxy at it; resetting isComparedUrlSpeed later does not change this Url, only a
            // new instance picks an address again.
            otherService.Url = wh.WB_GetSpeedestUrl("Other_management.asmx");
        }

        /// <summary>
        /// 根据房间名获取客户信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomerInfoByRoomName(int hotelID, string roomName)
        {
            // Starts as an empty string but is always overwritten, either by the service reply or
            // by null in the catch.
            string responseJson = string.Empty;
            try
            {
                // The leading null is passed as the first argument of the service method, ahead of
                // the hotel and room name, as in most calls in this class.
                responseJson = otherService.GetCustomerInfoByRoomName(null, hotelID, roomName);
            }
            catch (Exception)
            {
                // Any failure of the remote call, whether network, timeout or a server-side fault,
                // lands here; the shared static flag is cleared so other code using
                // WebService_URLHelper can see that the last call through it failed.
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            // Only a reply that arrived is parsed; deserialization sits outside the try, so
            // malformed JSON from the service raises an exception to the caller instead of
            // returning null.
            if (responseJson != null)
            {
                // The reply is expected to be a JSON array of row objects, which Newtonsoft maps
                // to a DataTable with one column per property.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 根据账单号查询押金
        /// </summary>
        /// <param name="billCode"></param>
        /// <returns></returns>
        public DataTable GetDepositInfoByBillCode(int hotelID,string billCode)
        {
            string responseJson = string.Empty;
            try
            {
                // Same request shape as the room lookup: null, hotel id, then the lookup key, here
                // a bill code.
                responseJson = otherService.GetDepositInfoByBillCode(null, hotelID, billCode);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // As in the other DataTable reads, a null return from the method means the call
                // itself failed, while a parse error surfaces as an exception.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 保存押金
        /// </summary>
        /// <param name="yajin"></param>
        /// <returns></returns>
        public int SaveDeposit(f_yajin_mingxi yajin,bool isMenber,int menberID)
        {
            // Serialization happens before the try, so a model that cannot be serialized throws to
            // the caller and does not touch the shared flag.
            string requestJson = JsonConvert.SerializeObject(yajin); //填充参数：请求JSON对象
            // Overwritten on both paths, so 0 is only the declared default and never the result of
            // a failed call.
            int cnt = 0;
            try
            {
                // Forwards the member flag and member id alongside the serialized deposit; their
                // meaning is decided by the service, this wrapper passes them through unchanged.
                cnt = otherService.SaveDeposit(null, requestJson,isMenber,menberID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 marks a failed call; any other value is whatever count the service returned,
                // so callers can tell a transport failure apart from a reply of 0.
                cnt = -1;
                
            }
            return cnt;
        }

        /// <summary>
        /// 修改押金
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int ModifyDeposit(f_yajin_mingxi model)
        {
            string requestJson = JsonConvert.SerializeObject(model); //填充参数：请求JSON对象
            int cnt = 0;
            try
            {
                // Unlike most calls here this service method takes only the JSON payload, with no
                // leading null argument and no hotel id, so the hotel must already be carried
                // inside the model.
                cnt = otherService.ModifyDeposit(requestJson);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // Same failure convention as SaveDeposit: -1 for an exception, otherwise the
                // service's own return value.
                cnt = -1;
                
            }
            return cnt;
        }

        /// <summary>
        /// 获取库存盘点日期
        /// </summary>
        /// <returns></returns>
        public DataTable GetCheckStockControlDate(int hotelID)
        {
            string responseJson = string.Empty;
            try
            {
                // Only the hotel id is sent; the date range, if any, is chosen by the service.
                responseJson = otherService.GetCheckStockControlDate(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so a reply that is not a JSON array of rows throws to
                // the caller.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 获取库存盘点
        /// </summary>
        /// <returns></returns>
        public List<kc_pandian> GetCheckStockControlInfo(int hotelID)
        {
            string responseJson = string.Empty;
             try
            {
                // Returns JSON text that is parsed below into typed kc_pandian objects instead of
                // a DataTable.
                responseJson = otherService.GetCheckStockControlInfo(null, hotelID);
            }
             catch (Exception)
             {
                 WebService_URLHelper.isComparedUrlSpeed = false;
                 responseJson = null;
                 
             }
            if (responseJson != null)
            {
                // Uses the non-generic DeserializeObject and casts the result; property names in
                // the JSON must match kc_pandian members for values to be filled, and unmatched
                // ones are left at their defaults.
                List<kc_pandian> list = (List<kc_pandian>)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(List<kc_pandian>));
                return list;
            }
            return null;
        }

        /// <summary>
        /// 库存盘点
        /// </summary>
        /// <param name="kcpd"></param>
        /// <returns></returns>
        public int ExecuteCheckStockControl(kc_pandian kcpd)
        {
            // The whole kc_pandian model is sent as one JSON string; the service receives no
            // separate hotel id.
            string requestJson = JsonConvert.SerializeObject(kcpd); //填充参数：请求JSON对象

            int cnt = 0;
            try
            {
                // Passes null first, then the payload; the returned count is handed back
                // unchanged.
                cnt = otherService.ExecuteCheckStockControl(null, requestJson);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 distinguishes a failed call from any count the service reports.
                cnt = -1;
                
            }
            return cnt;
        }

        /// <summary>
        /// 获取库存
        /// </summary>
        /// <returns></returns>
        public List<kc_mingxi> GetStockControlInfo(int hotelID)
        {
            string responseJson = string.Empty;
             try
            {
                // Same pattern as the stock-check list, but parsed into kc_mingxi objects.
                responseJson = otherService.GetStockControlInfo(null, hotelID);
            }
             catch (Exception)
             {
                 WebService_URLHelper.isComparedUrlSpeed = false;
                 responseJson = null;
                 
             }
            if (responseJson != null)
            {
                // An empty JSON array gives an empty list, not null; null is reserved for a failed
                // call.
                List<kc_mingxi> list = (List<kc_mingxi>)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(List<kc_mingxi>));
                return list;
            }
            return null;
        }
        
        /// <summary>
        /// 获取资料统计
        /// </summary>
        /// <returns></returns>
        public DataTable GetBaseInfo(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // The dates are passed as strings exactly as given, so their format must be one
                // the service accepts; nothing here parses or validates them.
                responseJson = otherService.GetBaseInfo(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so a malformed reply throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 获取消费信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="billCode"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetConsumptionInfo(int hotelID,string billCode ,string startDate,string endDate)
        {
            // Declared as object rather than string, so the ToString call below is what turns the
            // reply into the text the parser needs.
            object responseJson = null;
            try
            {
                // Both a bill code and a date range are sent; how an empty bill code or empty
                // dates narrow the query is decided by the service.
                responseJson = otherService.GetConsumptionInfo(null, hotelID, billCode, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // No other work is done on failure; the null check below then returns null.
                responseJson = null;
            }
            if (responseJson != null)
            {
                // The ToString here is required because the variable is typed object, while the
                // parser takes a string.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 夜审绑定，获取初始日期
        /// </summary>
        /// <returns></returns>
        public DataTable GetNightAuditorDate(int hotelID)
        {
            string responseJson = string.Empty;
            try
            {
                // Returns the starting date data for the night audit as a table, which the caller
                // reads before running ExecuteNightAuditor.
                responseJson = otherService.GetNightAuditorDate(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 夜审
        /// </summary>
        /// <param name="ruzhulv"></param>
        /// <returns></returns>
        public int ExecuteNightAuditor(b_ruzhulv ruzhulv, string startDate, string endDate)
        {
            // The b_ruzhulv model is serialized before the call, so a serialization failure throws
            // to the caller.
            string requestJson = JsonConvert.SerializeObject(ruzhulv); //填充参数：请求JSON对象

            int cnt = 0;
            try
            {
                // The model and the date range travel as separate arguments; the dates are
                // forwarded as raw strings.
                cnt = otherService.ExecuteNightAuditor(null, requestJson, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 signals a failed call; any other value is the service's own result for the
                // audit run.
                cnt = -1;
                
            }
            return cnt;
        }


        /// <summary>
        /// 房间动态报表
        /// </summary>
        /// <returns></returns>
        public DataTable Report_RoomLivingOfDay(int hotelID,string date)
        {
            string responseJson = string.Empty;
            try
            {
                // One hotel and one date string; the layout of the returned table is defined by
                // the service.
                responseJson = otherService.Report_RoomLivingOfDay(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so malformed JSON throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 获取房间总数
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public int GetAllRoomCount(int hotelID)
        {
            int cnt = 0;
            try
            {
                // Unlike the read methods this call returns an int directly, so there is no JSON
                // to parse.
                cnt = otherService.GetAllRoomCount(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // On failure this returns -1 like the other count and save methods.
                cnt = -1;
                
            }
            return cnt;
        }
        /// <summary>
        /// 获取当日订单入住数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable NA_GetData(string strWhere)
        {
            // This method takes a raw filter string instead of a hotel id; whatever the caller
            // puts in it is passed to the service as is.
            string responseJson = string.Empty;
            try
            {
                // No hotel id is sent, so any hotel restriction has to be part of strWhere.
                responseJson = otherService.NA_GetData(null, strWhere);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            // Besides the null check, replies of 5 characters or fewer are treated as no data:
            // "[]" has length 2 and returns null rather than an empty table, while "[{}]" (length
            // 4) also returns null.
            if (responseJson != null && responseJson.Length > 5)
            {
                // Only a reply longer than 5 characters reaches the parser; a malformed one throws
                // to the caller.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 交班查询
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetShiftDutyInfo(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Returns shift handover rows for the date range; the totals for the same range
                // come from GetShiftDutyInfo_Amount.
                responseJson = otherService.GetShiftDutyInfo(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so malformed JSON throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 夜审日期查询
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetNightAuditorInfo(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Same request shape as the shift query: null, hotel id, start and end date
                // strings.
                responseJson = otherService.GetNightAuditorInfo(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so malformed JSON throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 交易明细表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public Hashtable NightAuditorReport(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // The reply is a single JSON object whose properties each hold one report table,
                // so it is parsed in two stages below.
                responseJson = otherService.NightAuditorReport(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // First stage: the outer object becomes a Hashtable from property name to value;
                // the nested tables are still JSON at this point, not DataTables.
                Hashtable hst = (Hashtable)JsonConvert.DeserializeObject(responseJson, typeof(Hashtable));
                

                // The result map holds only the keys recognised below; any other property in the
                // reply is dropped.
                Hashtable hstReport = new Hashtable();

                // Each entry is checked against the ten known names; the checks are independent
                // but a key can match only one, and Hashtable keys are unique, so no Add can hit a
                // duplicate.
                foreach (DictionaryEntry item in hst)
                {
                    // For example a reply {"dtCheckOut":[...],"dtFund":[...]} yields a map with
                    // exactly those two keys, so callers must check ContainsKey before reading a
                    // table.
                    if (item.Key.ToString()=="dtCheckOut")
                    {
                        // Second stage: ToString turns the stored value back into JSON text,
                        // whether it arrived as a nested array or as an encoded string, and that
                        // text is parsed into a DataTable.
                        hstReport.Add("dtCheckOut", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtOntick")
                    {
                        hstReport.Add("dtOntick", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtCommoditySold")
                    {
                        hstReport.Add("dtCommoditySold", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtCompesation")
                    {
                        hstReport.Add("dtCompesation", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtDeposit")
                    {
                        hstReport.Add("dtDeposit", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtFund")
                    {
                        hstReport.Add("dtFund", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtOrderPay")
                    {
                        hstReport.Add("dtOrderPay", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtOrderToDeposit")
                    {
                        hstReport.Add("dtOrderToDeposit", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtMenberRecharge")
                    {
                        hstReport.Add("dtMenberRecharge", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtChangeInfo")
                    {
                        // Last of the recognised keys; a table missing from the reply is simply
                        // absent from the result, not present as null.
                        hstReport.Add("dtChangeInfo", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                }

                // Returned even when it is empty, so an empty map means the service answered
                // without any of the known tables, while null means the call failed.
                return hstReport;
            }
            return null;
        }

        /// <summary>
        /// 商品销售报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable CommoditySoldReport_GetCommoditySold(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Sends the hotel and date range and expects one table of rows back.
                responseJson = otherService.CommoditySoldReport_GetCommoditySold(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so malformed JSON throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 杂项报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable CompesationReport_GetCompesation(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Same request shape as the sales report: null, hotel id, start and end date
                // strings.
                responseJson = otherService.CompesationReport_GetCompesation(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so malformed JSON throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }


        /// <summary>
        /// 获取客房出租率
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable Report_GetLivingRateInfo(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // The date range is forwarded as raw strings; any rate calculation over it happens
                // on the service side, not here.
                responseJson = otherService.Report_GetLivingRateInfo(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 入住情况报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public DataTable Report_GetCheckInInfo(int hotelID)
        {
            string responseJson = string.Empty;
            try
            {
                // Takes only the hotel id, so the report reflects whatever point in time the
                // service uses.
                responseJson = otherService.Report_GetCheckInInfo(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 客房收入报表月统计
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable Report_RoomIncome_Month(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // The month grouping is decided by the service; the start and end strings are
                // forwarded unchanged.
                responseJson = otherService.Report_RoomIncome_Month(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 客房收入报表年统计
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable Report_RoomIncome_Year(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Same request as the monthly version against a different service method, so the
                // two differ only in how the service groups the rows.
                responseJson = otherService.Report_RoomIncome_Year(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 在店同房统计报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public DataTable Report_UnionBillInfo(int hotelID)
        {
            string responseJson = string.Empty;
            try
            {
                // Takes only the hotel id; the reply is parsed like every other single-table
                // report.
                responseJson = otherService.Report_UnionBillInfo(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 客人信息统计报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public DataTable Report_GuestInfo(int hotelID, string date)
        {
            string responseJson = string.Empty;
            try
            {
                // One hotel and one date string, forwarded unchanged.
                responseJson = otherService.Report_GuestInfo(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }


        /// <summary>
        /// 客房营业情况统计(按消费类型)
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable Report_RoomBusiness_Month_LivingType(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // One of a pair with the room-type variant below; both take the same arguments and
                // return one table each.
                responseJson = otherService.Report_RoomBusiness_Month_LivingType(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 客房营业情况统计(按房间类型)
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable Report_RoomBusiness_Month_RoomType(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Same arguments as the variant above, against a different service method.
                responseJson = otherService.Report_RoomBusiness_Month_RoomType(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 收银报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public Hashtable Report_CashierInfo(int hotelID, string date)
        {
            string responseJson = string.Empty;
            try
            {
                // Like NightAuditorReport, the reply is one JSON object holding several tables,
                // split apart below.
                responseJson = otherService.Report_CashierInfo(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                // First stage: the outer object becomes a Hashtable whose values are still JSON,
                // not DataTables.
                Hashtable hst = (Hashtable)JsonConvert.DeserializeObject(responseJson, typeof(Hashtable));


                Hashtable hstReport = new Hashtable();

                // Only four names are recognised here (dtDeposit, dtConsumption, dtOrder,
                // dtMenberRecharge); other properties in the reply are dropped.
                foreach (DictionaryEntry item in hst)
                {
                    if (item.Key.ToString() == "dtDeposit")
                    {
                        // ToString recovers the JSON text of the nested value so it can be parsed
                        // into a DataTable.
                        hstReport.Add("dtDeposit", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtConsumption")
                    {
                        hstReport.Add("dtConsumption", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtOrder")
                    {
                        hstReport.Add("dtOrder", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                    if (item.Key.ToString() == "dtMenberRecharge")
                    {
                        hstReport.Add("dtMenberRecharge", (DataTable)JsonConvert.DeserializeObject(item.Value.ToString(), typeof(DataTable)));
                    }
                }

                // Returned even when empty; null is returned only when the service call failed.
                return hstReport;
            }
            return null;
        }

        /// <summary>
        /// 客退账情况报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public DataTable Report_CheckOutInfo(int hotelID, string date)
        {
            string responseJson = string.Empty;
            try
            {
                // Single-date report; the reply is parsed into one table.
                responseJson = otherService.Report_CheckOutInfo(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 消费报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public DataTable Report_ConsumptionInfo_Day(int hotelID, string date)
        {
            string responseJson = string.Empty;
            try
            {
                // Daily report keyed by one date string.
                responseJson = otherService.Report_ConsumptionInfo_Day(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 客房收入查询
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public DataTable Report_QueryRoomIncome(int hotelID, string date)
        {
            string responseJson = string.Empty;
            try
            {
                // One hotel and one date string, forwarded unchanged to the service.
                responseJson = otherService.Report_QueryRoomIncome(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 预定入住账报表
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public DataTable Report_OrderCheckInOfDeposit(int hotelID, string date)
        {
            string responseJson = string.Empty;
            try
            {
                // One hotel and one date string, forwarded unchanged to the service.
                responseJson = otherService.Report_OrderCheckInOfDeposit(null, hotelID, date);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;

            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 交班查询
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public a_jiaoban GetShiftDutyInfo_Amount(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // Same arguments as GetShiftDutyInfo, but the reply is a single JSON object for
                // one a_jiaoban model rather than a list of rows.
                responseJson = otherService.GetShiftDutyInfo_Amount(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // The generic overload fills an a_jiaoban directly; a reply of "null" yields a
                // null model even though the call itself succeeded.
                a_jiaoban model = Newtonsoft.Json.JsonConvert.DeserializeObject<a_jiaoban>(responseJson.ToString());
                return model;
            }
            return null;
        }
        /// <summary>
        /// 交班查询,当岗信息 
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public DataTable GetShiftDutyInfo_OnDuty(int hotelID)
        {
            string responseJson = string.Empty;
            try
            {
                // Only the hotel id is sent; the reply is parsed as one table.
                responseJson = otherService.GetShiftDutyInfo_OnDuty(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 交班查询,班种 
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public DataTable GetShiftDuty_DutyList(int hotelID)
        {
            string responseJson = string.Empty;
            try
            {
                // Returns the list as a table; it is parsed outside the try like the other
                // single-table reads.
                responseJson = otherService.GetShiftDuty_DutyList(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 交班
        /// </summary>
        /// <param name="jiaoban"></param>
        /// <returns></returns>
        public int SaveShiftDuty(a_jiaoban jiaoban)
        {
            // The a_jiaoban model is serialized before the call, so a serialization error throws
            // to the caller.
            string requestJson = JsonConvert.SerializeObject(jiaoban); //填充参数：请求JSON对象

            int cnt = 0;
            try
            {
                // The returned count is handed back unchanged when the call succeeds.
                cnt = otherService.SaveShiftDuty(null, requestJson);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 distinguishes a failed call from any value the service returns.
                cnt = -1;
                
            }
            return cnt;
        }

        /// <summary>
        /// 查看系统日志
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetSystemLog(int hotelID, string startDate, string endDate)
        {
            string responseJson = string.Empty;
            try
            {
                // The date range is forwarded as raw strings; the reply is parsed as one table.
                responseJson = otherService.GetSystemLog(null, hotelID, startDate, endDate);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                responseJson = null;
                
            }
            if (responseJson != null)
            {
                // Parsed outside the try, so malformed JSON throws to the caller instead of
                // returning null.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(responseJson.ToString(), typeof(DataTable));
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 财务后台相关
        /// </summary>
        /// <returns></returns>
        public List<DataTable> Other_GetMoney(int hotelid, string startTime,string endTime)
        {

            // Unlike the reads above, parsing happens inside the try, so a malformed or null reply
            // also ends in the catch, clears the shared flag and returns null.
            try
            {
                // The reply is expected to be a JSON array whose items are themselves arrays of
                // rows, one per table.
                string lis = otherService.Other_GetMoney(null, hotelid, startTime, endTime);
                // This empty list is replaced on the next line, so the result is always the parsed
                // list or null.
                List<DataTable> dt = new List<DataTable> { };
                // For a reply [[{...}],[{...},{...}]] the result holds two DataTables, the first
                // with one row and the second with two.
                dt = (List<DataTable>)JsonConvert.DeserializeObject(lis, typeof(List<DataTable>));
                return dt;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
                
            }
        }

        /// <summary>
        /// 超过24小时换房统计表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<b_ruzhulv> Other_GetRentRate(string strWhere)
        {
            // Parsing sits inside the try here as well, so any failure, including malformed JSON,
            // returns null.
            try
            {
                // Takes a raw filter string and no hotel id; the filter is passed to the service
                // without changes.
                string dt = otherService.Other_GetRentRate(strWhere);

                // Replies shorter than 3 characters are treated as no data, so "[]" returns null
                // rather than an empty list.
                if (string.IsNullOrEmpty(dt) || dt.Length < 3)
                {
                    return null;
                }

                List<b_ruzhulv> lis = new List<b_ruzhulv>();
                // Each array item must match b_ruzhulv's properties to fill it; unmatched JSON
                // properties are ignored.
                lis = (List<b_ruzhulv>)JsonConvert.DeserializeObject(dt, typeof(List<b_ruzhulv>));
                return lis;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
                
            }
        }

        /// <summary>
        /// 取消预离
        /// 取消挂账
        /// </summary>
        /// <param name="lisZT"></param>
        /// <param name="zl"></param>
        /// <param name="isGuaZhang"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public int Other_ReCheckIn(List<g_fangjian_zhuangtai> lisZT, string zl,bool isGuaZhang, g_xitong_rizhi log)
        {
            // A null or empty list returns -1 before any service call, so in this case the shared
            // URL flag is left untouched.
            if (lisZT == null || lisZT.Count <= 0)
                return -1;

            try
            {
                // The room-status list and the log entry are sent as two separate JSON strings;
                // both serializations sit inside the try, so a failure there also returns -1.
                string lisjson = JsonConvert.SerializeObject(lisZT);
                string logjson = JsonConvert.SerializeObject(log);

                // zl and isGuaZhang are passed through unchanged; what they select is decided by
                // the service.
                int res = otherService.Other_ReCheckIn(lisjson, zl, isGuaZhang, logjson);

                return res;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 is returned both for the empty-list check above and for any exception, so a
                // caller cannot tell those two cases apart.
                return -1;
                
            }
        }

        /// <summary>
        /// 已离恢复入住（挑房恢复）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Other_ReCheckIn_YiZhang(DTO_YiZhangRecover model)
        {
            // A null model returns -1 without calling the service, and the shared flag is not
            // changed.
            if (model == null)
                return -1;

            try
            {
                // Serialization sits inside the try, so a model that cannot be serialized also
                // ends with -1.
                string modeljson = JsonConvert.SerializeObject(model);

                // The whole DTO_YiZhangRecover is sent as one JSON argument; its result is
                // returned unchanged.
                int res = otherService.Other_ReCheckIn_YiZhang(modeljson);

                return res;
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // Same failure value as the null-model check, so -1 alone does not say whether the
                // service was reached.
                return -1;
                
            }
        }
    }
}
