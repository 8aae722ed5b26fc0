/*
 * Calls four operations of a remote SOAP web service through SoapHttpClientProtocol, which sends
 * each call as a document/literal wrapped message to Url. The constructor takes that address from
 * the application settings. Each method passes its operation name and its arguments to Invoke, in
 * the order the service declares them, and casts the first returned element to its own return
 * type.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.System_Service
{
    [WebServiceBinding(Name = "SystemServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class SystemService : SoapHttpClientProtocol
    {
        public SystemService()
        {
            // Url can still be reassigned after construction to point this instance at another
            // server of the same service.
            this.Url = global::BLL.Properties.Settings.Default.BLL_System_Service_SystemService;
        }

        [SoapDocumentMethod("http://tempuri.org/GetSystemDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSystemDate()
        {
            // With no parameters, an empty array is sent; a SOAP fault is thrown from Invoke as an
            // exception, not returned as a result.
            object[] results = this.Invoke("GetSystemDate", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Reflesh_shangpin", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Reflesh_shangpin(string verify, int hotelID)
        {
            object[] results = this.Invoke("Reflesh_shangpin", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Reflesh_zhangdan_xiaofei", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Reflesh_zhangdan_xiaofei(string verify, int hotelID)
        {
            object[] results = this.Invoke("Reflesh_zhangdan_xiaofei", new object[] { verify, hotelID });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveSystemLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveSystemLog(string js)
        {
            object[] results = this.Invoke("SaveSystemLog", new object[] { js });
            return (int)results[0];
        }
    }
}
