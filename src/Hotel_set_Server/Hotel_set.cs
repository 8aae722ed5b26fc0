/*
 * Declares the public events of a SOAP HTTP client proxy, one for each service operation: prices,
 * second-level OTA entries, order sources, staff, price types, locations, logins and hotel
 * settings. Each event is typed by its own delegate named after that operation, so callers
 * subscribe per operation. The class derives from SoapHttpClientProtocol, so the URL, timeout,
 * credential and invoke machinery come from the framework base class.
 */
using System.Web.Services;
using hotel.Model;
namespace BLL.Hotel_set_Server
{
    public partial class Hotel_set : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, this stays null until a handler is attached with +=, so any code
        /// raising it must check for null first.
        /// </summary>
        public event OTA_GetAllPriceCompletedEventHandler OTA_GetAllPriceCompleted;
        
        public event OTA_GetPricesCompletedEventHandler OTA_GetPricesCompleted;
        
        public event Department_GetAllPriceCompletedEventHandler Department_GetAllPriceCompleted;
        
        public event Department_GetPriceCompletedEventHandler Department_GetPriceCompleted;
        
        public event OTA_AddOneOTAPriceCompletedEventHandler OTA_AddOneOTAPriceCompleted;
        
        public event Department_AddOneDepartmentPriceCompletedEventHandler Department_AddOneDepartmentPriceCompleted;
        
        public event OTA_UpdateOneOTAPriceCompletedEventHandler OTA_UpdateOneOTAPriceCompleted;
        
        public event Department_UpdateOneDepartmentPriceCompletedEventHandler Department_UpdateOneDepartmentPriceCompleted;
        
        public event OTA_GetAllSecondCompletedEventHandler OTA_GetAllSecondCompleted;
        
        public event OTA_UpdateSecondCompletedEventHandler OTA_UpdateSecondCompleted;
        
        public event OTA_AddSencondCompletedEventHandler OTA_AddSencondCompleted;
        
        public event OrderFrom_GetAllCompletedEventHandler OrderFrom_GetAllCompleted;
        
        public event OrderFrom_AddOneCompletedEventHandler OrderFrom_AddOneCompleted;
        
        public event OrderFrom_UpdateOneCompletedEventHandler OrderFrom_UpdateOneCompleted;
        
        public event YWY_GetAllYeWuYuanCompletedEventHandler YWY_GetAllYeWuYuanCompleted;
        
        public event YWY_AddYeWuYuanCompletedEventHandler YWY_AddYeWuYuanCompleted;
        
        public event YWY_ModifyYeWuYuanCompletedEventHandler YWY_ModifyYeWuYuanCompleted;
        
        public event PT_GetPriceTypeCompletedEventHandler PT_GetPriceTypeCompleted;
        
        public event PT_AddPriceTypeCompletedEventHandler PT_AddPriceTypeCompleted;
        
        public event PT_ModiyPriceTypeCompletedEventHandler PT_ModiyPriceTypeCompleted;
        
        public event PT_SetDefaultPriceTypeCompletedEventHandler PT_SetDefaultPriceTypeCompleted;
        
        public event TM_GetLocationAllCompletedEventHandler TM_GetLocationAllCompleted;
        
        /// <summary>
        /// Login events follow the same pattern as the data events above and carry no extra state
        /// here.
        /// </summary>
        public event hotelCheckLoginCompletedEventHandler hotelCheckLoginCompleted;
        
        public event yonghuLoginCompletedEventHandler yonghuLoginCompleted;

        public event GetEbookingHotelIDCompletedEventHandler GetEbookingHotelIDCompleted;

        /// <summary>
        /// A handler attached to any of these events is held by the proxy until it is removed with
        /// -=, which keeps the subscriber alive as long as the proxy.
        /// </summary>
        public event getHotelSetDTOCompletedEventHandler getHotelSetDTOCompleted;
    }
}
