/*
 * Wraps a remote order-management web service proxy for hotel orders, OTA bookings, room data and
 * scan-code bookings. Nearly every method follows one path: serialize the input object to JSON
 * with Json.NET, call the matching proxy method, and parse the JSON reply into a model list, a
 * model object or a DataTable. When a call throws, the method sets the static
 * WebService_URLHelper.isComparedUrlSpeed to false, which every instance shares, and returns a
 * sentinel (-1, null, false or an empty string). The scan-code methods point the single proxy at a
 * configured endpoint for one call and then point it back at the URL chosen by WB_GetSpeedestUrl.
 */
using System;
using System.Collections.Generic;
using hotel.Model.Order_management;
using System.Data;
using Newtonsoft.Json;
using hotel.Model;
using hotel.Model.ScanCodeDTO;

namespace BLL
{
   /// <summary>
   /// Each instance owns one proxy whose Url is state shared by all of its methods. The scan-code
   /// methods overwrite that Url and restore it on every path they take, so calls made afterwards
   /// go to the usual endpoint again.
   /// </summary>
   public class Order_managementBLL
   {
       /// <summary>
       /// The proxy is created in the constructor and is never null after it. Its Url is set there
       /// and then changed only by the scan-code methods.
       /// </summary>
       private BLL.OrderService.Order_management orderService = null;
       public Order_managementBLL()
       {
           // The proxy must exist before its Url can be set on the next lines.
           orderService = new OrderService.Order_management();
           WebService_URLHelper h = new WebService_URLHelper();
           // WB_GetSpeedestUrl is given the service page name "Order_management.asmx" and returns
           // the endpoint every non-scan call uses. The same call restores the Url after each
           // scan-code request.
           orderService.Url = h.WB_GetSpeedestUrl("Order_management.asmx");
       }

       #region 新增订单时获取基础房价信息
       /// <summary>
       /// The room-type list goes out as one JSON string, and the reply is parsed into g_fangyuan
       /// rows. The result is null both when the service returns null and when the call throws, so
       /// a caller cannot tell these two cases apart.
       /// </summary>
       public List<g_fangyuan> GetRoomInfoForOrder(long hotelId, List<FangYuanDTO> roomTypeList, string startDate, string endDate)
       {
           string ss = JsonConvert.SerializeObject(roomTypeList);
           string dt = null;
           try
           {
               // Nearly every proxy call in this class passes null as the first argument.
               dt = orderService.GetRoomInfoForOrder(null, hotelId, ss, startDate, endDate);
           }
           catch (Exception ex)
           {
               // Setting this static flag to false affects every WebService_URLHelper user in the
               // process, not only this instance.
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }
           if (dt != null)
           {
               // The parse sits outside the try. A reply that is not a valid JSON array of
               // g_fangyuan therefore throws to the caller instead of producing null.
               return (List<g_fangyuan>)JsonConvert.DeserializeObject(dt.ToString(), typeof(List<g_fangyuan>));
           }
           else
           {
               return null;
           }

       }

       #endregion

       #region 保存订单
       /// <summary>
       /// The service's integer result comes back unchanged. This method adds only -1, for a call
       /// that threw, so callers should read -1 as at least that failure.
       /// </summary>
       public int SaveOrder(hotel.Model.Order_management.OrderDTO order)
       {
           string ss = JsonConvert.SerializeObject(order);
           int saveResult;
           try
           {
               saveResult = orderService.SaveOrder(null, ss);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               saveResult = -1;
           }
           return saveResult;
       }
       #endregion
       #region 修改订单
       /// <summary>
       /// This uses the same OrderDTO JSON shape and the same -1-on-exception rule as SaveOrder,
       /// but calls ModifyOrderInfo on the service.
       /// </summary>
       public int ModifyOrderInfo(hotel.Model.Order_management.OrderDTO order)
       {
           string ss = JsonConvert.SerializeObject(order);
           int saveResult;
           try
           {
               saveResult = orderService.ModifyOrderInfo(null, ss);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               saveResult = -1;
           }
           return saveResult;
       }
       #endregion

