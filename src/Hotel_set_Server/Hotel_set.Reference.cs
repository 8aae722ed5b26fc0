/*
 * Acts as a blocking SOAP client for a remote hotel settings service. Each public method packs its
 * arguments, in signature order, into an object array and hands it to the inherited Invoke
 * together with its own operation name. It then unboxes the first element of the returned array to
 * the method's declared return type. The constructor reads the endpoint once from application
 * settings, so every call on one instance goes to the same Url unless a caller reassigns it. Below
 * the class sit completion delegates and event-argument classes for asynchronous completion; the
 * typed argument classes keep the raw result array and release Result only after checking for an
 * error or cancellation.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.Hotel_set_Server
{
    [WebServiceBinding(Name = "Hotel_setSoap", Namespace = "http://tempuri.org/")]
    public partial class Hotel_set : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sets the endpoint before any call can run. Invoke sends to whatever Url holds at call
        /// time, so assigning Url after construction redirects later calls on this instance only
        /// and leaves other instances untouched.
        /// </summary>
        public Hotel_set()
        {
            // The address comes from the BLL project's application settings, so the endpoint can
            // be changed in configuration rather than in code; every method below depends on this
            // value being set.
            this.Url = global::BLL.Properties.Settings.Default.BLL_Hotel_set_Server_Hotel_set;
        }

        /// <summary>
        /// SoapDocumentMethod sets the SOAPAction header and names the request and response
        /// namespaces. It serializes the arguments as literal XML wrapped in one element named
        /// after the operation. Each method below repeats this shape, so a contract change must be
        /// mirrored in the attribute, the Invoke name string and the argument array together.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddBedType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddBedType(string verify, int hotelid, string name, string guige)
        {
            // Invoke finds the operation by this name among the class's attributed methods, so the
            // string must equal the C# method name. Values are bound to parameters by array
            // position, and each XML element takes its parameter's name. For AddBedType(v, 7, n,
            // g) the request carries four child elements, with hotelid holding 7.
            object[] results = this.Invoke("AddBedType", new object[] { verify, hotelid, name, guige });
            // The response is unpacked into an array whose first slot holds the return value. This
            // cast is an unboxing and throws unless that slot holds a bool. A SOAP fault or a
            // transport error is thrown by Invoke before this line is reached.
            return (bool)results[0];
        }

        /// <summary>
        /// Sends the model as one string. The proxy neither inspects nor validates its contents, so
        /// any structure inside it is whatever the caller built. The int reply is returned
        /// unchanged, and its meaning is set by the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddOneCompensation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddOneCompensation(string verify, string model)
        {
            object[] results = this.Invoke("AddOneCompensation", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Returns the service's text as is. Because string is a reference type, the cast in the
        /// body accepts a null first element instead of throwing, so callers should be ready for
        /// null as well as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BedTypelist", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string BedTypelist(string verify, int hotelid)
        {
            object[] results = this.Invoke("BedTypelist", new object[] { verify, hotelid });
            return (string)results[0];
        }

        /// <summary>
        /// Same verify-plus-hotel shape as BedTypelist, but the second parameter is spelled
        /// hotelId. Since XML element names come from parameter names, renaming a parameter here
        /// changes what the service receives even though the array stays the same.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Compensation_GetAllCompensationOnlyName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Compensation_GetAllCompensationOnlyName(string verify, int hotelId)
        {
            object[] results = this.Invoke("Compensation_GetAllCompensationOnlyName", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Adds through the service and hands back its int unchanged. This proxy does not decide
        /// whether that number is a new key, a row count or a status.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_AddOneDepartment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Department_AddOneDepartment(string verify, string model)
        {
            object[] results = this.Invoke("Department_AddOneDepartment", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Same two-string shape as Department_AddOneDepartment, but it is a separate operation.
        /// The service tells them apart by operation name and SOAPAction, not by argument shape.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_AddOneDepartmentPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Department_AddOneDepartmentPrice(string verify, string model)
        {
            object[] results = this.Invoke("Department_AddOneDepartmentPrice", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Returns the department data as a string. Any parsing of it happens in the caller, not
        /// here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_GetAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Department_GetAll(string verify, int hotelId)
        {
            object[] results = this.Invoke("Department_GetAll", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Three arguments, bound by position. For hotelId 3 and OTAid 5 the array is { verify, 3,
        /// 5 }. Swapping the two ints in the array would not fail locally; the service would just
        /// receive 5 as hotelId and 3 as OTAid.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_GetAllPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Department_GetAllPrice(string verify, int hotelId, int OTAid)
        {
            object[] results = this.Invoke("Department_GetAllPrice", new object[] { verify, hotelId, OTAid });
            return (string)results[0];
        }

        /// <summary>
        /// Differs from Department_GetAllPrice only by having no OTAid argument. It is a distinct
        /// operation on the service, not an overload, because operations are addressed by name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_GetPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Department_GetPrice(string verify, int hotelId)
        {
            object[] results = this.Invoke("Department_GetPrice", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Update counterpart of Department_AddOneDepartment. It sends the same verify-and-model
        /// pair and returns the service's int as is.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_UpdateOneDepartment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Department_UpdateOneDepartment(string verify, string model)
        {
            object[] results = this.Invoke("Department_UpdateOneDepartment", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Sends the verify string and the price model in that order. The int result passes through
        /// the unboxing cast in the body unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Department_UpdateOneDepartmentPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Department_UpdateOneDepartmentPrice(string verify, string model)
        {
            object[] results = this.Invoke("Department_UpdateOneDepartmentPrice", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Takes only the hotel id, with no verify string, and returns a long rather than an int.
        /// The declared return type drives how the serializer reads the reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetEbookingHotelID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long GetEbookingHotelID(int pms_hotel_id)
        {
            object[] results = this.Invoke("GetEbookingHotelID", new object[] { pms_hotel_id });
            // The unboxing must match exactly: if the return type were changed to int without
            // changing this cast, or the reverse, the call would throw InvalidCastException after
            // a successful round trip.
            return (long)results[0];
        }

        /// <summary>
        /// Passes destinationFrmName as a plain string after the hotel id. No check is made on its
        /// value before sending.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelBaseSet_GetAllHotelIdData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HotelBaseSet_GetAllHotelIdData(string verify, int hotelId, string destinationFrmName)
        {
            object[] results = this.Invoke("HotelBaseSet_GetAllHotelIdData", new object[] { verify, hotelId, destinationFrmName });
            return (string)results[0];
        }

        /// <summary>
        /// Returns bool, like AddBedType. The second argument goes out under the element name
        /// strRulers, taken from the parameter name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelBaseSet_InsertAllData_xtSheZhi", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool HotelBaseSet_InsertAllData_xtSheZhi(string verify, string strRulers)
        {
            object[] results = this.Invoke("HotelBaseSet_InsertAllData_xtSheZhi", new object[] { verify, strRulers });
            return (bool)results[0];
        }

        /// <summary>
        /// Sends only a verify string and the JD_ID integer. The int result is whatever the service
        /// reports for the removal.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_DeleteOneJiuDianPhycisly", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int HotelSet_DeleteOneJiuDianPhycisly(string verify, int JD_ID)
        {
            object[] results = this.Invoke("HotelSet_DeleteOneJiuDianPhycisly", new object[] { verify, JD_ID });
            return (int)results[0];
        }

        /// <summary>
        /// Sends only the verify string, so the request wraps a single child element. The service
        /// computes the int it returns, and nothing is cached on this side, so each call makes a
        /// fresh round trip.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_GetMaxHotelId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int HotelSet_GetMaxHotelId(string verify)
        {
            object[] results = this.Invoke("HotelSet_GetMaxHotelId", new object[] { verify });
            return (int)results[0];
        }

        /// <summary>
        /// Takes a single phone string and no verify value. The int reply is unboxed directly, so a
        /// missing or non-int result element would make the cast throw.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_GetPhoneCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int HotelSet_GetPhoneCount(string PhoneNum)
        {
            object[] results = this.Invoke("HotelSet_GetPhoneCount", new object[] { PhoneNum });
            return (int)results[0];
        }

        /// <summary>
        /// Two-string update call. The model text travels inside the wrapped request element
        /// exactly as the caller formatted it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_UpdateOneHotelDetail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int HotelSet_UpdateOneHotelDetail(string verify, string model)
        {
            object[] results = this.Invoke("HotelSet_UpdateOneHotelDetail", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Modify counterpart of AddOneCompensation, with the same argument order of verify then
        /// model.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyOneCompensation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyOneCompensation(string verify, string model)
        {
            object[] results = this.Invoke("ModifyOneCompensation", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Sends two list strings, lisAdd and lisModify, in that order after verify. Both reach the
        /// service in one request, so they succeed or fail as one call from this side.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_AddMulitOTA", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_AddMulitOTA(string verify, string lisAdd, string lisModify)
        {
            object[] results = this.Invoke("OTA_AddMulitOTA", new object[] { verify, lisAdd, lisModify });
            return (int)results[0];
        }

        /// <summary>
        /// Single-record add with the usual verify-then-model order. The int result is handed back
        /// untouched.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_AddOneOTA", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_AddOneOTA(string verify, string model)
        {
            object[] results = this.Invoke("OTA_AddOneOTA", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Price variant of OTA_AddOneOTA. It is a separate operation name, so the service routes
        /// it independently.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_AddOneOTAPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_AddOneOTAPrice(string verify, string model)
        {
            object[] results = this.Invoke("OTA_AddOneOTAPrice", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Sends only the model string, with no verify argument, so the wrapped request carries one
        /// child element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_AddSencond", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_AddSencond(string model)
        {
            object[] results = this.Invoke("OTA_AddSencond", new object[] { model });
            return (int)results[0];
        }

        /// <summary>
        /// Returns the service's list text for one hotel. The result may be null because the string
        /// cast in the body does not reject a null slot.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_GetAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OTA_GetAll(string verify, int hotelId)
        {
            object[] results = this.Invoke("OTA_GetAll", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Same three-argument order as Department_GetAllPrice: verify, then hotelId, then OTAid.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_GetAllPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OTA_GetAllPrice(string verify, int hotelId, int OTAid)
        {
            object[] results = this.Invoke("OTA_GetAllPrice", new object[] { verify, hotelId, OTAid });
            return (string)results[0];
        }

        /// <summary>
        /// Passes strWhere straight through as text. The proxy adds nothing to it and does not
        /// check it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_GetAllSecond", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OTA_GetAllSecond(string strWhere)
        {
            object[] results = this.Invoke("OTA_GetAllSecond", new object[] { strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// Same single strWhere shape as OTA_GetAllSecond, but a different operation name, so the
        /// service can treat the filter differently.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_GetAllWhere", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OTA_GetAllWhere(string strWhere)
        {
            object[] results = this.Invoke("OTA_GetAllWhere", new object[] { strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// Two ints and no verify string. For hotelId 2 and gys_id 9 the array is { 2, 9 }, and the
        /// result comes back as text, not as a date type.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_GetMaxMonth", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OTA_GetMaxMonth(int hotelId, int gys_id)
        {
            object[] results = this.Invoke("OTA_GetMaxMonth", new object[] { hotelId, gys_id });
            return (string)results[0];
        }

        /// <summary>
        /// Returns price data for one hotel as a string. Any format inside it is defined by the
        /// service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_GetPrices", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OTA_GetPrices(string verify, int hotelId)
        {
            object[] results = this.Invoke("OTA_GetPrices", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Update counterpart of OTA_AddOneOTA, with the same argument shape.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_UpdateOneOTA", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_UpdateOneOTA(string verify, string model)
        {
            object[] results = this.Invoke("OTA_UpdateOneOTA", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Update counterpart of OTA_AddOneOTAPrice. It returns the service's int through an
        /// unboxing cast.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_UpdateOneOTAPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_UpdateOneOTAPrice(string verify, string model)
        {
            object[] results = this.Invoke("OTA_UpdateOneOTAPrice", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Like OTA_AddSencond, it sends only the model string, with no verify argument.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OTA_UpdateSecond", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OTA_UpdateSecond(string model)
        {
            object[] results = this.Invoke("OTA_UpdateSecond", new object[] { model });
            return (int)results[0];
        }

        /// <summary>
        /// Adds one record from the caller-built model string and returns the int unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OrderFrom_AddOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OrderFrom_AddOne(string verify, string model)
        {
            object[] results = this.Invoke("OrderFrom_AddOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Returns all entries for one hotel as a single string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OrderFrom_GetAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string OrderFrom_GetAll(string verify, int hotelId)
        {
            object[] results = this.Invoke("OrderFrom_GetAll", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Update counterpart of OrderFrom_AddOne, with identical argument order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/OrderFrom_UpdateOne", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int OrderFrom_UpdateOne(string verify, string model)
        {
            object[] results = this.Invoke("OrderFrom_UpdateOne", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Adds a price type described by the model string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PT_AddPriceType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PT_AddPriceType(string verify, string model)
        {
            object[] results = this.Invoke("PT_AddPriceType", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Unlike most getters here, it takes a verify string and a strWhere filter instead of a
        /// hotel id. Both are sent as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PT_GetPriceType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PT_GetPriceType(string verify, string strWhere)
        {
            object[] results = this.Invoke("PT_GetPriceType", new object[] { verify, strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// Modify counterpart of PT_AddPriceType. It uses the operation name spelled exactly as the
        /// method is named, which Invoke relies on.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PT_ModiyPriceType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PT_ModiyPriceType(string verify, string model)
        {
            object[] results = this.Invoke("PT_ModiyPriceType", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Sends a hotel id and fjlx_id after verify. For hotelid 4 and fjlx_id 12 the array is {
        /// verify, 4, 12 }.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PT_SetDefaultPriceType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PT_SetDefaultPriceType(string verify, int hotelid, int fjlx_id)
        {
            object[] results = this.Invoke("PT_SetDefaultPriceType", new object[] { verify, hotelid, fjlx_id });
            return (int)results[0];
        }

        /// <summary>
        /// Sends a whole list as one string named lis, so many entries travel in a single request.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetDiscountAmount_AddMulitYouHui", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SetDiscountAmount_AddMulitYouHui(string verify, string lis)
        {
            object[] results = this.Invoke("SetDiscountAmount_AddMulitYouHui", new object[] { verify, lis });
            return (int)results[0];
        }

        /// <summary>
        /// Returns one hotel's discount data as a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_Discount_GetAllData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_Discount_GetAllData(string verify, int hotelId)
        {
            object[] results = this.Invoke("Set_Discount_GetAllData", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Single-string add named yhStr. The int answer is unboxed directly.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_discount_Amount_AddData_hyYouHui", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_discount_Amount_AddData_hyYouHui(string verify, string yhStr)
        {
            object[] results = this.Invoke("Set_discount_Amount_AddData_hyYouHui", new object[] { verify, yhStr });
            return (int)results[0];
        }

        /// <summary>
        /// Returns text for one hotel. This proxy keeps no state between this call and the discount
        /// update calls.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_discount_Amount_GetRoomType_fjLeiXing", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_discount_Amount_GetRoomType_fjLeiXing(string verify, int hotelId)
        {
            object[] results = this.Invoke("Set_discount_Amount_GetRoomType_fjLeiXing", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Update counterpart of Set_discount_Amount_AddData_hyYouHui, with the same
        /// verify-then-yhStr order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_discount_Amount_UpdateYouHui_hyYouHui", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_discount_Amount_UpdateYouHui_hyYouHui(string verify, string yhStr)
        {
            object[] results = this.Invoke("Set_discount_Amount_UpdateYouHui_hyYouHui", new object[] { verify, yhStr });
            return (int)results[0];
        }

        /// <summary>
        /// Sends the hotel id between verify and the list string. The order verify, hotelId,
        /// liststr must match the signature for correct binding.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_discount_UpdateAll_hyLeiXing", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_discount_UpdateAll_hyLeiXing(string verify, int hotelId, string liststr)
        {
            object[] results = this.Invoke("Set_discount_UpdateAll_hyLeiXing", new object[] { verify, hotelId, liststr });
            return (int)results[0];
        }

        /// <summary>
        /// The model argument is named clmodel, so its XML element carries that name rather than
        /// model.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_AddHourRoomPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_AddHourRoomPrice(string verify, string clmodel)
        {
            object[] results = this.Invoke("Set_room_AddHourRoomPrice", new object[] { verify, clmodel });
            return (int)results[0];
        }

        /// <summary>
        /// Sends a room list as one string. Adding many rooms is a single round trip, and it blocks
        /// until the service answers or the inherited timeout expires.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_AddRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_AddRoom(string verify, string listRoom)
        {
            object[] results = this.Invoke("Set_room_AddRoom", new object[] { verify, listRoom });
            return (int)results[0];
        }

        /// <summary>
        /// Removal is selected by a strWhere string, not by an id. Whatever text the caller passes
        /// is forwarded unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_DeleteOneRoomPhycial", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_DeleteOneRoomPhycial(string verify, string strWhere)
        {
            object[] results = this.Invoke("Set_room_DeleteOneRoomPhycial", new object[] { verify, strWhere });
            return (int)results[0];
        }

        /// <summary>
        /// Same argument shape as Set_room_DeleteOneRoomPhycial, but a different operation name.
        /// The two are not interchangeable on the service side.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_DeleteRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_DeleteRoom(string verify, string strWhere)
        {
            object[] results = this.Invoke("Set_room_DeleteRoom", new object[] { verify, strWhere });
            return (int)results[0];
        }

        /// <summary>
        /// Selects the target by two ints, hotelid then roomId. Swapping them in the array would
        /// send each value under the other's element name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_DeleteRoomAndRoomState", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_DeleteRoomAndRoomState(string verify, int hotelid, int roomId)
        {
            object[] results = this.Invoke("Set_room_DeleteRoomAndRoomState", new object[] { verify, hotelid, roomId });
            return (int)results[0];
        }

        /// <summary>
        /// Returns hourly room data for one hotel as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetAllHourRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_room_GetAllHourRoom(string verify, int hotelId)
        {
            object[] results = this.Invoke("Set_room_GetAllHourRoom", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Same verify-plus-hotelId shape. Its result is a string that may be null.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetAll_fj", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_room_GetAll_fj(string verify, int hotelId)
        {
            object[] results = this.Invoke("Set_room_GetAll_fj", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Returns id and name data as one string. Any pairing inside it must be parsed by the
        /// caller.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetBedTypeIdAndName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_room_GetBedTypeIdAndName(string verify, int hotelId)
        {
            object[] results = this.Invoke("Set_room_GetBedTypeIdAndName", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Counts by hotel name rather than id, sending the name as text. The count comes back as
        /// an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetCountByHotelName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_GetCountByHotelName(string verify, string hotelName)
        {
            object[] results = this.Invoke("Set_room_GetCountByHotelName", new object[] { verify, hotelName });
            return (int)results[0];
        }

        /// <summary>
        /// Three arguments, with destinationFrm passed as a plain string after the hotel id.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetNameValue_ZT", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_room_GetNameValue_ZT(string verify, int hotelId, string destinationFrm)
        {
            object[] results = this.Invoke("Set_room_GetNameValue_ZT", new object[] { verify, hotelId, destinationFrm });
            return (string)results[0];
        }

        /// <summary>
        /// Note the order here: roomTypeId comes before hotelId, unlike most calls in this class.
        /// For room type 6 in hotel 2 the array is { verify, 6, 2 }.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetOneHourRoomPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_room_GetOneHourRoomPrice(string verify, int roomTypeId, int hotelId)
        {
            object[] results = this.Invoke("Set_room_GetOneHourRoomPrice", new object[] { verify, roomTypeId, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Returns id and name text for one hotel.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_GetZDFIdAndName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Set_room_GetZDFIdAndName(string verify, int hotelId)
        {
            object[] results = this.Invoke("Set_room_GetZDFIdAndName", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Updates from a model string. The int result is handed back without interpretation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_UpdateOneHourRoomPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_UpdateOneHourRoomPrice(string verify, string model)
        {
            object[] results = this.Invoke("Set_room_UpdateOneHourRoomPrice", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Update counterpart of Set_room_AddRoom. It sends the whole list in one request.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_UpdateRoom", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_UpdateRoom(string verify, string listRoom)
        {
            object[] results = this.Invoke("Set_room_UpdateRoom", new object[] { verify, listRoom });
            return (int)results[0];
        }

        /// <summary>
        /// Returns nothing, but Invoke still blocks until the reply arrives, and a SOAP fault still
        /// surfaces as an exception to the caller.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SynPMSEbookingRoomNum", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SynPMSEbookingRoomNum(string lisRoomNumModel, bool isAddRoomType)
        {
            // The result array is discarded, since the operation declares no return value; only
            // the call's success or failure reaches the caller.
            this.Invoke("SynPMSEbookingRoomNum", new object[] { lisRoomNumModel, isAddRoomType });
        }

        /// <summary>
        /// Sends one list string and returns the service's int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SynPMSEbookingRoomNum_Universal", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SynPMSEbookingRoomNum_Universal(string lisAddPMS)
        {
            object[] results = this.Invoke("SynPMSEbookingRoomNum_Universal", new object[] { lisAddPMS });
            return (int)results[0];
        }

        /// <summary>
        /// Sends two ints and no verify string. Like the other void calls, it reports failure only
        /// by throwing.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SynPmsEbookingOTAID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SynPmsEbookingOTAID(int PMS_JDID, int PMS_OTAID)
        {
            this.Invoke("SynPmsEbookingOTAID", new object[] { PMS_JDID, PMS_OTAID });
        }

        /// <summary>
        /// Sends model, then the isAdd flag, then e_model. The bool is serialized as an XML boolean
        /// under the element isAdd.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SynPmsEbookingRoomPrice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SynPmsEbookingRoomPrice(string model, bool isAdd, string e_model)
        {
            // Nothing is returned, so the caller cannot see what the service did beyond the
            // absence of an exception.
            this.Invoke("SynPmsEbookingRoomPrice", new object[] { model, isAdd, e_model });
        }

        /// <summary>
        /// Unlike the neighbouring sync calls, it returns an int. The body unboxes the first slot
        /// of the reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SynPmsEbookingRoomType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SynPmsEbookingRoomType(string model)
        {
            object[] results = this.Invoke("SynPmsEbookingRoomType", new object[] { model });
            return (int)results[0];
        }

        /// <summary>
        /// Sends only a verify string and returns all data as one string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/TM_GetLocationAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string TM_GetLocationAll(string verify)
        {
            object[] results = this.Invoke("TM_GetLocationAll", new object[] { verify });
            return (string)results[0];
        }

        /// <summary>
        /// Sends verify and a model string and returns the int unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WX_GoodsPayModify", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WX_GoodsPayModify(string verify, string model)
        {
            object[] results = this.Invoke("WX_GoodsPayModify", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Same shape as WX_GoodsPayModify, but a different operation name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WX_GoodsSendModify", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WX_GoodsSendModify(string verify, string model)
        {
            object[] results = this.Invoke("WX_GoodsSendModify", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// The hotel id comes last, after modelAll. The array order verify, modelAll, hotelId must
        /// track the signature.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_AddOneDutyAndRight", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_AddOneDutyAndRight(string verify, string modelAll, int hotelId)
        {
            object[] results = this.Invoke("Worker_AddOneDutyAndRight", new object[] { verify, modelAll, hotelId });
            return (int)results[0];
        }

        /// <summary>
        /// Sends two user strings, loginUser then baseUser, so both parts of one user travel in a
        /// single request.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_AddOneUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_AddOneUser(string verify, string loginUser, string baseUser)
        {
            object[] results = this.Invoke("Worker_AddOneUser", new object[] { verify, loginUser, baseUser });
            return (int)results[0];
        }

        /// <summary>
        /// Sends no verify string. It passes the hotel id as an int, followed by bm_id and zw_id as
        /// strings.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_DeleteOneDepartment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_DeleteOneDepartment(int hotelid, string bm_id, string zw_id)
        {
            object[] results = this.Invoke("Worker_DeleteOneDepartment", new object[] { hotelid, bm_id, zw_id });
            return (int)results[0];
        }

        /// <summary>
        /// Selects the user by two ints after verify. For hotel 1 and user 40 the array is {
        /// verify, 1, 40 }.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_DeleteOneUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_DeleteOneUser(string verify, int hotelId, int userId)
        {
            object[] results = this.Invoke("Worker_DeleteOneUser", new object[] { verify, hotelId, userId });
            return (int)results[0];
        }

        /// <summary>
        /// Returns department data for one hotel as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_GetAllDepartmentData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Worker_GetAllDepartmentData(string verify, int hotelId)
        {
            object[] results = this.Invoke("Worker_GetAllDepartmentData", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Same verify-plus-hotelId shape, returning a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_GetAllDuty", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Worker_GetAllDuty(string verify, int hotelId)
        {
            object[] results = this.Invoke("Worker_GetAllDuty", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Returns the combined data as one string. The caller must parse it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_GetAllDutyAndRight", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Worker_GetAllDutyAndRight(string verify, int hotelId)
        {
            object[] results = this.Invoke("Worker_GetAllDutyAndRight", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Returns both login and base user data in one string for the hotel.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_GetAllLoginUAndBaseUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Worker_GetAllLoginUAndBaseUser(string verify, int hotelId)
        {
            object[] results = this.Invoke("Worker_GetAllLoginUAndBaseUser", new object[] { verify, hotelId });
            return (string)results[0];
        }

        /// <summary>
        /// Inserts from a model string. It is a separate operation from Department_AddOneDepartment
        /// even though the shape matches.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_InsertOneDepartment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_InsertOneDepartment(string verify, string model)
        {
            object[] results = this.Invoke("Worker_InsertOneDepartment", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Modify counterpart of Worker_InsertOneDepartment.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_ModifyOneDepartment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_ModifyOneDepartment(string verify, string model)
        {
            object[] results = this.Invoke("Worker_ModifyOneDepartment", new object[] { verify, model });
            return (int)results[0];
        }

        /// <summary>
        /// Takes the record id, the new password string and the hotel id, with no verify argument.
        /// The array order id, pwd, hotelId must match the signature.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_ModifyPWd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_ModifyPWd(int id, string pwd, int hotelId)
        {
            object[] results = this.Invoke("Worker_ModifyPWd", new object[] { id, pwd, hotelId });
            return (int)results[0];
        }

        /// <summary>
        /// Update counterpart of Worker_AddOneDutyAndRight, with hotelId again last.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_UpdateOneDutyAndRight", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_UpdateOneDutyAndRight(string verify, string modelAll, int hotelId)
        {
            object[] results = this.Invoke("Worker_UpdateOneDutyAndRight", new object[] { verify, modelAll, hotelId });
            return (int)results[0];
        }

        /// <summary>
        /// Update counterpart of Worker_AddOneUser, sending loginUser before baseUser.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Worker_UpdateOneUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Worker_UpdateOneUser(string verify, string loginUser, string baseUser)
        {
            object[] results = this.Invoke("Worker_UpdateOneUser", new object[] { verify, loginUser, baseUser });
            return (int)results[0];
        }

        /// <summary>
        /// Sends a single list string with no verify argument.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YWY_AddYeWuYuan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int YWY_AddYeWuYuan(string lis)
        {
            object[] results = this.Invoke("YWY_AddYeWuYuan", new object[] { lis });
            return (int)results[0];
        }

        /// <summary>
        /// Filters by strWhere after verify and returns text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YWY_GetAllYeWuYuan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string YWY_GetAllYeWuYuan(string verify, string strWhere)
        {
            object[] results = this.Invoke("YWY_GetAllYeWuYuan", new object[] { verify, strWhere });
            return (string)results[0];
        }

        /// <summary>
        /// Modify counterpart of YWY_AddYeWuYuan, again without a verify argument.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YWY_ModifyYeWuYuan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int YWY_ModifyYeWuYuan(string lis)
        {
            object[] results = this.Invoke("YWY_ModifyYeWuYuan", new object[] { lis });
            return (int)results[0];
        }

        /// <summary>
        /// Six arguments: verify, hotelid, btname, guige, shifouyouxiao and cx_id, bound in that
        /// order. Two of the ints sit after the strings, so a misplaced value would be sent under
        /// the wrong element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/fixbedtype", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool fixbedtype(string verify, int hotelid, string btname, string guige, int shifouyouxiao, int cx_id)
        {
            // Returns bool, so this unboxing fails unless the reply's first slot is a boolean.
            object[] results = this.Invoke("fixbedtype", new object[] { verify, hotelid, btname, guige, shifouyouxiao, cx_id });
            return (bool)results[0];
        }

        /// <summary>
        /// Returns one hotel's data as a single string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getHotelSetDTO", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getHotelSetDTO(string verify, int hotelid)
        {
            object[] results = this.Invoke("getHotelSetDTO", new object[] { verify, hotelid });
            return (string)results[0];
        }

        /// <summary>
        /// Same arguments as getHotelSetDTO but a separate operation. Any decoding of its string is
        /// left to the caller.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getHotelSetDTOCompress", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getHotelSetDTOCompress(string verify, int hotelid)
        {
            object[] results = this.Invoke("getHotelSetDTOCompress", new object[] { verify, hotelid });
            return (string)results[0];
        }

        /// <summary>
        /// Sends the table name and number as two strings after the hotel id, and returns text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getdata", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getdata(string verify, int hotelid, string jsontbname, string jsonnum)
        {
            object[] results = this.Invoke("getdata", new object[] { verify, hotelid, jsontbname, jsonnum });
            return (string)results[0];
        }

        /// <summary>
        /// A short verify-plus-hotelid call returning text. Each call is a full blocking round
        /// trip.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getheartbeat", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getheartbeat(string verify, int hotelid)
        {
            object[] results = this.Invoke("getheartbeat", new object[] { verify, hotelid });
            return (string)results[0];
        }

        /// <summary>
        /// Sends the id first, then two strings, with no separate verify argument. The reply is
        /// returned as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/hotelCheckLogin", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string hotelCheckLogin(int YHJD_ID, string YHJD_MingCheng, string HYJD_MiMa)
        {
            object[] results = this.Invoke("hotelCheckLogin", new object[] { YHJD_ID, YHJD_MingCheng, HYJD_MiMa });
            return (string)results[0];
        }

        /// <summary>
        /// Same three-argument order as hotelCheckLogin: an int id followed by two strings.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/yonghuLogin", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string yonghuLogin(int JD_ID, string HY_DengLuMingCheng, string HY_DengLuMiMa)
        {
            object[] results = this.Invoke("yonghuLogin", new object[] { JD_ID, HY_DengLuMingCheng, HY_DengLuMiMa });
            return (string)results[0];
        }

        /// <summary>
        /// Delegate fields, one per completion event type, each holding the subscribers for one
        /// operation's completion. A field stays null until a handler is attached, which is why the
        /// callback below checks for null before calling.
        /// </summary>
        private WX_InsertOneGoodsPayMsgCompletedEventHandler WX_InsertOneGoodsPayMsgCompletedHandlers;
        private WX_InsertOneGoodsSendCompletedEventHandler WX_InsertOneGoodsSendCompletedHandlers;
        private WX_GoodsSendModifyCompletedEventHandler WX_GoodsSendModifyCompletedHandlers;
        private WX_GoodsPayModifyCompletedEventHandler WX_GoodsPayModifyCompletedHandlers;
        private Worker_GetAllDutyCompletedEventHandler Worker_GetAllDutyCompletedHandlers;
        private Worker_InsertOneDepartmentCompletedEventHandler Worker_InsertOneDepartmentCompletedHandlers;
        private Worker_ModifyOneDepartmentCompletedEventHandler Worker_ModifyOneDepartmentCompletedHandlers;
        private Worker_AddOneDutyAndRightCompletedEventHandler Worker_AddOneDutyAndRightCompletedHandlers;
        private Worker_UpdateOneDutyAndRightCompletedEventHandler Worker_UpdateOneDutyAndRightCompletedHandlers;
        private Worker_AddOneUserCompletedEventHandler Worker_AddOneUserCompletedHandlers;
        private Worker_UpdateOneUserCompletedEventHandler Worker_UpdateOneUserCompletedHandlers;
        private Worker_DeleteOneUserCompletedEventHandler Worker_DeleteOneUserCompletedHandlers;
        private Worker_DeleteOneDepartmentCompletedEventHandler Worker_DeleteOneDepartmentCompletedHandlers;
        private Worker_ModifyPWdCompletedEventHandler Worker_ModifyPWdCompletedHandlers;
        private Compensation_GetAllCompensationOnlyNameCompletedEventHandler Compensation_GetAllCompensationOnlyNameCompletedHandlers;
        private AddOneCompensationCompletedEventHandler AddOneCompensationCompletedHandlers;
        private ModifyOneCompensationCompletedEventHandler ModifyOneCompensationCompletedHandlers;
        private OTA_GetAllCompletedEventHandler OTA_GetAllCompletedHandlers;
        private OTA_GetMaxMonthCompletedEventHandler OTA_GetMaxMonthCompletedHandlers;
        private OTA_GetAllWhereCompletedEventHandler OTA_GetAllWhereCompletedHandlers;
        private Department_GetAllCompletedEventHandler Department_GetAllCompletedHandlers;
        private OTA_AddOneOTACompletedEventHandler OTA_AddOneOTACompletedHandlers;
        private OTA_AddMulitOTACompletedEventHandler OTA_AddMulitOTACompletedHandlers;
        private Department_AddOneDepartmentCompletedEventHandler Department_AddOneDepartmentCompletedHandlers;
        private OTA_UpdateOneOTACompletedEventHandler OTA_UpdateOneOTACompletedHandlers;
        private Department_UpdateOneDepartmentCompletedEventHandler Department_UpdateOneDepartmentCompletedHandlers;
        private Set_room_UpdateOneHourRoomPriceCompletedEventHandler Set_room_UpdateOneHourRoomPriceCompletedHandlers;
        private Set_room_DeleteOneRoomPhycialCompletedEventHandler Set_room_DeleteOneRoomPhycialCompletedHandlers;
        private Set_room_DeleteOneRoomStatePhycialCompletedEventHandler Set_room_DeleteOneRoomStatePhycialCompletedHandlers;
        private SetRoom_AddOneRoomStateCompletedEventHandler SetRoom_AddOneRoomStateCompletedHandlers;
        private SetRoom_UpdateOneRoomStateCompletedEventHandler SetRoom_UpdateOneRoomStateCompletedHandlers;
        private GoodSet_GetAllGoodsTypeCompletedEventHandler GoodSet_GetAllGoodsTypeCompletedHandlers;
        private GoodSet_InsertOneGoodsTypeCompletedEventHandler GoodSet_InsertOneGoodsTypeCompletedHandlers;
        private GoodSet_UpdateOneGoodTypeCompletedEventHandler GoodSet_UpdateOneGoodTypeCompletedHandlers;
        private GoodSet_GetAllGoodsDetailCompletedEventHandler GoodSet_GetAllGoodsDetailCompletedHandlers;
        private GoodSet_GetAllUnitCompletedEventHandler GoodSet_GetAllUnitCompletedHandlers;
        private GoodSet_InsertOneGoodCompletedEventHandler GoodSet_InsertOneGoodCompletedHandlers;
        private GoodSet_ModifyOneGoodCompletedEventHandler GoodSet_ModifyOneGoodCompletedHandlers;
        private GoodSet_DeleteOneGoodCompletedEventHandler GoodSet_DeleteOneGoodCompletedHandlers;
        private GetStockControlByGoodsIdCompletedEventHandler GetStockControlByGoodsIdCompletedHandlers;
        private ModifyStockControlCompletedEventHandler ModifyStockControlCompletedHandlers;
        private KC_GetListCompletedEventHandler KC_GetListCompletedHandlers;
        private KC_Modify_FeiRuZhuCompletedEventHandler KC_Modify_FeiRuZhuCompletedHandlers;
        private HotelSet_JiuDianTable_GetAllCompletedEventHandler HotelSet_JiuDianTable_GetAllCompletedHandlers;
        private HotelSet_GetAllCityCompletedEventHandler HotelSet_GetAllCityCompletedHandlers;
        private HotelSet_GetAllJiuDianCompletedEventHandler HotelSet_GetAllJiuDianCompletedHandlers;
        private HotelSet_InsertOneJiuDianCompletedEventHandler HotelSet_InsertOneJiuDianCompletedHandlers;
        private HotelSet_GetMaxHotelIdCompletedEventHandler HotelSet_GetMaxHotelIdCompletedHandlers;
        private HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler HotelSet_DeleteOneJiuDianPhycislyCompletedHandlers;
        private HotelSet_UpdateOneHotelDetailCompletedEventHandler HotelSet_UpdateOneHotelDetailCompletedHandlers;
        private getHotelSetDTOCompressCompletedEventHandler getHotelSetDTOCompressCompletedHandlers;
        private GetHotelInfoForEbookingCompletedEventHandler GetHotelInfoForEbookingCompletedHandlers;
        private GetHotelInfoForEbooking_CountCompletedEventHandler GetHotelInfoForEbooking_CountCompletedHandlers;
        private HotelSet_GetJDUserInfoCompletedEventHandler HotelSet_GetJDUserInfoCompletedHandlers;
        private HotelSet_GetJDUserInfo_CountCompletedEventHandler HotelSet_GetJDUserInfo_CountCompletedHandlers;
        private AddBedTypeCompletedEventHandler AddBedTypeCompletedHandlers;
        private BedTypelistCompletedEventHandler BedTypelistCompletedHandlers;
        private getbumenCompletedEventHandler getbumenCompletedHandlers;
        private getzhiwuCompletedEventHandler getzhiwuCompletedHandlers;
        private getclockroomCompletedEventHandler getclockroomCompletedHandlers;
        private getfangjiangongyingCompletedEventHandler getfangjiangongyingCompletedHandlers;
        private getdanweiCompletedEventHandler getdanweiCompletedHandlers;
        private getfangjianjiageCompletedEventHandler getfangjianjiageCompletedHandlers;
        private getdanweipriceCompletedEventHandler getdanweipriceCompletedHandlers;
        private getyudinglaiyuanCompletedEventHandler getyudinglaiyuanCompletedHandlers;
        private gethuiyuanleixingCompletedEventHandler gethuiyuanleixingCompletedHandlers;
        private SynPMSEbookingRoomNumCompletedEventHandler SynPMSEbookingRoomNumCompletedHandlers;
        private SynPMSEbookingRoomNum_UniversalCompletedEventHandler SynPMSEbookingRoomNum_UniversalCompletedHandlers;
        private SynPmsEbookingRoomTypeCompletedEventHandler SynPmsEbookingRoomTypeCompletedHandlers;
        private SynPmsEbookingRoomPriceCompletedEventHandler SynPmsEbookingRoomPriceCompletedHandlers;
        private SynPmsEbookingOTAIDCompletedEventHandler SynPmsEbookingOTAIDCompletedHandlers;
        private HotelBaseSet_GetHotelIdCountCompletedEventHandler HotelBaseSet_GetHotelIdCountCompletedHandlers;
        private HotelBaseSet_GetAllHotelIdDataCompletedEventHandler HotelBaseSet_GetAllHotelIdDataCompletedHandlers;
        private HotelBaseSet_InsertAllData_xtSheZhiCompletedEventHandler HotelBaseSet_InsertAllData_xtSheZhiCompletedHandlers;
        private HotelBaseSet_UpdateAllData_xtSheZhiCompletedEventHandler HotelBaseSet_UpdateAllData_xtSheZhiCompletedHandlers;
        private Set_Discount_GetAllDataCompletedEventHandler Set_Discount_GetAllDataCompletedHandlers;

        /// <summary>
        /// SendOrPostCallback is the delegate type InvokeAsync accepts for marshalling a completion
        /// back to the captured synchronization context. Each field is named for the operation
        /// whose completion it would carry.
        /// </summary>
        private System.Threading.SendOrPostCallback GetStockControlByGoodsIdOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_DeleteOneGoodOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_GetAllGoodsDetailOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_GetAllGoodsTypeOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_GetAllUnitOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_InsertOneGoodOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_InsertOneGoodsTypeOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_ModifyOneGoodOperationCompleted;
        private System.Threading.SendOrPostCallback GoodSet_UpdateOneGoodTypeOperationCompleted;
        private System.Threading.SendOrPostCallback HotelSet_GetAllCityOperationCompleted;
        private System.Threading.SendOrPostCallback HotelSet_GetAllJiuDianOperationCompleted;
        private System.Threading.SendOrPostCallback HotelSet_InsertOneJiuDianOperationCompleted;
        private System.Threading.SendOrPostCallback HotelSet_JiuDianTable_GetAllOperationCompleted;
        private System.Threading.SendOrPostCallback KC_GetListOperationCompleted;
        private System.Threading.SendOrPostCallback KC_Modify_FeiRuZhuOperationCompleted;
        private System.Threading.SendOrPostCallback ModifyStockControlOperationCompleted;
        private System.Threading.SendOrPostCallback SetRoom_AddOneRoomStateOperationCompleted;
        private System.Threading.SendOrPostCallback SetRoom_UpdateOneRoomStateOperationCompleted;
        private System.Threading.SendOrPostCallback Set_room_DeleteOneRoomStatePhycialOperationCompleted;

        /// <summary>
        /// Converts the raw completion object from the async machinery into the event signature
        /// used by HotelSet_InsertOneJiuDianCompletedHandlers.
        /// </summary>
        private void OnHotelSet_InsertOneJiuDianOperationCompleted(object arg)
        {
            // With no subscriber the method returns silently. The null check also avoids a
            // NullReferenceException when calling an empty delegate field.
            if (this.HotelSet_InsertOneJiuDianCompletedHandlers != null)
            {
                // The argument arrives typed as object, so it is cast to InvokeCompletedEventArgs
                // to reach the error, cancellation and user-state values.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // A plain AsyncCompletedEventArgs is built from the three values, so the Results
                // array in invokeArgs is not passed on and subscribers see only the outcome, not a
                // return value.
                this.HotelSet_InsertOneJiuDianCompletedHandlers(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <summary>
    /// Every delegate from here down to Set_room_DeleteOneRoomPhycial takes the base
    /// AsyncCompletedEventArgs. Handlers of these types can read Error, Cancelled and UserState but
    /// get no typed result.
    /// </summary>
    public delegate void WX_InsertOneGoodsPayMsgCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void WX_InsertOneGoodsSendCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void WX_GoodsSendModifyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void WX_GoodsPayModifyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_GetAllDutyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_InsertOneDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_ModifyOneDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_AddOneDutyAndRightCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_UpdateOneDutyAndRightCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_AddOneUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_UpdateOneUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_DeleteOneUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_DeleteOneDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Worker_ModifyPWdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Compensation_GetAllCompensationOnlyNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void AddOneCompensationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void ModifyOneCompensationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_GetAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_GetMaxMonthCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_GetAllWhereCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_GetAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_AddOneOTACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_AddMulitOTACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_AddOneDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_UpdateOneOTACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_UpdateOneDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_GetAllPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_GetPricesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_GetAllPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_GetPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_AddOneOTAPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_AddOneDepartmentPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_UpdateOneOTAPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Department_UpdateOneDepartmentPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_GetAllSecondCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_UpdateSecondCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OTA_AddSencondCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OrderFrom_GetAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OrderFrom_AddOneCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void OrderFrom_UpdateOneCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void YWY_GetAllYeWuYuanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void YWY_AddYeWuYuanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void YWY_ModifyYeWuYuanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void PT_GetPriceTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void PT_AddPriceTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void PT_ModiyPriceTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void PT_SetDefaultPriceTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void TM_GetLocationAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void hotelCheckLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void yonghuLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GetEbookingHotelIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getHotelSetDTOCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Set_room_UpdateOneHourRoomPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Set_room_DeleteOneRoomPhycialCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// From here through HotelSet_GetAllJiuDian, each delegate takes a dedicated args class defined
    /// below. That class exposes a typed Result alongside the base completion fields.
    /// </summary>
    public delegate void Set_room_DeleteOneRoomStatePhycialCompletedEventHandler(object sender, Set_room_DeleteOneRoomStatePhycialCompletedEventArgs e);

    public delegate void SetRoom_AddOneRoomStateCompletedEventHandler(object sender, SetRoom_AddOneRoomStateCompletedEventArgs e);

    public delegate void SetRoom_UpdateOneRoomStateCompletedEventHandler(object sender, SetRoom_UpdateOneRoomStateCompletedEventArgs e);

    public delegate void GoodSet_GetAllGoodsTypeCompletedEventHandler(object sender, GoodSet_GetAllGoodsTypeCompletedEventArgs e);

    public delegate void GoodSet_InsertOneGoodsTypeCompletedEventHandler(object sender, GoodSet_InsertOneGoodsTypeCompletedEventArgs e);

    public delegate void GoodSet_UpdateOneGoodTypeCompletedEventHandler(object sender, GoodSet_UpdateOneGoodTypeCompletedEventArgs e);

    public delegate void GoodSet_GetAllGoodsDetailCompletedEventHandler(object sender, GoodSet_GetAllGoodsDetailCompletedEventArgs e);

    public delegate void GoodSet_GetAllUnitCompletedEventHandler(object sender, GoodSet_GetAllUnitCompletedEventArgs e);

    public delegate void GoodSet_InsertOneGoodCompletedEventHandler(object sender, GoodSet_InsertOneGoodCompletedEventArgs e);

    public delegate void GoodSet_ModifyOneGoodCompletedEventHandler(object sender, GoodSet_ModifyOneGoodCompletedEventArgs e);

    public delegate void GoodSet_DeleteOneGoodCompletedEventHandler(object sender, GoodSet_DeleteOneGoodCompletedEventArgs e);

    public delegate void GetStockControlByGoodsIdCompletedEventHandler(object sender, GetStockControlByGoodsIdCompletedEventArgs e);

    public delegate void ModifyStockControlCompletedEventHandler(object sender, ModifyStockControlCompletedEventArgs e);

    public delegate void KC_GetListCompletedEventHandler(object sender, KC_GetListCompletedEventArgs e);

    public delegate void KC_Modify_FeiRuZhuCompletedEventHandler(object sender, KC_Modify_FeiRuZhuCompletedEventArgs e);

    public delegate void HotelSet_JiuDianTable_GetAllCompletedEventHandler(object sender, HotelSet_JiuDianTable_GetAllCompletedEventArgs e);

    public delegate void HotelSet_GetAllCityCompletedEventHandler(object sender, HotelSet_GetAllCityCompletedEventArgs e);

    public delegate void HotelSet_GetAllJiuDianCompletedEventHandler(object sender, HotelSet_GetAllJiuDianCompletedEventArgs e);

    /// <summary>
    /// The delegates from here to the end return to the base AsyncCompletedEventArgs, so their
    /// handlers receive no result value.
    /// </summary>
    public delegate void HotelSet_InsertOneJiuDianCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelSet_GetMaxHotelIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelSet_UpdateOneHotelDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getHotelSetDTOCompressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GetHotelInfoForEbookingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GetHotelInfoForEbooking_CountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelSet_GetJDUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelSet_GetJDUserInfo_CountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void AddBedTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void BedTypelistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getbumenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getzhiwuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getclockroomCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getfangjiangongyingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getdanweiCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getfangjianjiageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getdanweipriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getyudinglaiyuanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void gethuiyuanleixingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SynPMSEbookingRoomNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SynPMSEbookingRoomNum_UniversalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SynPmsEbookingRoomTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SynPmsEbookingRoomPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SynPmsEbookingOTAIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelBaseSet_GetHotelIdCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelBaseSet_GetAllHotelIdDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelBaseSet_InsertAllData_xtSheZhiCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void HotelBaseSet_UpdateAllData_xtSheZhiCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void Set_Discount_GetAllDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public partial class Set_room_DeleteOneRoomStatePhycialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reply array produced by the call; the Result getter reads its first element.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build one. The base constructor stores the
        /// exception, the cancelled flag and the user state that RaiseExceptionIfNecessary checks.
        /// </summary>
        internal Set_room_DeleteOneRoomStatePhycialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Typed access to the int returned by the operation.
        /// </summary>
        public int Result
        {
            get
            {
                // Throws before the result is read. If Error is set it throws
                // TargetInvocationException wrapping that error, and if the call was cancelled it
                // throws InvalidOperationException, so a failed call never yields a default value.
                this.RaiseExceptionIfNecessary();
                // Unboxing to int: a null or differently typed first element throws here rather
                // than returning a value.
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class SetRoom_AddOneRoomStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Same role as the results field of Set_room_DeleteOneRoomStatePhycialCompletedEventArgs.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Stores the array as is and passes the completion state to the base class.
        /// </summary>
        internal SetRoom_AddOneRoomStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // The error and cancellation check must stay ahead of the indexing below, or a
                // failed call would try to read a result array that may be null.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class SetRoom_UpdateOneRoomStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Result array for the update completion.
        /// </summary>
        private object[] results;

        internal SetRoom_UpdateOneRoomStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // Same guard as the other typed args: Result is reachable only after a successful,
                // uncancelled call.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_GetAllGoodsTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Result array whose first slot holds the string reply.
        /// </summary>
        private object[] results;

        internal GoodSet_GetAllGoodsTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// String result: unlike the int classes, a null first element returns null here instead of
        /// throwing.
        /// </summary>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_InsertOneGoodsTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw reply array for the insert completion.
        /// </summary>
        private object[] results;

        internal GoodSet_InsertOneGoodsTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // Guard before access; reading Result on a failed call rethrows the stored error
                // wrapped in TargetInvocationException.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_UpdateOneGoodTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw reply array for the goods-type update completion.
        /// </summary>
        private object[] results;

        internal GoodSet_UpdateOneGoodTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // Checked first, so a cancelled call reports cancellation instead of returning an
                // int.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_GetAllGoodsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw reply array whose first element is text.
        /// </summary>
        private object[] results;

        internal GoodSet_GetAllGoodsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // The error and cancellation check runs on each read of Result, not once, so every
                // read of a failed call throws.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_GetAllUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the unit-list reply array.
        /// </summary>
        private object[] results;

        internal GoodSet_GetAllUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Casting to string accepts null, so an empty reply surfaces as null.
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_InsertOneGoodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the insert; slot 0 holds the int.
        /// </summary>
        private object[] results;

        internal GoodSet_InsertOneGoodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // The same guard runs before the unboxing below.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_ModifyOneGoodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the modify completion.
        /// </summary>
        private object[] results;

        internal GoodSet_ModifyOneGoodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // Guard first; a stored error is rethrown wrapped rather than turned into a return
                // value.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GoodSet_DeleteOneGoodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the delete completion.
        /// </summary>
        private object[] results;

        internal GoodSet_DeleteOneGoodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // The guard keeps a cancelled delete from reporting any int at all.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GetStockControlByGoodsIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array whose first slot is the stock text.
        /// </summary>
        private object[] results;

        internal GetStockControlByGoodsIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Checked before reading; a null first element then comes back as a null string.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ModifyStockControlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the stock modification.
        /// </summary>
        private object[] results;

        internal ModifyStockControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // Unboxing after the guard; the first element must be a boxed int.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class KC_GetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the list completion.
        /// </summary>
        private object[] results;

        internal KC_GetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // String result guarded by the same error and cancellation check.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class KC_Modify_FeiRuZhuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the modify completion.
        /// </summary>
        private object[] results;

        internal KC_Modify_FeiRuZhuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                // Int result, read only after the guard passes.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class HotelSet_JiuDianTable_GetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array holding the table text.
        /// </summary>
        private object[] results;

        internal HotelSet_JiuDianTable_GetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Guarded string read; no parsing is done here.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class HotelSet_GetAllCityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array holding the city list text.
        /// </summary>
        private object[] results;

        internal HotelSet_GetAllCityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // The guard runs first; the text is then returned as is.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class HotelSet_GetAllJiuDianCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reply array for the last typed completion class.
        /// </summary>
        private object[] results;

        internal HotelSet_GetAllJiuDianCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Same guard as every typed args class above: the string is returned only for a
                // call that neither failed nor was cancelled.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
