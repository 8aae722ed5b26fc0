/*
 * Sends each check-out call as a synchronous SOAP request through the inherited Invoke, to the
 * address read from the BLL settings. Every method packs its arguments into an object array in
 * declared order. It names the operation by a string equal to its own C# name and casts the first
 * element of the reply to the return type. All methods but CO_GetGuaZhang send a verify string as
 * the first argument. Apart from the Url set in the constructor, the connection settings live in
 * the base class, so one instance can serve many calls in a row.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.CheckOut_Service
{
    [WebServiceBinding(Name = "CheckOut_managementSoap", Namespace = "http://tempuri.org/")]
    public partial class CheckOut_management : SoapHttpClientProtocol
    {
        /// <summary>
        /// Takes the endpoint from the BLL_CheckOut_Service_CheckOut_management setting when the
        /// object is built. Url can be set again afterwards, and later calls then go to the new
        /// address.
        /// </summary>
        public CheckOut_management()
        {
            this.Url = global::BLL.Properties.Settings.Default.BLL_CheckOut_Service_CheckOut_management;
        }

        /// <summary>
        /// This is the only call here without a verify argument, and the only one whose reply is
        /// cast to DataTable; XmlSerializer rebuilds the table from the XML reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CO_GetGuaZhang", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CO_GetGuaZhang(string strWhere)
        {
            // The string given to Invoke must stay equal to this method's name, because the proxy
            // looks up the method's SOAP settings by that name. Renaming one without the other
            // makes the call fail.
            object[] results = this.Invoke("CO_GetGuaZhang", new object[] { strWhere });
            // If the reply holds no table, the cast gives null rather than throwing, so callers
            // must check the result.
            return (System.Data.DataTable)results[0];
        }

        /// <summary>
        /// Wrapped literal style puts each parameter in an XML element named after it. Renaming
        /// isMenber or menberID here would change the XML the server receives.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOut", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CheckOut(string verify, string jiezhangInfo, string billInfo, string roomInfo, bool isMenber, int menberID, string scoreInfo)
        {
            // The seven arguments go out in declared order, and results[0] holds the return value.
            // Casting it to int throws if the reply carries no value.
            object[] results = this.Invoke("CheckOut", new object[] { verify, jiezhangInfo, billInfo, roomInfo, isMenber, menberID, scoreInfo });
            return (int)results[0];
        }

        /// <summary>
        /// Same shape as CheckOut but without billInfo and roomInfo: five arguments and an int
        /// reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOutForOnTick", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CheckOutForOnTick(string verify, string jiezhangInfo, bool isMenber, int menberID, string scoreInfo)
        {
            object[] results = this.Invoke("CheckOutForOnTick", new object[] { verify, jiezhangInfo, isMenber, menberID, scoreInfo });
            // Invoke throws a SoapException when the server reports a fault, so in that case no
            // int is returned and the exception reaches the caller.
            return (int)results[0];
        }

        /// <summary>
        /// Takes the same five arguments as CheckOutForOnTick but names a separate operation and
        /// SOAPAction, so the server handles the two as distinct calls.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOutForOnTick_New", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CheckOutForOnTick_New(string verify, string jiezhangInfo, bool isMenber, int menberID, string scoreInfo)
        {
            object[] results = this.Invoke("CheckOutForOnTick_New", new object[] { verify, jiezhangInfo, isMenber, menberID, scoreInfo });
            return (int)results[0];
        }

        /// <summary>
        /// hotelID is an int here, while GetBillInfoByBillCode sends it as a string. Each type must
        /// match the server's schema for that operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOut_GetBillInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckOut_GetBillInfo(string verify, int hotelID, string unionBillCode)
        {
            object[] results = this.Invoke("CheckOut_GetBillInfo", new object[] { verify, hotelID, unionBillCode });
            return (string)results[0];
        }

        /// <summary>
        /// Takes the same verify, hotelID and unionBillCode triple as CheckOut_GetBillInfo. The
        /// reply string is handed back as is, for the caller to parse.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOut_GetBillOfConsumption", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckOut_GetBillOfConsumption(string verify, int hotelID, string unionBillCode)
        {
            object[] results = this.Invoke("CheckOut_GetBillOfConsumption", new object[] { verify, hotelID, unionBillCode });
            // A cast to string passes a missing reply through as null, unlike the int casts, which
            // throw.
            return (string)results[0];
        }

        /// <summary>
        /// This is the third of the reads keyed by unionBillCode, with the same three arguments and
        /// a string reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOut_GetBillOfRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckOut_GetBillOfRoom(string verify, int hotelID, string unionBillCode)
        {
            object[] results = this.Invoke("CheckOut_GetBillOfRoom", new object[] { verify, hotelID, unionBillCode });
            return (string)results[0];
        }

        /// <summary>
        /// Same verify, hotelID and unionBillCode triple again; only the operation name and
        /// SOAPAction differ from the reads above.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckOut_GetCheckInRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckOut_GetCheckInRoom(string verify, int hotelID, string unionBillCode)
        {
            object[] results = this.Invoke("CheckOut_GetCheckInRoom", new object[] { verify, hotelID, unionBillCode });
            return (string)results[0];
        }

        /// <summary>
        /// The parameter is spelled hotelId, not hotelID. In wrapped style that spelling becomes
        /// the XML element name, so changing its case would change what the server receives.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckedOnTickByUnionBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CheckedOnTickByUnionBillCode(string verify, int hotelId, string unionBillCode)
        {
            object[] results = this.Invoke("CheckedOnTickByUnionBillCode", new object[] { verify, hotelId, unionBillCode });
            return (int)results[0];
        }

        /// <summary>
        /// The DSF calls send their record as a single model string and get an int back. The proxy
        /// does not build or check that string; its format is set by the server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_AddOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_AddOne(string verify, string model)
        {
            object[] results = this.Invoke("DSF_AddOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Same verify-plus-model pair as DSF_AddOne, sent under the DSF_Detail operation name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Detail_AddOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_Detail_AddOne(string verify, string model)
        {
            object[] results = this.Invoke("DSF_Detail_AddOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Reads pass the strWhere filter string through untouched; the proxy adds no quoting or
        /// checks.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Detail_Get", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string DSF_Detail_Get(string verify, string strWhere)
        {
            object[] results = this.Invoke("DSF_Detail_Get", new object[] { verify, strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// Modify counterpart of DSF_Detail_AddOne, with the same two string arguments.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Detail_ModifyOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_Detail_ModifyOne(string verify, string model)
        {
            object[] results = this.Invoke("DSF_Detail_ModifyOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Reads DSF records with the same verify and strWhere pair as DSF_Detail_Get, returning
        /// the reply string unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Get", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string DSF_Get(string verify, string strWhere)
        {
            object[] results = this.Invoke("DSF_Get", new object[] { verify, strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// Modify counterpart of DSF_AddOne; the int from results[0] is passed back without
        /// mapping.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_ModifyOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_ModifyOne(string verify, string model)
        {
            object[] results = this.Invoke("DSF_ModifyOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// The operation name is spelled AddMulit. The Invoke string and the SOAPAction both use
        /// that spelling, and both must keep it to reach the server's operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Money_AddMulit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_Money_AddMulit(string verify, string model)
        {
            object[] results = this.Invoke("DSF_Money_AddMulit", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Single-record counterpart of DSF_Money_AddMulit, sending the same verify and model pair.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Money_AddOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_Money_AddOne(string verify, string model)
        {
            object[] results = this.Invoke("DSF_Money_AddOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Modify counterpart of DSF_Money_AddOne: two string arguments and an int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Money_ModifyOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DSF_Money_ModifyOne(string verify, string model)
        {
            object[] results = this.Invoke("DSF_Money_ModifyOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Read counterpart for the DSF_Money records, filtered by strWhere.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DSF_Money_Get", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string DSF_Money_Get(string verify, string strWhere)
        {
            object[] results = this.Invoke("DSF_Money_Get", new object[] { verify, strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// hotelID goes out as a string here and isCheckOut as a boolean element, four arguments in
        /// this order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillInfoByBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillInfoByBillCode(string verify, string hotelID, string billCode, bool isCheckOut)
        {
            object[] results = this.Invoke("GetBillInfoByBillCode", new object[] { verify, hotelID, billCode, isCheckOut });
            // A null reply comes back as null, so an empty result and a missing one look the same
            // to the caller.
            return (string)results[0];
        }

        /// <summary>
        /// Same three-argument shape as the CheckOut_Get reads, but the parameter is spelled
        /// hotelId, which sets its element name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillInfoByUnionBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillInfoByUnionBillCode(string verify, int hotelId, string unionBillCode)
        {
            object[] results = this.Invoke("GetBillInfoByUnionBillCode", new object[] { verify, hotelId, unionBillCode });
            return (string)results[0];
        }

        /// <summary>
        /// Shares the four-argument shape and the string hotelID of GetBillInfoByBillCode.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillOfConsumptionByBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillOfConsumptionByBillCode(string verify, string hotelID, string billCode, bool isCheckOut)
        {
            object[] results = this.Invoke("GetBillOfConsumptionByBillCode", new object[] { verify, hotelID, billCode, isCheckOut });
            return (string)results[0];
        }

        /// <summary>
        /// Unlike its ByBillCode neighbours, hotelID is an int here, so callers pass a number
        /// rather than text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillOfConsumption_ForOntick", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillOfConsumption_ForOntick(string verify, int hotelID, string billCode, bool isCheckOut)
        {
            object[] results = this.Invoke("GetBillOfConsumption_ForOntick", new object[] { verify, hotelID, billCode, isCheckOut });
            return (string)results[0];
        }

        /// <summary>
        /// Room counterpart of GetBillOfConsumptionByBillCode, with the same four arguments and
        /// types.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillOfRoomByBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillOfRoomByBillCode(string verify, string hotelID, string billCode, bool isCheckOut)
        {
            object[] results = this.Invoke("GetBillOfRoomByBillCode", new object[] { verify, hotelID, billCode, isCheckOut });
            return (string)results[0];
        }

        /// <summary>
        /// Takes verify, an int hotelID and unionBillCode, and returns the reply string without
        /// parsing it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCheckOutInfoByUnionBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCheckOutInfoByUnionBillCode(string verify, int hotelID, string unionBillCode)
        {
            object[] results = this.Invoke("GetCheckOutInfoByUnionBillCode", new object[] { verify, hotelID, unionBillCode });
            return (string)results[0];
        }

        /// <summary>
        /// Looks up by roomName; hotelID is sent as a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCustomerInfoByRoomName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCustomerInfoByRoomName(string verify, string hotelID, string roomName)
        {
            object[] results = this.Invoke("GetCustomerInfoByRoomName", new object[] { verify, hotelID, roomName });
            return (string)results[0];
        }

        /// <summary>
        /// Deposit read keyed by billCode, with an int hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDepositInfoByBillCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDepositInfoByBillCode(string verify, int hotelID, string billCode)
        {
            object[] results = this.Invoke("GetDepositInfoByBillCode", new object[] { verify, hotelID, billCode });
            return (string)results[0];
        }

        /// <summary>
        /// Same as GetDepositInfoByBillCode but keyed by roomName; hotelID stays an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDepositInfoByRoomName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDepositInfoByRoomName(string verify, int hotelID, string roomName)
        {
            object[] results = this.Invoke("GetDepositInfoByRoomName", new object[] { verify, hotelID, roomName });
            return (string)results[0];
        }

        /// <summary>
        /// Two-argument read: verify and a string hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetExchangeRate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetExchangeRate(string verify, string hotelID)
        {
            object[] results = this.Invoke("GetExchangeRate", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// Sends userName alongside a string hotelID; the reply string comes back unparsed.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetGuarantorRight", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetGuarantorRight(string verify, string hotelID, string userName)
        {
            object[] results = this.Invoke("GetGuarantorRight", new object[] { verify, hotelID, userName });
            return (string)results[0];
        }

        /// <summary>
        /// The return type is a string, yet hotelID and customerID are both sent as ints.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMenberID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetMenberID(string verify, int hotelID, int customerID)
        {
            object[] results = this.Invoke("GetMenberID", new object[] { verify, hotelID, customerID });
            return (string)results[0];
        }

        /// <summary>
        /// The parameter is spelled hotel_id, and that spelling becomes the XML element name.
        /// customerIdString is sent as one string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMenberInfoByHotelIdAndCustomerIdString", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetMenberInfoByHotelIdAndCustomerIdString(string verify, int hotel_id, string customerIdString)
        {
            object[] results = this.Invoke("GetMenberInfoByHotelIdAndCustomerIdString", new object[] { verify, hotel_id, customerIdString });
            return (string)results[0];
        }

        /// <summary>
        /// Two-argument read with a string hotelID, the same shape as GetExchangeRate.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMenberType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetMenberType(string verify, string hotelID)
        {
            object[] results = this.Invoke("GetMenberType", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// The only read here keyed by billCode alone, with no hotel argument.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOntickInfoOfPersonal", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOntickInfoOfPersonal(string verify, string billCode)
        {
            object[] results = this.Invoke("GetOntickInfoOfPersonal", new object[] { verify, billCode });
            return (string)results[0];
        }

        /// <summary>
        /// billCode lookup with an int hotelID and a string reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOrderPayInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderPayInfo(string verify, int hotelID, string billCode)
        {
            object[] results = this.Invoke("GetOrderPayInfo", new object[] { verify, hotelID, billCode });
            return (string)results[0];
        }

        /// <summary>
        /// The only call here that sends a long, accountId, placed between an int hotelId and the
        /// isCheckOut flag.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOtherAccountOnTickInfoByOtherAccountId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOtherAccountOnTickInfoByOtherAccountId(string verify, int hotelId, long accountId, bool isCheckOut)
        {
            // The long is boxed into the object array like the other arguments. Its position,
            // third, must match the parameter list.
            object[] results = this.Invoke("GetOtherAccountOnTickInfoByOtherAccountId", new object[] { verify, hotelId, accountId, isCheckOut });
            return (string)results[0];
        }

        /// <summary>
        /// Same two-argument shape as GetScoreRateOfMenber; the two differ only by operation name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetScoreRate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetScoreRate(string verify, string hotelID)
        {
            object[] results = this.Invoke("GetScoreRate", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetScoreRateOfMenber", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetScoreRateOfMenber(string verify, string hotelID)
        {
            object[] results = this.Invoke("GetScoreRateOfMenber", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// Returns an int rather than a bool, and the proxy passes the server's number back without
        /// turning it into a yes or no.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IsOtherAccountCheckOut", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int IsOtherAccountCheckOut(string verify, int hotelId, string unionBillCode)
        {
            object[] results = this.Invoke("IsOtherAccountCheckOut", new object[] { verify, hotelId, unionBillCode });
            return (int)results[0];
        }

        /// <summary>
        /// Sends the same jiezhangInfo, billInfo and roomInfo strings as CheckOut, without the
        /// member and score arguments.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OnTick", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OnTick(string verify, string jiezhangInfo, string billInfo, string roomInfo)
        {
            object[] results = this.Invoke("OnTick", new object[] { verify, jiezhangInfo, billInfo, roomInfo });
            // Invoke blocks until the reply arrives. If the timeout held by the base class passes
            // first, it throws instead of returning.
            return (int)results[0];
        }

        /// <summary>
        /// Extends OnTick with dsfModelInfo and note, six arguments in all, in this order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OnTick_New", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OnTick_New(string verify, string jiezhangInfo, string billInfo, string roomInfo, string dsfModelInfo, string note)
        {
            object[] results = this.Invoke("OnTick_New", new object[] { verify, jiezhangInfo, billInfo, roomInfo, dsfModelInfo, note });
            return (int)results[0];
        }

        /// <summary>
        /// typeOfGoods goes out as a boolean element after listInfo.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OnTick_SaveBillOfCompensation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OnTick_SaveBillOfCompensation(string verify, string listInfo, bool typeOfGoods)
        {
            object[] results = this.Invoke("OnTick_SaveBillOfCompensation", new object[] { verify, listInfo, typeOfGoods });
            return (int)results[0];
        }

        /// <summary>
        /// Sends a single payDtoStr string after verify and returns the int from results[0].
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OtherAccount_CheckOutOnTick", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OtherAccount_CheckOutOnTick(string verify, string payDtoStr)
        {
            object[] results = this.Invoke("OtherAccount_CheckOutOnTick", new object[] { verify, payDtoStr });
            return (int)results[0];
        }

        /// <summary>
        /// Takes billCodeInfo as one string, with an int hotelId.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OtherAccount_PrintQuery", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OtherAccount_PrintQuery(string verify, int hotelId, string billCodeInfo)
        {
            object[] results = this.Invoke("OtherAccount_PrintQuery", new object[] { verify, hotelId, billCodeInfo });
            return (string)results[0];
        }

        /// <summary>
        /// All seven arguments are strings, dates included. The proxy does no date formatting, so
        /// startDate and endDate go out exactly as given.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryCheckOutInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryCheckOutInfo(string verify, string hotelID, string queryDateType, string queryFor, string queryText, string startDate, string endDate)
        {
            object[] results = this.Invoke("QueryCheckOutInfo", new object[] { verify, hotelID, queryDateType, queryFor, queryText, startDate, endDate });
            return (string)results[0];
        }

        /// <summary>
        /// Looks up by menberCardCode with a string hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryMenber", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryMenber(string verify, string hotelID, string menberCardCode)
        {
            object[] results = this.Invoke("QueryMenber", new object[] { verify, hotelID, menberCardCode });
            return (string)results[0];
        }

        /// <summary>
        /// Mirrors QueryCheckOutInfo, except that hotelID is an int and the third argument is named
        /// queryType, which changes its XML element name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryOnTickInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryOnTickInfo(string verify, int hotelID, string queryType, string queryFor, string queryText, string startDate, string endDate)
        {
            object[] results = this.Invoke("QueryOnTickInfo", new object[] { verify, hotelID, queryType, queryFor, queryText, startDate, endDate });
            return (string)results[0];
        }
    }
}
