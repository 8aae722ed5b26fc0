/*
 * Wraps a SOAP consumption web service for the hotel client, turning its JSON text replies into
 * DataTables and its numeric replies into plain return values. The constructor builds one service
 * proxy and points it at whichever endpoint the URL helper picks. Every method then makes one
 * remote call inside a try block. Any exception is swallowed, the shared static
 * WebService_URLHelper.isComparedUrlSpeed flag is cleared, and a default is returned instead: null
 * for tables, -1 for counts and status codes, 0 for the deposit balance. Write-style methods
 * serialize their DTO or list arguments to JSON with Newtonsoft before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BLL.ConsumptionService;
using Newtonsoft.Json;
using hotel.Model;
using hotel.Model.Consumption_management;

namespace BLL
{
    /// <summary>
    /// Instances hold no state beyond the proxy, so callers can create one per use. Each instance
    /// repeats the endpoint selection in its constructor.
    /// </summary>
    public class Consumption_managementBLL
    {
        private const string Consumption_managementURL = "http://203.0.113.10/Consumption_management.asmx";
        /// <summary>
        /// Shared by every method of this instance. Each method assigns the proxy's result to a
        /// local, so a failed call leaves no partial state behind.
        /// </summary>
        Consumption_management consumptionService = null;
        public Consumption_managementBLL()
        {
            consumptionService = new Consumption_management();
            //消费记录测速
            WebService_URLHelper m_URLHelper = new WebService_URLHelper();
            // The endpoint is fixed here, once per instance. Later failures only clear the static
            // speed flag and never change this proxy's Url, so an existing instance keeps calling
            // the same host until a new instance is built.
            consumptionService.Url = m_URLHelper.WB_GetSpeedestUrl("Consumption_management.asmx");
        }

        /// <summary>
        /// 模糊查询房间账单信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="roomName"></param>
        /// <param name="customerName"></param>
        /// <returns></returns>
        public DataTable QueryBillOfRoom(string hotelID, string roomName, string customerName)
        {
            string responseText = null;
            try
            {
                // A null first argument is passed in every proxy call that has that leading slot.
                // Only the filter strings differ between the fuzzy bill queries.
                responseText = consumptionService.QueryBillOfRoom(null, hotelID, roomName, customerName);
            }
            catch (Exception)
            {
                // The exception is discarded, so responseText stays null and the method falls
                // through to return null. Clearing the static flag is the only trace of the
                // failure, and it is visible to all other code that reads it.
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (responseText != null)
            {
                // Deserialization sits outside the try, so a reply that is not a JSON array of row
                // objects throws straight to the caller rather than returning null. For example, a
                // reply of [{"a":1},{"a":2}] becomes a two-row table with one column named a.
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(responseText.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            // Null covers both a failed call and a service that returned null. A reply of [] gives
            // an empty table instead, so callers can tell "no matches" from "no answer".
            return null;
        }

        /// <summary>
        /// 模糊查询消费账单信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="roomName"></param>
        /// <param name="customerName"></param>
        /// <returns></returns>
        public DataTable QueryBillOfConsumption(string hotelID, string roomName, string customerName)
        {
            string responseText = null;
            try
            {
                responseText = consumptionService.QueryBillOfConsumption(null, hotelID, roomName, customerName);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (responseText != null)
            {
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(responseText.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            return null;
        }

        /// <summary>
        /// 修改消费记录信息
        /// </summary>
        /// <param name="hotelId"></param>
        /// <param name="consumption"></param>
        /// <param name="changeCount"></param>
        /// <param name="isAdd"></param>
        /// <returns></returns>
        public int ModifyBillOfConsumption(int hotelId, ConsumptionDTO consumption, int changeCount, bool isAdd, string sp_Name, string dateString)
        {
            // Serialization happens before the try, so a problem serializing the DTO escapes to
            // the caller instead of being turned into -1.
            string consumptionStr = JsonConvert.SerializeObject(consumption);
            // -1 is returned whenever the call throws. A real -1 from the service looks the same
            // to the caller.
            int result = -1;
            try
            {
                // changeCount, isAdd, sp_Name and dateString are forwarded unchanged. Any adding,
                // subtracting or stored-procedure choice happens on the service side.
                result = consumptionService.ModifyBillOfConsumption(null, hotelId, consumptionStr, changeCount, isAdd, sp_Name, dateString);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        /// <summary>
        /// 模糊查询赔偿账单信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="roomName"></param>
        /// <param name="customerName"></param>
        /// <returns></returns>
        public DataTable QueryBillOfCompensation(string hotelID, string roomName, string customerName)
        {
            string responseText = null;
            try
            {
                responseText = consumptionService.QueryBillOfCompensation(null, hotelID, roomName, customerName);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (responseText != null)
            {
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(responseText.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            return null;
        }

        /// <summary>
        /// 修改赔偿账单信息
        /// </summary>
        /// <param name="consumption"></param>
        /// <returns></returns>
        public int ModifyBillOfCompensation(ConsumptionDTO consumption)
        {
            // A null consumption still serializes, to the JSON text null, and is sent to the
            // service rather than rejected here.
            string consumptionStr = JsonConvert.SerializeObject(consumption);
            int result = -1;
            try
            {
                result = consumptionService.ModifyBillOfCompensation(null, consumptionStr);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        /// <summary>
        /// 获取赔偿信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public DataTable GetCompensationInfo(string hotelID)
        {
            string responseText = null;
            try
            {
                responseText = consumptionService.GetCompensationInfo(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (responseText != null)
            {
                // Same conversion as the bill queries. The compensation info is filtered only by
                // hotel id, so the table may hold every compensation row for that hotel.
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(responseText.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            return null;
        }

        /// <summary>
        /// 根据房间号获取对应账单信息
        /// </summary>
        /// <param name="roomName"></param>
        /// <returns></returns>
        public DataTable GetBillInfoByRoomName(int hotelID, string roomName)
        {
            string responseText = null;
            try
            {
                // Unlike the fuzzy queries, the hotel id here is an int and goes to the proxy as a
                // number.
                responseText = consumptionService.GetBillInfoByRoomName(null, hotelID, roomName);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (responseText != null)
            {
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(responseText.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            return null;
        }

        /// <summary>
        /// 根据客户姓名查找对应账单
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="customerName"></param>
        /// <returns></returns>
        public DataTable GetBillInfoByCustomerName(int hotelID, string customerName)
        {
            string responseText = null;
            try
            {
                responseText = consumptionService.GetBillInfoByCustomerName(null, hotelID, customerName);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (responseText != null)
            {
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(responseText.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            return null;
        }

        /// <summary>
        /// 保存赔偿账单
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int SaveBillOfCompensation(List<a_zhangdan_xiaofei> list, bool typeOfGoods)
        {
            // The whole list is sent as one JSON array in a single call. An empty list is sent as
            // [], and it is left to the service what that means.
            string jsonStr = JsonConvert.SerializeObject(list);
            int result = -1;
            try
            {
                result = consumptionService.SaveBillOfCompensation(null, jsonStr, typeOfGoods);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public DataTable GetGoodsInfo(int hotelID)
        {
            // Declared as object and converted with ToString before deserializing, so any reply
            // type whose text is a JSON array works. On failure it stays null and the method
            // returns null.
            object result = null;
            try
            {
                result = consumptionService.GetGoodsInfo(null, hotelID);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            if (result != null)
            {
                System.Data.DataTable dataTable = (System.Data.DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(System.Data.DataTable));
                return dataTable;
            }
            return null;
        }
        
        /// <summary>
        /// 获取押金金额
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="billCode"></param>
        /// <returns></returns>
        public decimal GetDepositBalance(int hotelID, string billCode)
        {
            // 0 is both the failure default and a legitimate balance. A caller seeing 0 cannot
            // tell an empty deposit from a failed call without also checking the static flag.
            decimal balance = 0;
            try
            {
                balance = consumptionService.GetDepositBalance(null, hotelID, billCode);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return balance;
        }

        /// <summary>
        /// 预结算
        /// </summary>
        /// <param name="consumptionList"></param>
        /// <param name="jiezhang"></param>
        /// <param name="typeOfGoods"></param>
        /// <returns></returns>
        public int PayForConsumption(List<a_zhangdan_xiaofei> consumptionList, a_jiezhang jiezhang, bool typeOfGoods)
        {
            // Both payloads are serialized before the call, so the list and the checkout record
            // reach the service together in one request.
            string jsonOfConsumptionList = JsonConvert.SerializeObject(consumptionList);
            string jsonOfJiezhang = JsonConvert.SerializeObject(jiezhang);
            int result = -1;
            try
            {
                result = consumptionService.PayForConsumption(null, jsonOfConsumptionList, jsonOfJiezhang, typeOfGoods);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        /// <summary>
        /// 修改房间账单信息
        /// </summary>
        /// <returns></returns>
        public int MidifyRoomBillInfo(decimal price, decimal rate, decimal prefer, int billId, string userName, decimal money_chongJian, string beizhuStr, string from, string fromName, string rentType)
        {
            int result = -1;
            try
            {
                // The ten arguments are passed positionally in the same order the proxy declares
                // them. Swapping two decimals such as rate and prefer would compile but send the
                // wrong values.
                result = consumptionService.MidifyRoomBillInfo(null, price, rate, prefer, billId, userName, money_chongJian, beizhuStr,from,fromName,rentType);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        public int ModifyRoomBillInfo(DTO_ModifyFF model_forModify)
        {
            int result = -1;
            try
            {
                // This null check sits inside the try, so returning -1 here skips the catch and
                // leaves the static speed flag untouched. That is correct, since no remote call
                // was attempted.
                if (model_forModify == null)
                    return -1;
                result = consumptionService.ModifyRoomBillInfo(null, JsonConvert.SerializeObject(model_forModify));
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        public int ModifyRoomBillRentType(DTO_ModifyRentType model)
        {
            // Checked before the try, so a null model returns -1 without any network call and
            // without touching the speed flag.
            if (model == null)
                return -1;

            int result = -1;
            try
            {
                // This proxy method takes only the JSON string, with no leading null argument,
                // unlike most calls in this class.
                result = consumptionService.ModifyRoomBillRentType(JsonConvert.SerializeObject(model));
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }


        /// <summary>
        /// 修改床房账单信息
        /// </summary>
        /// <returns></returns>
        public int MidifyBedBillInfo(decimal price, decimal rate, decimal prefer, int billId)
        {
            int result = -1;
            try
            {
                // Only price, rate, prefer and the bill id are sent. The operator and remark
                // fields used by the room-bill version have no equivalent here.
                result = consumptionService.MidifyBedBillInfo(null,price, rate, prefer, billId);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        /// <summary>
        /// 修改床房账单的订单状态
        /// </summary>
        /// <param name="zdxf_id"></param>
        /// <returns></returns>
        public int MidifyBedBill(int zdxf_id)
        {
            int result = -1;
            try
            {
                // Only the bill-item id is sent, and there is no leading null argument.
                result = consumptionService.MidifyBedBill(zdxf_id);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        /// <summary>
        /// 修改房间账单的订单状态
        /// </summary>
        /// <param name="zdff_id"></param>
        /// <returns></returns>
        public int MidifyRoomBill(int zdff_id, string leaveTime, string fjzt_id, string userName, decimal money_chongJian, string beiZhuStr)
        {
            int result = -1;
            try
            {
                // leaveTime and fjzt_id are passed through as strings without parsing or
                // validation, so any format checking happens on the service side.
                result = consumptionService.MidifyRoomBill(zdff_id, leaveTime, fjzt_id, userName, money_chongJian, beiZhuStr);
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }

        public int Consumption_AddRoomBill(a_zhangdan_fangfei model)
        {
            int result = -1;
            try
            {
                // There is no null check here, so a null model is serialized to the JSON text null
                // and still sent. On any exception the result stays -1.
                result = consumptionService.Consumption_AddRoomBill(JsonConvert.SerializeObject(model));
            }
            catch (Exception)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return result;
        }




    }
}
