/*
 * Acts as a typed client proxy for a SOAP web service. Each public method packs its arguments into
 * an object array and hands it to the inherited Invoke, which sends a document/literal wrapped
 * request to the address in Url and blocks until the reply arrives. The constructor copies that
 * address from application settings, so every call on an instance goes to the same endpoint unless
 * Url is reassigned. The calls share no state beyond the inherited connection settings and need no
 * set order. Each result is taken from the first element of Invoke's result array and returned
 * either as an unparsed string or as an int.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.Other_Service
{
    [WebServiceBinding(Name = "Other_managementSoap", Namespace = "http://tempuri.org/")]
    public partial class Other_management : SoapHttpClientProtocol
    {
        /// <summary>
        /// Every method below depends on Url being set, because Invoke sends each request to it.
        /// </summary>
        public Other_management()
        {
            // The setting is read once, when the instance is built, and copied into Url. A later
            // change to the setting does not reach an existing instance, but assigning Url on the
            // instance before a call redirects that call and all later ones.
            this.Url = global::BLL.Properties.Settings.Default.BLL_Other_Service_Other_management;
        }

        /// <summary>
        /// The attribute fixes the SOAPAction header and the request and response namespaces. With
        /// Wrapped style, Invoke writes one element named after the method, holding one child per
        /// parameter named after that parameter. For example, a call with hotelID 5 becomes a
        /// CommoditySoldReport_GetCommoditySold element containing verify, hotelID (5), startDate
        /// and endDate children in that order. Renaming a C# parameter therefore changes what goes
        /// over the wire.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CommoditySoldReport_GetCommoditySold", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CommoditySoldReport_GetCommoditySold(string verify, int hotelID, string startDate, string endDate)
        {
            // Invoke looks up the method's SOAP metadata by this name, so the string must match
            // the C# method name exactly. The array must also list the arguments in the method's
            // parameter order. A mismatch in either fails only when the call is made, not at
            // compile time.
            object[] results = this.Invoke("CommoditySoldReport_GetCommoditySold", new object[] { verify, hotelID, startDate, endDate });
            // Element 0 holds the deserialized return value. These methods have no out or ref
            // parameters, so nothing follows it. The server's string is returned as is, and a
            // server fault surfaces as an exception thrown from Invoke rather than as a return
            // value.
            return (string)results[0];
        }

        /// <summary>
        /// Dates are passed as plain strings and are neither validated nor reformatted here. The
        /// text must already be in whatever form the service accepts.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CompesationReport_GetCompesation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CompesationReport_GetCompesation(string verify, int hotelID, string startDate, string endDate)
        {
            // Invoke is synchronous: the calling thread waits until the reply arrives or the
            // inherited Timeout expires, which is 100 seconds by default.
            object[] results = this.Invoke("CompesationReport_GetCompesation", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// This call returns an int rather than a string. The requestJson argument is sent as a
        /// single string element and is not inspected or built here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ExecuteCheckStockControl", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ExecuteCheckStockControl(string verify, string requestJson)
        {
            object[] results = this.Invoke("ExecuteCheckStockControl", new object[] { verify, requestJson });
            // results[0] holds a boxed int, and the cast unboxes it. The meaning of the number is
            // defined by the service.
            return (int)results[0];
        }

        /// <summary>
        /// Unlike ExecuteCheckStockControl, this call sends a start and end date alongside
        /// requestJson. All four values travel in the order listed.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ExecuteNightAuditor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ExecuteNightAuditor(string verify, string requestJson, string startDate, string endDate)
        {
            object[] results = this.Invoke("ExecuteNightAuditor", new object[] { verify, requestJson, startDate, endDate });
            return (int)results[0];
        }

        /// <summary>
        /// Only verify and hotelID are sent, and the count comes back as an int unboxed from
        /// results[0].
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetAllRoomCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetAllRoomCount(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetAllRoomCount", new object[] { verify, hotelID });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetBaseInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBaseInfo(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetBaseInfo", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// This call and GetCheckStockControlInfo take the same two arguments and differ only in
        /// the operation name they send.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCheckStockControlDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCheckStockControlDate(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetCheckStockControlDate", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetCheckStockControlInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCheckStockControlInfo(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetCheckStockControlInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// billCode sits between hotelID and the date range. If the argument array were built in
        /// another order, the billCode value would be sent under a different parameter's element
        /// name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetConsumptionInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetConsumptionInfo(string verify, int hotelID, string billCode, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetConsumptionInfo", new object[] { verify, hotelID, billCode, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// roomName is sent as a plain string, and any matching against rooms happens on the
        /// service side.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCustomerInfoByRoomName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCustomerInfoByRoomName(string verify, int hotelID, string roomName)
        {
            object[] results = this.Invoke("GetCustomerInfoByRoomName", new object[] { verify, hotelID, roomName });
            return (string)results[0];
        }

        /// <summary>
        /// The bill is identified by billCode together with hotelID. Nothing here checks either
        /// value before sending.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDepositInfoByBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDepositInfoByBillCode(string verify, int hotelID, string billCode)
        {
            object[] results = this.Invoke("GetDepositInfoByBillCode", new object[] { verify, hotelID, billCode });
            return (string)results[0];
        }

        /// <summary>
        /// This call takes no date range; it sends only verify and hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetNightAuditorDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetNightAuditorDate(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetNightAuditorDate", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetNightAuditorInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetNightAuditorInfo(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetNightAuditorInfo", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetShiftDutyInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetShiftDutyInfo(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetShiftDutyInfo", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// This call has the same four-argument shape as GetShiftDutyInfo and differs only in the
        /// operation name it sends.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetShiftDutyInfo_Amount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetShiftDutyInfo_Amount(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetShiftDutyInfo_Amount", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// Unlike GetShiftDutyInfo and GetShiftDutyInfo_Amount, this variant sends no date range,
        /// only verify and hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetShiftDutyInfo_OnDuty", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetShiftDutyInfo_OnDuty(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetShiftDutyInfo_OnDuty", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetShiftDuty_DutyList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetShiftDuty_DutyList(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetShiftDuty_DutyList", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetStockControlInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetStockControlInfo(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetStockControlInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetSystemLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSystemLog(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("GetSystemLog", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// Only requestJson is sent, with no verify argument. SaveDeposit, by contrast, also takes
        /// verify and the member values.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyDeposit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyDeposit(string requestJson)
        {
            object[] results = this.Invoke("ModifyDeposit", new object[] { requestJson });
            return (int)results[0];
        }

        /// <summary>
        /// A strWhere string takes the place of hotelID and the dates, and it is passed through
        /// unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/NA_GetData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string NA_GetData(string verify, string strWhere)
        {
            object[] results = this.Invoke("NA_GetData", new object[] { verify, strWhere });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/NightAuditorReport", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string NightAuditorReport(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("NightAuditorReport", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// The parameters here are named hotelid, startTime and endTime. The wrapped request
        /// therefore carries elements with those names, not the hotelID, startDate and endDate used
        /// by the neighbouring report calls.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Other_GetMoney", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Other_GetMoney(string verify, int hotelid, string startTime, string endTime)
        {
            object[] results = this.Invoke("Other_GetMoney", new object[] { verify, hotelid, startTime, endTime });
            return (string)results[0];
        }

        /// <summary>
        /// Like ModifyDeposit, this call sends no verify value, only strWhere.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Other_GetRentRate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Other_GetRentRate(string strWhere)
        {
            object[] results = this.Invoke("Other_GetRentRate", new object[] { strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// isGuaZhang is serialized as an XML boolean, true or false. lisjson, zl and logjson are
        /// sent as strings, untouched, in the listed order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Other_ReCheckIn", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Other_ReCheckIn(string lisjson, string zl, bool isGuaZhang, string logjson)
        {
            object[] results = this.Invoke("Other_ReCheckIn", new object[] { lisjson, zl, isGuaZhang, logjson });
            return (int)results[0];
        }

        /// <summary>
        /// The single modeljson string is the whole request body, and the int result is unboxed
        /// from results[0].
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Other_ReCheckIn_YiZhang", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Other_ReCheckIn_YiZhang(string modeljson)
        {
            object[] results = this.Invoke("Other_ReCheckIn_YiZhang", new object[] { modeljson });
            return (int)results[0];
        }

        /// <summary>
        /// The Report_ calls that take one date send a single date string instead of a start and
        /// end pair.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Report_CashierInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_CashierInfo(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_CashierInfo", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_CheckOutInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_CheckOutInfo(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_CheckOutInfo", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_ConsumptionInfo_Day", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_ConsumptionInfo_Day(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_ConsumptionInfo_Day", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        /// <summary>
        /// Only verify and hotelID are sent, with no date, so the period reported is decided by the
        /// service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Report_GetCheckInInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_GetCheckInInfo(string verify, int hotelID)
        {
            object[] results = this.Invoke("Report_GetCheckInInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_GetLivingRateInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_GetLivingRateInfo(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("Report_GetLivingRateInfo", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_GuestInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_GuestInfo(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_GuestInfo", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_OrderCheckInOfDeposit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_OrderCheckInOfDeposit(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_OrderCheckInOfDeposit", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_QueryRoomIncome", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_QueryRoomIncome(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_QueryRoomIncome", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        /// <summary>
        /// The monthly report calls take a start and end date. This one and
        /// Report_RoomBusiness_Month_RoomType share the same argument shape and differ only by
        /// operation name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Report_RoomBusiness_Month_LivingType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_RoomBusiness_Month_LivingType(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("Report_RoomBusiness_Month_LivingType", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_RoomBusiness_Month_RoomType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_RoomBusiness_Month_RoomType(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("Report_RoomBusiness_Month_RoomType", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_RoomIncome_Month", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_RoomIncome_Month(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("Report_RoomIncome_Month", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// The yearly report takes the same start and end pair as the monthly ones. Nothing here
        /// checks that the range spans a year.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Report_RoomIncome_Year", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_RoomIncome_Year(string verify, int hotelID, string startDate, string endDate)
        {
            object[] results = this.Invoke("Report_RoomIncome_Year", new object[] { verify, hotelID, startDate, endDate });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Report_RoomLivingOfDay", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_RoomLivingOfDay(string verify, int hotelID, string date)
        {
            object[] results = this.Invoke("Report_RoomLivingOfDay", new object[] { verify, hotelID, date });
            return (string)results[0];
        }

        /// <summary>
        /// Only verify and hotelID are sent.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Report_UnionBillInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Report_UnionBillInfo(string verify, int hotelID)
        {
            object[] results = this.Invoke("Report_UnionBillInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// isMenber and menberID are both sent whatever their values. This method does not tie
        /// menberID to isMenber, so any such rule is applied by the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveDeposit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveDeposit(string verify, string requestJson, bool isMenber, int menberID)
        {
            object[] results = this.Invoke("SaveDeposit", new object[] { verify, requestJson, isMenber, menberID });
            return (int)results[0];
        }

        /// <summary>
        /// Like the other write calls in this proxy, this returns an int taken from results[0] and
        /// passes requestJson through unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveShiftDuty", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveShiftDuty(string verify, string requestJson)
        {
            object[] results = this.Invoke("SaveShiftDuty", new object[] { verify, requestJson });
            return (int)results[0];
        }
    }
}
