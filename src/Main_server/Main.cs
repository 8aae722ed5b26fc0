/*
 * Synchronous SOAP client for the service bound as "MainSoap". Each public method packs its
 * arguments into an object array in declaration order, passes it to the inherited
 * SoapHttpClientProtocol.Invoke under its own method name, and casts element 0 of the returned
 * array to its declared return type. The endpoint address is read from application settings when
 * an instance is built. Url, timeout and credentials are per-instance properties that every call
 * on that instance shares. Structured payloads travel as plain strings, so their layout is agreed
 * with the server and not checked here.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.Main_server
{
    [WebServiceBinding(Name = "MainSoap", Namespace = "http://tempuri.org/")]
    public partial class Main : SoapHttpClientProtocol
    {
        /// <summary>
        /// Points the proxy at the address stored in the BLL_Main_server_Main setting. Callers may
        /// still assign Url afterwards to reach another host, because each request is built from
        /// the current Url.
        /// </summary>
        public Main()
        {
            this.Url = global::BLL.Properties.Settings.Default.BLL_Main_server_Main;
        }

        /// <summary>
        /// The string passed to Invoke must stay equal to this C# method's name, because Invoke
        /// uses that name to find the method's attributes, which supply the SOAP action, namespaces
        /// and wrapped/literal layout. In the wrapped style, the request element is named after the
        /// method and each argument becomes a child element named after its parameter, so renaming
        /// pms_jdid changes what goes on the wire.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Ebooking_GetFXImgByPmsJDID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Ebooking_GetFXImgByPmsJDID(int pms_jdid)
        {
            object[] results = this.Invoke("Ebooking_GetFXImgByPmsJDID", new object[] { pms_jdid });
            // Casting to string succeeds on null, so a nil or absent return element reaches the
            // caller as null rather than as an exception.
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Ebooking_SynBillState", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Ebooking_SynBillState(int EbookingPreBillMsgId, int PmsYDState, string PmsBillNum, string ebookingYDZL)
        {
            // Invoke pairs array slots with the signature's parameters by position, so this
            // four-value array must keep the order EbookingPreBillMsgId, PmsYDState, PmsBillNum,
            // ebookingYDZL.
            object[] results = this.Invoke("Ebooking_SynBillState", new object[] { EbookingPreBillMsgId, PmsYDState, PmsBillNum, ebookingYDZL });
            return (string)results[0];
        }

        /// <summary>
        /// Unlike the int id in Ebooking_SynBillState, the message id here is a long and is
        /// serialized as xs:long.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Ebooking_SynRoomStateRefuse", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Ebooking_SynRoomStateRefuse(long ebooking_preMsgID, int ebooking_state, string ebooking_YDZL)
        {
            object[] results = this.Invoke("Ebooking_SynRoomStateRefuse", new object[] { ebooking_preMsgID, ebooking_state, ebooking_YDZL });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_AddErrorLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Main_AddErrorLog(string model)
        {
            // Unboxing element 0 with (int) requires the response to deserialize as an Int32, or
            // the cast throws InvalidCastException. A SoapException from a server fault or a
            // WebException from the transport propagates out of this call.
            object[] results = this.Invoke("Main_AddErrorLog", new object[] { model });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_AddRuZhuLv", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Main_AddRuZhuLv(string lis)
        {
            object[] results = this.Invoke("Main_AddRuZhuLv", new object[] { lis });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_DeleRuZhuLv", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Main_DeleRuZhuLv(string strWhere)
        {
            object[] results = this.Invoke("Main_DeleRuZhuLv", new object[] { strWhere });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_GetAllRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Main_GetAllRoom(string verify, int hotelId)
        {
            object[] results = this.Invoke("Main_GetAllRoom", new object[] { verify, hotelId });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_GetAllRoomStateTable", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Main_GetAllRoomStateTable(string verify, int hotelId)
        {
            object[] results = this.Invoke("Main_GetAllRoomStateTable", new object[] { verify, hotelId });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_GetFangYuan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Main_GetFangYuan(string strWhere)
        {
            object[] results = this.Invoke("Main_GetFangYuan", new object[] { strWhere });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_GetFangYuan_LostInsert", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Main_GetFangYuan_LostInsert(string lisRoomTypeId, string lisDate, int hotelId)
        {
            object[] results = this.Invoke("Main_GetFangYuan_LostInsert", new object[] { lisRoomTypeId, lisDate, hotelId });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_UpdateFangYuan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Main_UpdateFangYuan(string lis, int hotelId)
        {
            object[] results = this.Invoke("Main_UpdateFangYuan", new object[] { lis, hotelId });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_UpdateFangYuan_Sum", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Main_UpdateFangYuan_Sum(string lis, int hotelId)
        {
            object[] results = this.Invoke("Main_UpdateFangYuan_Sum", new object[] { lis, hotelId });
            return (int)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Main_UpdateFangYuan_Universal", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Main_UpdateFangYuan_Universal(string lisUpDTO)
        {
            object[] results = this.Invoke("Main_UpdateFangYuan_Universal", new object[] { lisUpDTO });
            return (int)results[0];
        }

        /// <summary>
        /// Although this returns void, the attribute leaves OneWay unset, so the caller still
        /// blocks until the server replies and a server fault still surfaces as an exception. The
        /// array Invoke returns is discarded. RoomName is serialized as one RoomName element
        /// holding a sequence of string children.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpsetRoomStutas", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpsetRoomStutas(string hotelid, int value, string[] RoomName)
        {
            this.Invoke("UpsetRoomStutas", new object[] { hotelid, value, RoomName });
        }

        [SoapDocumentMethod("http://tempuri.org/delhistory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void delhistory(int hotelid)
        {
            // With no return value, an exception from Invoke is the only failure signal this call
            // gives.
            this.Invoke("delhistory", new object[] { hotelid });
        }

        [SoapDocumentMethod("http://tempuri.org/ebookingSynRoomNumAndState", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ebookingSynRoomNumAndState(long ebooking_preMsgID, int ebooking_state, string pms_YD_ZL, string ebooking_YDZL)
        {
            object[] results = this.Invoke("ebookingSynRoomNumAndState", new object[] { ebooking_preMsgID, ebooking_state, pms_YD_ZL, ebooking_YDZL });
            return (string)results[0];
        }

        /// <summary>
        /// Takes the same verify and hotel id pair as Main_GetAllRoom. The lowercase operation name
        /// must match the server exactly, because XML element names are case-sensitive.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getheartversion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getheartversion(string verify, int hotelid)
        {
            object[] results = this.Invoke("getheartversion", new object[] { verify, hotelid });
            return (string)results[0];
        }
    }
}
