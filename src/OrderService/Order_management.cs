/*
 * Synchronous SOAP client for the Order_managementSoap binding; its operations are named for order
 * and room queries, order saves and changes, OTA refusals and scan-code records. Every method
 * forwards its arguments by position to SoapHttpClientProtocol.Invoke, keyed by its own method
 * name. It then returns element 0 of the result, cast to string, int or bool. The endpoint is read
 * from settings in the constructor, and Url, timeout and credentials are per-instance properties
 * shared by all calls on that instance. Payloads such as ss are opaque strings whose layout is
 * fixed only between caller and server.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.OrderService
{
    [WebServiceBinding(Name = "Order_managementSoap", Namespace = "http://tempuri.org/")]
    public partial class Order_management : SoapHttpClientProtocol
    {
        /// <summary>
        /// Reads the address from the BLL_OrderService_Order_management setting at construction.
        /// Assigning Url later redirects subsequent calls, because each request is built from the
        /// current Url.
        /// </summary>
        public Order_management()
        {
            // Invoke looks up each method's SOAP action and namespaces by the method name string
            // it is given, so that string must equal the C# method name in every method below.
            // Renaming a parameter also renames its XML element in the wrapped request.
            this.Url = global::BLL.Properties.Settings.Default.BLL_OrderService_Order_management;
        }

        [SoapDocumentMethod("http://tempuri.org/GetAllOrderInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAllOrderInfo()
        {
            // With no parameters, Invoke receives an empty array and sends an empty wrapper
            // element named GetAllOrderInfo. The string cast lets a nil or absent return element
            // arrive as null.
            object[] results = this.Invoke("GetAllOrderInfo", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetAllPayerInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAllPayerInfo()
        {
            // Has the same empty-argument shape as GetAllOrderInfo, so the operation name alone
            // selects what the server returns.
            object[] results = this.Invoke("GetAllPayerInfo", new object[0]);
            return (string)results[0];
        }

        /// <summary>
        /// hotelID is an int here but a string in GetDepositReceivedAndRoomCount,
        /// GetOrderDescription, GetOrderRoomInfo, GetEnableOrderRoomInfo and GetRoomTypeInfo. The
        /// C# type decides the XML schema type sent, and the compiler enforces each signature, so a
        /// hotel id held as an int must be converted to text for those string variants.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCheckOutTime", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCheckOutTime(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetCheckOutTime", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetDepositReceivedAndRoomCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDepositReceivedAndRoomCount(string verify, string hotelID, string orderCode)
        {
            object[] results = this.Invoke("GetDepositReceivedAndRoomCount", new object[] { verify, hotelID, orderCode });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetEbookingRoomTypeInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetEbookingRoomTypeInfo(long eb_hotel_id)
        {
            // eb_hotel_id is a long, sent as xs:long. This method and
            // GetEboookingRoomtypeIdStringOfMall are the two operations keyed by that id alone,
            // with no verify argument.
            object[] results = this.Invoke("GetEbookingRoomTypeInfo", new object[] { eb_hotel_id });
            return (string)results[0];
        }

        /// <summary>
        /// The method name, the Invoke string and the action URI must all spell the operation
        /// identically. Changing any one of them breaks the attribute lookup or the match with the
        /// server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetEboookingRoomtypeIdStringOfMall", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetEboookingRoomtypeIdStringOfMall(long eb_hotel_id)
        {
            object[] results = this.Invoke("GetEboookingRoomtypeIdStringOfMall", new object[] { eb_hotel_id });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetEnableOrderRoomInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetEnableOrderRoomInfo(string verify, string hotelID, string startDate, string endDate)
        {
            // startDate and endDate are plain strings, and nothing on this side parses or checks
            // them, so their text format is whatever the server accepts.
            object[] results = this.Invoke("GetEnableOrderRoomInfo", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetOTAOrderMessage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOTAOrderMessage(string ebooking_code)
        {
            object[] results = this.Invoke("GetOTAOrderMessage", new object[] { ebooking_code });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetOrderDescription", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderDescription(string verify, string hotelID, string orderCode)
        {
            object[] results = this.Invoke("GetOrderDescription", new object[] { verify, hotelID, orderCode });
            return (string)results[0];
        }

        /// <summary>
        /// GetOrderInfo, GetOrderOfCheckIn and GetOrderOfNotFor share one five-argument shape and
        /// differ only in the operation name sent. Mixing them up therefore compiles and serializes
        /// without any error. The array must keep the order verify, hotelID, queryFor, startDate,
        /// endDate.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOrderInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderInfo(string verify, int hotelID, string queryFor, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetOrderInfo", new object[] { verify, hotelID, queryFor, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// GetOrderMessageByOrderBillCode and getOTAOrderByOrderBillCode take identical arguments
        /// in identical order. Only the name and action sent tell the server which operation to
        /// run.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOrderMessageByOrderBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderMessageByOrderBillCode(string verify, int hotelId, string ebooking_code, string ota_code)
        {
            object[] results = this.Invoke("GetOrderMessageByOrderBillCode", new object[] { verify, hotelId, ebooking_code, ota_code });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetOrderOfCheckIn", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderOfCheckIn(string verify, int hotelID, string queryFor, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetOrderOfCheckIn", new object[] { verify, hotelID, queryFor, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetOrderOfNotFor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderOfNotFor(string verify, int hotelID, string queryFor, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetOrderOfNotFor", new object[] { verify, hotelID, queryFor, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetOrderRoomInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderRoomInfo(string verify, string hotelID, string orderCode)
        {
            object[] results = this.Invoke("GetOrderRoomInfo", new object[] { verify, hotelID, orderCode });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetRoomInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRoomInfo(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetRoomInfo", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// hotelId is a long here, while GetRoomInfo takes an int, so a hotel id above
        /// 2,147,483,647 can be passed only to the long-typed operations such as this one and the
        /// two QueryOrderInfoBy methods.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetRoomInfoForOrder", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRoomInfoForOrder(string verify, long hotelId, string ss, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetRoomInfoForOrder", new object[] { verify, hotelId, ss, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetRoomTypeInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRoomTypeInfo(string verify, string hotelID)
        {
            object[] results = this.Invoke("GetRoomTypeInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ModifyOrder", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyOrder(string verify, string state, string ss)
        {
            // Unboxing element 0 with (int) needs the response to deserialize as an Int32, or the
            // cast throws InvalidCastException. A server fault arrives as a SoapException thrown
            // from Invoke.
            object[] results = this.Invoke("ModifyOrder", new object[] { verify, state, ss });
            return (int)results[0];
        }

        /// <summary>
        /// ModifyOrderInfo, ModifyOrderRoomInfo, PermitOnlineOrder and SaveOrder all send the same
        /// (verify, ss) pair, so only the operation name tells the server how to treat ss.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyOrderInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyOrderInfo(string verify, string ss)
        {
            object[] results = this.Invoke("ModifyOrderInfo", new object[] { verify, ss });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ModifyOrderRoomInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyOrderRoomInfo(string verify, string ss)
        {
            object[] results = this.Invoke("ModifyOrderRoomInfo", new object[] { verify, ss });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PermitOnlineOrder", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PermitOnlineOrder(string verify, string ss)
        {
            object[] results = this.Invoke("PermitOnlineOrder", new object[] { verify, ss });
            return (int)results[0];
        }

        /// <summary>
        /// Six values go out in this order, with filedName and flag passed through unchanged.
        /// QueryOrderInfoByOtherFiled keeps the same outer arguments but replaces the date pair
        /// with a single context string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryOrderInfoByDateFiled", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryOrderInfoByDateFiled(string verify, long hotelId, string filedName, string startDate, string endDate, string flag)
        {
            object[] results = this.Invoke("QueryOrderInfoByDateFiled", new object[] { verify, hotelId, filedName, startDate, endDate, flag });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryOrderInfoByOtherFiled", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryOrderInfoByOtherFiled(string verify, long hotelId, string filedName, string context, string flag)
        {
            object[] results = this.Invoke("QueryOrderInfoByOtherFiled", new object[] { verify, hotelId, filedName, context, flag });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryPeyerInfoByCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryPeyerInfoByCode(string code)
        {
            // Sends code as the only argument, with no verify value.
            object[] results = this.Invoke("QueryPeyerInfoByCode", new object[] { code });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryScanCodeOrderInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryScanCodeOrderInfo(string code, long payerID)
        {
            // payerID is a long and follows code in the array, matching the signature's order.
            object[] results = this.Invoke("QueryScanCodeOrderInfo", new object[] { code, payerID });
            return (string)results[0];
        }

        /// <summary>
        /// RefuseModifyOrderRequest_OTA and RefuseOrder_OTA have identical (verify, int)
        /// signatures, so only the operation name sent distinguishes the two requests.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/RefuseModifyOrderRequest_OTA", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int RefuseModifyOrderRequest_OTA(string verify, int YDXX_ID)
        {
            object[] results = this.Invoke("RefuseModifyOrderRequest_OTA", new object[] { verify, YDXX_ID });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RefuseOrder_OTA", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int RefuseOrder_OTA(string verify, int YDXX_ID)
        {
            object[] results = this.Invoke("RefuseOrder_OTA", new object[] { verify, YDXX_ID });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveOrder", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveOrder(string verify, string ss)
        {
            object[] results = this.Invoke("SaveOrder", new object[] { verify, ss });
            return (int)results[0];
        }

        /// <summary>
        /// Adds YDXX_ID to SaveOrder's arguments as a third, int-typed value. That slot must stay
        /// last in the array to line up with the signature.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveOrder_OTA", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveOrder_OTA(string verify, string ss, int YDXX_ID)
        {
            object[] results = this.Invoke("SaveOrder_OTA", new object[] { verify, ss, YDXX_ID });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveScanCodeOrderInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveScanCodeOrderInfo(string ss)
        {
            // Sends ss alone, with no verify value, unlike SaveOrder and SaveOrder_OTA.
            object[] results = this.Invoke("SaveScanCodeOrderInfo", new object[] { ss });
            return (int)results[0];
        }

        /// <summary>
        /// This is the only bool-returning operation in this client. Unboxing element 0 with (bool)
        /// requires the response to deserialize as a Boolean.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateYD", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UpdateYD(string ydmodel)
        {
            object[] results = this.Invoke("UpdateYD", new object[] { ydmodel });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/getOTAOrderByOrderBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getOTAOrderByOrderBillCode(string verify, int hotelId, string ebooking_code, string ota_code)
        {
            // The operation name starts with a lowercase letter, and it must match the server
            // exactly, because XML element names are case-sensitive.
            object[] results = this.Invoke("getOTAOrderByOrderBillCode", new object[] { verify, hotelId, ebooking_code, ota_code });
            return (string)results[0];
        }
    }
}
