/*
 * Sends consumption and room-bill calls as synchronous SOAP requests through the inherited Invoke,
 * to the address in the BLL settings. Each method packs its arguments into an object array in
 * declared order, under an operation name equal to its own. It then unboxes or casts the first
 * reply element as an int, a decimal or a string. Four calls send no verify string:
 * Consumption_AddRoomBill, MidifyBedBill, MidifyRoomBill and ModifyRoomBillRentType. The rest put
 * verify first.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.ConsumptionService
{
    [WebServiceBinding(Name = "Consumption_managementSoap", Namespace = "http://tempuri.org/")]
    public partial class Consumption_management : SoapHttpClientProtocol
    {
        /// <summary>
        /// The endpoint comes from the BLL_ConsumptionService_Consumption_management setting,
        /// separate from the check-out service's setting, so the two services can sit at different
        /// addresses.
        /// </summary>
        public Consumption_management()
        {
            this.Url = global::BLL.Properties.Settings.Default.BLL_ConsumptionService_Consumption_management;
        }

        /// <summary>
        /// Sends the model string alone, with no verify argument, and returns the int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Consumption_AddRoomBill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Consumption_AddRoomBill(string model)
        {
            object[] results = this.Invoke("Consumption_AddRoomBill", new object[] { model });
            // Unboxing results[0] to int throws if the reply holds no value, and a server fault
            // surfaces earlier as a SoapException from Invoke.
            return (int)results[0];
        }

        /// <summary>
        /// Keyed by customerName with an int hotelID; the reply string is returned unparsed.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillInfoByCustomerName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillInfoByCustomerName(string verify, int hotelID, string customerName)
        {
            object[] results = this.Invoke("GetBillInfoByCustomerName", new object[] { verify, hotelID, customerName });
            return (string)results[0];
        }

        /// <summary>
        /// Room-name counterpart of GetBillInfoByCustomerName, with the same argument types.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetBillInfoByRoomName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBillInfoByRoomName(string verify, int hotelID, string roomName)
        {
            object[] results = this.Invoke("GetBillInfoByRoomName", new object[] { verify, hotelID, roomName });
            return (string)results[0];
        }

        /// <summary>
        /// Two-argument read whose hotelID is a string, unlike the int hotelID of the bill reads
        /// around it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCompensationInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCompensationInfo(string verify, string hotelID)
        {
            object[] results = this.Invoke("GetCompensationInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// The only call in either service that returns a decimal.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDepositBalance", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal GetDepositBalance(string verify, int hotelID, string billCode)
        {
            object[] results = this.Invoke("GetDepositBalance", new object[] { verify, hotelID, billCode });
            // Unboxing needs a boxed decimal, so an empty reply throws rather than giving zero.
            return (decimal)results[0];
        }

        /// <summary>
        /// Takes only verify and an int hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetGoodsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetGoodsInfo(string verify, int hotelID)
        {
            object[] results = this.Invoke("GetGoodsInfo", new object[] { verify, hotelID });
            return (string)results[0];
        }

        /// <summary>
        /// Sends a single int id, with no verify string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MidifyBedBill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int MidifyBedBill(int zdxf_id)
        {
            object[] results = this.Invoke("MidifyBedBill", new object[] { zdxf_id });
            return (int)results[0];
        }

        /// <summary>
        /// The decimals price, rate and prefer go out in that order, before billId. Swapping two of
        /// them would still compile but would send the wrong values.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MidifyBedBillInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int MidifyBedBillInfo(string verify, decimal price, decimal rate, decimal prefer, int billId)
        {
            object[] results = this.Invoke("MidifyBedBillInfo", new object[] { verify, price, rate, prefer, billId });
            return (int)results[0];
        }

        /// <summary>
        /// Six arguments and no verify. leaveTime and fjzt_id are strings, so the caller formats
        /// them, and money_chongJian goes out as a decimal.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MidifyRoomBill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int MidifyRoomBill(int zdff_id, string leaveTime, string fjzt_id, string userName, decimal money_chongJian, string beiZhuStr)
        {
            object[] results = this.Invoke("MidifyRoomBill", new object[] { zdff_id, leaveTime, fjzt_id, userName, money_chongJian, beiZhuStr });
            return (int)results[0];
        }

        /// <summary>
        /// Eleven arguments, the longest call here. Each position in the array must match the
        /// parameter list exactly, because the values are bound to parameters by position.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MidifyRoomBillInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int MidifyRoomBillInfo(string verify, decimal price, decimal rate, decimal prefer, int billId, string userName, decimal money_chongJian, string beizhuStr, string from, string fromName, string rentType)
        {
            object[] results = this.Invoke("MidifyRoomBillInfo", new object[] { verify, price, rate, prefer, billId, userName, money_chongJian, beizhuStr, from, fromName, rentType });
            return (int)results[0];
        }

        /// <summary>
        /// Sends one consumptionStr string after verify and returns the int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyBillOfCompensation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyBillOfCompensation(string verify, string consumptionStr)
        {
            object[] results = this.Invoke("ModifyBillOfCompensation", new object[] { verify, consumptionStr });
            return (int)results[0];
        }

        /// <summary>
        /// changeCount and isAdd travel as int and boolean elements. sp_Name and dateString are
        /// passed as text that the proxy does not check.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyBillOfConsumption", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyBillOfConsumption(string verify, int hotelId, string consumptionStr, int changeCount, bool isAdd, string sp_Name, string dateString)
        {
            object[] results = this.Invoke("ModifyBillOfConsumption", new object[] { verify, hotelId, consumptionStr, changeCount, isAdd, sp_Name, dateString });
            return (int)results[0];
        }

        /// <summary>
        /// model_forModify is sent as one string, and its underscore spelling is the element name
        /// the server sees.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyRoomBillInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyRoomBillInfo(string verify, string model_forModify)
        {
            object[] results = this.Invoke("ModifyRoomBillInfo", new object[] { verify, model_forModify });
            return (int)results[0];
        }

        /// <summary>
        /// Takes a model string alone, with no verify argument, like Consumption_AddRoomBill.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyRoomBillRentType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyRoomBillRentType(string model)
        {
            object[] results = this.Invoke("ModifyRoomBillRentType", new object[] { model });
            return (int)results[0];
        }

        /// <summary>
        /// jsonOfConsumptionList and jsonOfJiezhang are plain strings that the proxy does not
        /// serialize, so callers pass finished text. The typeOfGoods flag follows them.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PayForConsumption", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PayForConsumption(string verify, string jsonOfConsumptionList, string jsonOfJiezhang, bool typeOfGoods)
        {
            object[] results = this.Invoke("PayForConsumption", new object[] { verify, jsonOfConsumptionList, jsonOfJiezhang, typeOfGoods });
            return (int)results[0];
        }

        /// <summary>
        /// Four-argument query by roomName and customerName, with a string hotelID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryBillOfCompensation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryBillOfCompensation(string verify, string hotelID, string roomName, string customerName)
        {
            object[] results = this.Invoke("QueryBillOfCompensation", new object[] { verify, hotelID, roomName, customerName });
            return (string)results[0];
        }

        /// <summary>
        /// Same four arguments as QueryBillOfCompensation, under the QueryBillOfConsumption
        /// operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryBillOfConsumption", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryBillOfConsumption(string verify, string hotelID, string roomName, string customerName)
        {
            object[] results = this.Invoke("QueryBillOfConsumption", new object[] { verify, hotelID, roomName, customerName });
            return (string)results[0];
        }

        /// <summary>
        /// Same four arguments again, for QueryBillOfRoom; a missing reply comes back as null.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/QueryBillOfRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryBillOfRoom(string verify, string hotelID, string roomName, string customerName)
        {
            object[] results = this.Invoke("QueryBillOfRoom", new object[] { verify, hotelID, roomName, customerName });
            return (string)results[0];
        }

        /// <summary>
        /// Like OnTick_SaveBillOfCompensation in the check-out service, this takes a string and a
        /// typeOfGoods flag, but here the string is named jsonStr, which is its element name on the
        /// wire.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveBillOfCompensation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveBillOfCompensation(string verify, string jsonStr, bool typeOfGoods)
        {
            object[] results = this.Invoke("SaveBillOfCompensation", new object[] { verify, jsonStr, typeOfGoods });
            return (int)results[0];
        }
    }
}
