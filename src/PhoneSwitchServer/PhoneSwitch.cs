/*
 * Acts as a typed SOAP client proxy for a second service, built the same way. Each method wraps
 * its arguments in an object array, calls the inherited Invoke against the Url read from settings
 * in the constructor, and returns element 0 of the result cast to int or string. The Add and
 * Update calls return ints. The Get calls return strings, except PS_GetMaxDanHao and
 * PS_GetPhoneBillCount, which return ints. The calls share no state and need no particular order.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.PhoneSwitchServer
{
    [WebServiceBinding(Name = "PhoneSwitchSoap", Namespace = "http://tempuri.org/")]
    public partial class PhoneSwitch : SoapHttpClientProtocol
    {
        /// <summary>
        /// The address is copied from application settings once per instance, and every method
        /// posts to it unless Url is reassigned.
        /// </summary>
        public PhoneSwitch()
        {
            this.Url = global::BLL.Properties.Settings.Default.BLL_PhoneSwitchServer_PhoneSwitch;
        }

        /// <summary>
        /// lis is sent as one string element. Any structure inside it is encoded by the caller and
        /// left untouched here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_AddGWRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_AddGWRoom(string verify, string lis)
        {
            // The string passed to Invoke must match the method name, and the array order must
            // match the parameter order, because Invoke maps values to element names by position.
            object[] results = this.Invoke("PS_AddGWRoom", new object[] { verify, lis });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_AddHJRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_AddHJRoom(string verify, string lis)
        {
            object[] results = this.Invoke("PS_AddHJRoom", new object[] { verify, lis });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_AddLDSRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_AddLDSRoom(string verify, string lis)
        {
            object[] results = this.Invoke("PS_AddLDSRoom", new object[] { verify, lis });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_AddPhoneBill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_AddPhoneBill(string verify, string lis)
        {
            object[] results = this.Invoke("PS_AddPhoneBill", new object[] { verify, lis });
            return (int)results[0];
        }

        /// <summary>
        /// strWhere travels to the service unchanged, and the reply string is returned without
        /// parsing.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_GetGWRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PS_GetGWRoom(string verify, string strWhere)
        {
            object[] results = this.Invoke("PS_GetGWRoom", new object[] { verify, strWhere });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_GetHJRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PS_GetHJRoom(string verify, string strWhere)
        {
            object[] results = this.Invoke("PS_GetHJRoom", new object[] { verify, strWhere });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_GetLDSRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PS_GetLDSRoom(string verify, string strWhere)
        {
            object[] results = this.Invoke("PS_GetLDSRoom", new object[] { verify, strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// hotelid comes last here, after type and the time pair, so the argument array follows
        /// that order. The elements on the wire are named beginTime and endTime, from these
        /// parameter names.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_GetLog_gw", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PS_GetLog_gw(string verify, string type, string beginTime, string endTime, int hotelid)
        {
            object[] results = this.Invoke("PS_GetLog_gw", new object[] { verify, type, beginTime, endTime, hotelid });
            return (string)results[0];
        }

        /// <summary>
        /// Along with PS_GetPhoneBillCount, this call sends no verify value, only strWhere. It
        /// returns an int unboxed from results[0].
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_GetMaxDanHao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_GetMaxDanHao(string strWhere)
        {
            object[] results = this.Invoke("PS_GetMaxDanHao", new object[] { strWhere });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_GetPhoneBill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PS_GetPhoneBill(string verify, string strWhere)
        {
            object[] results = this.Invoke("PS_GetPhoneBill", new object[] { verify, strWhere });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_GetPhoneBillCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_GetPhoneBillCount(string strWhere)
        {
            object[] results = this.Invoke("PS_GetPhoneBillCount", new object[] { strWhere });
            return (int)results[0];
        }

        /// <summary>
        /// rowIndex is declared as a string, so a numeric index is sent as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_UpdateHJPhoneBill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_UpdateHJPhoneBill(string verify, string rowIndex, string strWhere)
        {
            object[] results = this.Invoke("PS_UpdateHJPhoneBill", new object[] { verify, rowIndex, strWhere });
            return (int)results[0];
        }

        /// <summary>
        /// Rooms and log entries go in one request as two separate string elements, lisHJRooms
        /// first and then lisLog_HJ.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_UpdateHJRooms", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_UpdateHJRooms(string verify, string lisHJRooms, string lisLog_HJ)
        {
            object[] results = this.Invoke("PS_UpdateHJRooms", new object[] { verify, lisHJRooms, lisLog_HJ });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PS_UpdategwRooms", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_UpdategwRooms(string verify, string lisgwRooms, string lisLog_gw)
        {
            object[] results = this.Invoke("PS_UpdategwRooms", new object[] { verify, lisgwRooms, lisLog_gw });
            return (int)results[0];
        }

        /// <summary>
        /// Unlike the HJ and gw update calls, this one carries no log string, only lisldsRooms.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PS_UpdateldsRooms", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PS_UpdateldsRooms(string verify, string lisldsRooms)
        {
            object[] results = this.Invoke("PS_UpdateldsRooms", new object[] { verify, lisldsRooms });
            return (int)results[0];
        }
    }
}