       #region 修改订单房间信息
       /// <summary>
       /// This sends the whole OrderDTO as well, even though the service method deals with room
       /// data. The result is the service's integer, or -1 if the call threw.
       /// </summary>
       public int ModifyOrderRoomInfo(hotel.Model.Order_management.OrderDTO order)
       {
           string ss = JsonConvert.SerializeObject(order);
           int i;
           try
           {
               i = orderService.ModifyOrderRoomInfo(null, ss);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               i = -1;
           }
           return i;
       }
       #endregion

       #region 查订单信息
       /// <summary>
       /// 按照日期查询订单信息
       /// </summary>
       /// <param name="hotelId"></param>
       /// <param name="startDate"></param>
       /// <param name="endDate"></param>
       /// <returns></returns>
       public DataTable QueryOrderInfoByDateFiled(long hotelId, string filedName, string startDate, string endDate,
           string flag)
       {
           string dt;
           try
           {
               // filedName and flag go to the service unchanged; nothing here checks or maps them.
               // The service's JSON is turned into a DataTable below.
               dt = orderService.QueryOrderInfoByDateFiled(null, hotelId, filedName, startDate, endDate, flag);
              
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }
           if (dt != null)
           {
               // Json.NET's DataTable converter builds the columns from the properties of the
               // first row, and their JSON types. A reply of [] gives an empty table, not null.
               // The parse is outside the try, so a malformed reply throws.
               return (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
           }
           else
           {
               return null;
           }
       }
       /// <summary>
       /// 按照字段查询订单信息
       /// </summary>
       /// <param name="hotelId"></param>
       /// <param name="filedName"></param>
       /// <param name="context"></param>
       /// <returns></returns>
       public DataTable QueryOrderInfoByOtherFiled(long hotelId, string filedName, string context, string flag)
       {
           string dt;
           try
           {
               // This is the same flow as the date query, except context is a free value matched
               // against the field named by filedName.
               dt = orderService.QueryOrderInfoByOtherFiled(null, hotelId, filedName, context, flag);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }

           if (dt != null)
           {
               // As in the date query, columns come from the reply's first row. null is returned
               // only when the reply string was null or the call threw.
               return (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
           }
           else
           {
               return null;
           }
       }
       #endregion




       #region OTA 预定许可处理
       /// <summary>
       /// OTA 预定许可处理
       /// </summary>
       /// <param name="list"></param>
       /// <returns></returns>
       public int PermitOnlineOrder(List<SetOnlineOrderDTO> list)
       {
           // The whole list of SetOnlineOrderDTO goes out in one JSON array and one call. The
           // result is the service's count or code, or -1 on exception.
           string ss = JsonConvert.SerializeObject(list);
           int i;
           try
           {
               i = orderService.PermitOnlineOrder(null, ss);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               i = -1;
           }
           return i;

       }

       #endregion

       #region 获取OTA预定订单


       /// <summary>
       /// 判断OTA订单是否已有预订单生成 用此订单号查询OTA预订订单
       /// （订单传入的是订单的标识字段电商的验证码，A门户订单表中只有入住人，联系人，电话信息，没其他字段信息）
       /// </summary>
       /// <param name="hotelId"></param>
       /// <param name="ebooking_code"></param>
       /// <param name="ota_code"></param>
       /// <returns></returns>
       public f_yuding_xiaoxi GetOrderMessageByOrderBillCode(int hotelId, string ebooking_code, string ota_code)
       {
           f_yuding_xiaoxi f_yuding_xiaoxi = new f_yuding_xiaoxi();
           // The service call is outside the try here. An exception it throws goes to the caller
           // without touching the flag. Only a parse failure on the next lines is caught.
           string dt = orderService.GetOrderMessageByOrderBillCode(null, hotelId, ebooking_code, ota_code);
           try
           {
               // A null reply gives null from DeserializeObject, not an exception, so the instance
               // created above is replaced by null in that case.
               f_yuding_xiaoxi = (f_yuding_xiaoxi)JsonConvert.DeserializeObject(dt, typeof(f_yuding_xiaoxi));
               return f_yuding_xiaoxi;
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               return null;
           }

       }

       #region 获取OTA预定订单
       /// <summary>
       /// 用预定验证码查询OTA订单 获取OTA中订单的标识符（门户订单中没有该标识符预订单的信息，但是OTA中订单有该标识符预订单的信息）
       /// </summary>
       /// <param name="ebooking_code"></param>
       /// <returns></returns>
       public f_yuding_xiaoxi GetOTAOrderMessage(string ebooking_code)
       {
           f_yuding_xiaoxi f_yuding_xiaoxi = new f_yuding_xiaoxi();
           // This proxy call takes only the booking code, with no leading null argument and no
           // hotel id. Like the method above, only the parse is guarded.
           string dt = orderService.GetOTAOrderMessage(ebooking_code);
           try
           {
               f_yuding_xiaoxi = (f_yuding_xiaoxi)JsonConvert.DeserializeObject(dt, typeof(f_yuding_xiaoxi));
               return f_yuding_xiaoxi;
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               return null;
           }
       }
       /// <summary>
       ///  判断OTA订单是否已有预订单生成 用此订单号查询OTA预订订单
       ///  使用在订单详情页
       /// （订单传入的是订单的标识字段电商的验证码，A门户订单表中只有入住人，电话信息，没其他字段信息）
       /// </summary>
       /// <param name="hotelId"></param>
       /// <param name="ebooking_code"></param>
       /// <returns></returns>
       public a_yuding getOTAOrderByOrderBillCode(int hotelId, string ebooking_code, string ota_code)
       {
           a_yuding a_yuding = new a_yuding();
           // Same shape as GetOrderMessageByOrderBillCode, but the reply is parsed as an a_yuding.
           // A throwing service call still propagates, while a bad reply gives null.
           string dt = orderService.getOTAOrderByOrderBillCode(null, hotelId, ebooking_code, ota_code);
           try
           {
               a_yuding = (a_yuding)JsonConvert.DeserializeObject(dt, typeof(a_yuding));
               return a_yuding;
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               return null;
           }

       }

       //新增OTA订单保存
       /// <summary>
       /// 保存OTA订单预订
       /// </summary>
       /// <param name="keyString"></param>
       /// <param name="yudingList"></param>
       /// <param name="YDXX_ID"></param>
       /// <returns></returns>
       public int SaveOrder_OTA(string keyString, List<YudingDTO> yudingList, int YDXX_ID)
       {
           // The yuding list is serialized as a single JSON array and linked to the booking
           // message through YDXX_ID. The initial 0 is always overwritten, either by the service
           // result or by -1.
           string ss = JsonConvert.SerializeObject(yudingList);
           int i = 0;
           try
           {
                i= orderService.SaveOrder_OTA(null, ss, YDXX_ID);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               i = -1;
           }
           return i;

       }

       //拒绝OTA预定
       /// <summary>
       /// 拒绝OTA预定
       /// </summary>
       /// <param name="keyString"></param>
       /// <param name="YDXX_ID"></param>
       /// <returns></returns>
       public int RefuseOrder_OTA(string keyString, int YDXX_ID)
       {
           int i;
           try
           {
                // Only YDXX_ID reaches the service. The result is the service's integer, or -1
                // when the call throws.
                i= orderService.RefuseOrder_OTA(null, YDXX_ID);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               i = -1;
           }

           return i;

       }

       //拒绝OTA修改预定
       /// <summary>
       /// 拒绝OTA修改预定
       /// </summary>
       /// <param name="keyString"></param>
       /// <param name="YDXX_ID"></param>
       /// <returns></returns>
       public int RefuseModifyOrderRequest_OTA(string keyString, int YDXX_ID)
       {
           int i;
           try
           {
               // This mirrors RefuseOrder_OTA but calls the service's modify-request refusal, with
               // the same -1 sentinel on exception.
               i = orderService.RefuseModifyOrderRequest_OTA(null, YDXX_ID);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               i= -1;
           }

           return i;

       }

       #endregion
       #endregion

        #region 获取退房时间
        /// <summary>
        /// 获取退房时间
        /// </summary>
        /// <param name="hotelID"></param>
        /// <returns></returns>
        public string GetCheckOutTime(int hotelID)
        {
            string dt;
            try
            {
                // The check-out time comes back as the raw service string with no parsing. null
                // means either a null reply or a failed call.
                dt = orderService.GetCheckOutTime(null, hotelID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            return dt;

        }
        #endregion

        #region 获取房间信息
        /// <summary>
        /// 获取房间信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
       public List<FangJianDTO> GetRoomInfo(string keyString, int hotelID, string startDate, string endDate)
       {

           string dt;
           try
           {
               // hotelID and the date strings go to the service as given, with no format
               // conversion here, unlike GetEnableOrderRoomInfo.
               dt = orderService.GetRoomInfo(null, hotelID, startDate, endDate);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }
           if (dt != null)
           {
               // An empty JSON array gives an empty list, while null is kept for a null reply or
               // an exception. Malformed JSON throws from here.
               List<FangJianDTO> fangjianDTO =
                   (List<FangJianDTO>)JsonConvert.DeserializeObject(dt.ToString(), typeof (List<FangJianDTO>));
               return fangjianDTO;
           }
           else
           {
               return null;
           }
       }

       /// <summary>
       /// 判断酒店是否有此房型
       /// </summary>
       /// <param name="hotelID"></param>
       /// <returns></returns>
       public List<RoomTypeDTO> GetRoomTypeInfo(string hotelID)
       {
           string dt;
           try
           {
              // The hotel id is a string in this method, while most other methods here take an int
              // or long.
              dt = orderService.GetRoomTypeInfo(null, hotelID);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }

           if (dt != null)
           {
               List<RoomTypeDTO> roomTypeDTO =
                   (List<RoomTypeDTO>)JsonConvert.DeserializeObject(dt.ToString(), typeof (List<RoomTypeDTO>));
               return roomTypeDTO;
           }
           else
           {
               return null;
           }
       }


        #endregion


















        #region 查询订单信息
        /// <summary>
        /// 查询订单信息 --订单查询界面
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="queryFor"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
       public DataTable GetOrderOfCheckIn(int hotelID, string queryFor, string startDate, string endDate)
       {
           string dt;
           try
           {
               // queryFor is passed through unchanged and picks the kind of order query on the
               // service side. The other GetOrder... methods below share this flow.
               dt = orderService.GetOrderOfCheckIn(null, hotelID, queryFor, startDate, endDate);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }
           if (dt != null)
           {
               // The column set depends entirely on the first row of the reply, so different
               // queryFor values can give tables with different columns.
               DataTable dataTable =
                   (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof (DataTable));
               return dataTable;
           }
           else
           {
               return null;
           }
       }



        /// <summary>
        /// 查询订单信息 --查房功能
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="queryFor"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetOrderOfNotFor(int hotelID, string queryFor, string startDate, string endDate)
        {
            string dt;
            try
            {
                // Same request and parse path as GetOrderOfCheckIn, but it calls the service's
                // GetOrderOfNotFor.
                dt = orderService.GetOrderOfNotFor(null, hotelID, queryFor, startDate, endDate);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            if (dt != null)
            {
                DataTable dataTable =
                    (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
                return dataTable;
            }
            else
            {
                return null;
            }
        }

       /// <summary>
       /// 查询订单信息 --客房状态/订单查询界面/预订回访查询功能/订单综合查询
       /// </summary>
       /// <param name="hotelID"></param>
       /// <param name="queryFor"></param>
       /// <param name="startDate"></param>
       /// <param name="endDate"></param>
       /// <returns></returns>
       public DataTable GetOrderInfo(int hotelID, string queryFor, string startDate, string endDate)
       {
           string dt;
           try
           {
               // Same request and parse path again. Only the proxy method differs, so queryFor and
               // the dates mean whatever the service's GetOrderInfo takes them to mean.
               dt = orderService.GetOrderInfo(null, hotelID, queryFor, startDate, endDate);
           }
           catch (Exception ex)
           {
               WebService_URLHelper.isComparedUrlSpeed = false;
               dt = null;
           }
           if (dt != null)
           {
               DataTable dataTable =
                   (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof (DataTable));
               return dataTable;
           }
           else
           {
               return null;
           }
       }

        /// <summary>
        /// 获取订单的押金和预订数量
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataTable GetDepositReceivedAndRoomCount(string hotelID, string orderCode)
        {
            string dt;
            try
            {
                // Both ids go to the service as strings. The reply is parsed into a DataTable
                // whose columns come from its first row.
                dt = orderService.GetDepositReceivedAndRoomCount(null, hotelID, orderCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            if (dt != null)
            {
                DataTable dataTable =
                    (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
                return dataTable;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 获取订单的房间信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataTable GetOrderRoomInfo(string hotelID, string orderCode)
        {
            string dt;
            try
            {
                // This uses the same string ids and DataTable parsing as
                // GetDepositReceivedAndRoomCount.
                dt = orderService.GetOrderRoomInfo(null, hotelID, orderCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            if (dt != null)
            {
                DataTable dataTable =
                    (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
                return dataTable;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 获取订单描述信息
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataTable GetOrderDescription(string hotelID, string orderCode)
        {
            string dt;
            try
            {
                // Same request shape as the two methods above, and it returns null on a null reply
                // or an exception.
                dt = orderService.GetOrderDescription(null, hotelID, orderCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            if (dt != null)
            {
                DataTable dataTable =
                    (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
                return dataTable;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 获取可预订的房型房号
        /// </summary>
        /// <param name="hotelID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetEnableOrderRoomInfo(string hotelID, DateTime startDate, DateTime endDate)
        {
            // This is the only method that takes DateTime values. It formats them itself before
            // the call instead of passing strings through.
            string dt;
            try
            {
                // The dates are sent in one fixed text form, whatever the machine's regional settings.
                dt = orderService.GetEnableOrderRoomInfo(null, hotelID, startDate.ToString("yyyy-MM-dd HH:mm:ss"),endDate.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            if (dt != null)
            {
                DataTable dataTable =
                    (DataTable)JsonConvert.DeserializeObject(dt.ToString(), typeof(DataTable));
                return dataTable;
            }
            else
            {
                return null;
            }

        }


        #endregion


        #region 订单修改
        /// <summary>
        /// 订单修改
        /// </summary>
        /// <param name="state"></param>
        /// <param name="yuding"></param>
        /// <returns></returns>
        public int ModifyOrder(string state, YudingDTO yuding)
        {
            // state is sent as its own argument next to the YudingDTO JSON. The result is the
            // service's integer, or -1 on exception.
            string ss = JsonConvert.SerializeObject(yuding);
            int i;
            try
            {
                 i = orderService.ModifyOrder(null, state, ss);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                i = -1;
            }
            return i;
        }

        #endregion




      #region 预订同步
      public bool UpdateYD(a_yuding ydmodel)
      {
          try
          {
              // This method serializes with Uitility.DataHelper.Obj2Json instead of JsonConvert,
              // and its proxy call has no leading null argument. It returns false when the call
              // throws.
              return orderService.UpdateYD(Uitility.DataHelper.Obj2Json(ydmodel));
          }
          catch (Exception ex)
          {
              WebService_URLHelper.isComparedUrlSpeed = false;
              return false;
          }
      }
      #endregion

        #region 电商房型信息
        public string GetEbookingRoomTypeInfo(long eb_hotel_id)
        {
            // The default here is string.Empty rather than null, so a failed call returns an empty
            // string.
            string ss = string.Empty;
            try
            {
                  ss = orderService.GetEbookingRoomTypeInfo(eb_hotel_id);
            }
            catch
            {
                // The bare catch clears the shared flag and keeps string.Empty as the result.
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return ss;
        }
        public string GetEboookingRoomtypeIdStringOfMall(long eb_hotel_id)
        {
            string ss = string.Empty;
            try
            {
                  // Same pattern as GetEbookingRoomTypeInfo. An empty string comes back when the
                  // call throws.
                  ss = orderService.GetEboookingRoomtypeIdStringOfMall(eb_hotel_id);
            }
            catch
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
            }
            return ss;
        }
        #endregion

        #region 扫码定房
        #region 获取入住客户的基本信息
        /// <summary>
        /// 获取扫码入住人的基本信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public PayerInfoDTO QueryPeyerInfoByCode(string code)
        {
            string dt;
            try
            {
                // The proxy is switched to the scan-order endpoint from application settings for
                // this single call.
                orderService.Url = Properties.Settings.Default.BLL_ScanOrderService_Order_management;
                dt = orderService.QueryPeyerInfoByCode(code);
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                // The Url is restored before the reply is parsed. A parse failure then ends in the
                // catch, which restores it again, so the proxy is back on the usual endpoint on
                // every path.
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");

                if (dt != null)
                {
                    // A valid reply returns here. A null reply skips this block and reaches the
                    // final return null.
                    return (PayerInfoDTO)JsonConvert.DeserializeObject(dt, typeof(PayerInfoDTO));
                }
            }
            catch (Exception ex)
            {
                // This handles a throw from the call or from the parse by repointing the proxy and
                // clearing the shared flag. The method then returns null.
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            // This is reached only when the reply was null or an exception was caught.
            return null;
        }

        public List<PayerInfoDTO> GetAllPayerInfo()
        {
            string dt;
            try
            {
                // Same temporary endpoint switch as QueryPeyerInfoByCode, for the call that lists
                // every payer.
                orderService.Url = Properties.Settings.Default.BLL_ScanOrderService_Order_management;
                dt = orderService.GetAllPayerInfo();
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                if (dt != null)
                {
                    // The reply must be a JSON array of PayerInfoDTO; [] gives an empty list. A
                    // null reply falls through to null.
                    return (List<PayerInfoDTO>)JsonConvert.DeserializeObject(dt, typeof(List<PayerInfoDTO>));
                }
            }
            catch (Exception ex)
            {
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                // The catch restores the usual endpoint whether the call or the parse failed.
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            return null;
        }
	#endregion
        
	#region 扫码定房提交订单

        /// <summary>
        /// 保存扫码入住的订单信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public int SaveScanCodeOrderInfo(ScanCodeOrderDTO dto)
        {
            // The DTO is serialized before the endpoint switch, so a serialization error throws to
            // the caller with the proxy Url unchanged.
            string ss = JsonConvert.SerializeObject(dto);
            int i;
            try
            {
                orderService.Url = Properties.Settings.Default.BLL_ScanOrderService_Order_management;
                // The service's integer comes back unchanged on success. The catch below turns any
                // exception into -1 after restoring the Url.
                i = orderService.SaveScanCodeOrderInfo(ss);
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
            }
            catch (Exception ex)
            {
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                // This restore keeps later non-scan calls off the scan endpoint even though this
                // call failed.
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                WebService_URLHelper.isComparedUrlSpeed = false;
                i = -1;
            }
            return i;
        }
	#endregion
        
	#region  根据提交的编码值获取扫码入住的订单信息
        /// <summary>
        /// 获取扫码定房订单信息
        /// </summary>
        /// <returns></returns>
        public ScanCodeOrderDTO QueryScanCodeOrderInfo(string code, long payerID)
        {
            string dt;
            try
            {
                orderService.Url = Properties.Settings.Default.BLL_ScanOrderService_Order_management;
                // Both the code and payerID are needed to look up the scan order. The reply is
                // parsed only after the Url is restored.
                dt = orderService.QueryScanCodeOrderInfo(code, payerID);
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                if (dt != null)
                {
                    // A null reply skips this block and returns null, just like a failed call.
                    return (ScanCodeOrderDTO)JsonConvert.DeserializeObject(dt, typeof(ScanCodeOrderDTO));
                }
            }
            catch (Exception ex)
            {
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                // The endpoint is restored and the shared flag cleared before null is returned.
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            return null;
        }
	#endregion
        
	#region 获取扫码入住的订单信息
        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <returns></returns>
        public List<ScanCodeOrderDTO> GetAllOrderInfo()
        {
            string dt;
            try
            {
                // The same temporary switch to the scan-order host as the other scan-code calls.
                orderService.Url = Properties.Settings.Default.BLL_ScanOrderService_Order_management;
                dt = orderService.GetAllOrderInfo();
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                // The usual endpoint comes back before the list is parsed, so a malformed reply
                // still leaves the proxy repointed.
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                if (dt != null)
                {
                    // An empty JSON array gives an empty list. A null reply or any exception gives
                    // null.
                    return (List<ScanCodeOrderDTO>)JsonConvert.DeserializeObject(dt, typeof(List<ScanCodeOrderDTO>));
                }
            }
            catch (Exception ex)
            {
                WebService_URLHelper URLHelper = new WebService_URLHelper();
                orderService.Url = URLHelper.WB_GetSpeedestUrl("Order_management.asmx");
                WebService_URLHelper.isComparedUrlSpeed = false;
                dt = null;
            }
            return null;
        }
	#endregion
        #endregion
    }
}
