/*
 * Forwards check-out, OnTick, member, score-rate and third-party-account requests to a SOAP web
 * service proxy, and converts the replies. The constructor builds one proxy and points it at the
 * URL that WebService_URLHelper picks for CheckOut_management.asmx; every method then calls
 * through that single proxy. Models and lists going out are serialized to JSON strings with
 * Newtonsoft.Json. Most string replies come back as JSON and are turned into a DataTable or a
 * model type. An exception from a service call is never rethrown: it clears the static
 * WebService_URLHelper.isComparedUrlSpeed flag and becomes null, -1 or 0.
 */
using hotel.Model;
using hotel.Model.CheckOut_management;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    /// <summary>
    /// Callers can only detect failure through sentinel values. Query methods return null,
    /// GetMenberID returns 0, and every other int-returning method returns -1. The exception
    /// details are discarded. A null from a query can also mean the service itself replied with
    /// null, so null alone does not show that the call failed.
    /// </summary>
    public class CheckOut_managementBLL
    {

        /// <summary>
        /// The one proxy shared by all methods. It is non-null once the constructor has run, and no
        /// method here replaces it.
        /// </summary>
        private BLL.CheckOut_Service.CheckOut_management checkOutService = null;


        public CheckOut_managementBLL()
        {
            // The proxy must exist before its Url can be assigned on the next lines, so this order
            // is required.
            checkOutService = new BLL.CheckOut_Service.CheckOut_management();

            WebService_URLHelper url_Help = new WebService_URLHelper();
            // The endpoint is resolved only once, here. Nothing in this class changes Url again,
            // so this object keeps using the address chosen at construction even if the helper
            // would pick a different one later.
            checkOutService.Url = url_Help.WB_GetSpeedestUrl("CheckOut_management.asmx");
        }

        public DataTable CheckOut_GetBillInfo(int hotelID, string unionBillCode)
        {
            string result;
            try
            {
                // Every proxy call in this class except CO_GetGuaZhang passes null as its first
                // argument; the remaining arguments are forwarded unchanged.
                result = checkOutService.CheckOut_GetBillInfo(null,
                    hotelID,
                    unionBillCode);
            }
            catch (Exception ex)
            {
                // Clears a static flag on WebService_URLHelper, which is shared by every caller of
                // that class. This same line is repeated in every catch block below.
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            // Deserialization runs after the try block. A reply that is not valid JSON for a
            // DataTable therefore throws to the caller, while a null reply falls through to return
            // null.
            if (result != null)
            {
                // Json.NET builds the DataTable from the JSON array of row objects, one row per
                // element.
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable GetCustomerInfoByRoomName(string hotelID, string roomName)
        {
            string result;
            try
            {
                // hotelID is a string in this method but an int in the bill-code lookups. The
                // proxy's signature decides which type each call takes, and no conversion happens
                // here.
                result = checkOutService.GetCustomerInfoByRoomName(null,
                    hotelID,
                    roomName);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                // Same JSON-to-DataTable path as CheckOut_GetBillInfo. A failed call, a null reply
                // and a lookup with no match are only distinguishable by whether a table comes
                // back.
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable CheckOut_GetBillOfRoom(int hotelID, string unionBillCode)
        {
            string result;
            try
            {
                // Keyed by hotel and unionBillCode, like CheckOut_GetBillInfo and
                // CheckOut_GetBillOfConsumption. The three calls are independent, so callers can
                // make them in any order.
                result = checkOutService.CheckOut_GetBillOfRoom(null,
                    hotelID,
                    unionBillCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable CheckOut_GetBillOfConsumption(int hotelID, string unionBillCode)
        {
            string result;
            try
            {
                // Uses the same hotelID/unionBillCode key as CheckOut_GetBillOfRoom, but calls a
                // different proxy method.
                result = checkOutService.CheckOut_GetBillOfConsumption(null,
                    hotelID,
                    unionBillCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable GetDepositInfoByRoomName(int hotelID, string roomName)
        {
            string result;
            try
            {
                // Looks up by roomName rather than by bill code. hotelID is an int here, unlike
                // GetCustomerInfoByRoomName, which takes the same kind of lookup with a string.
                result = checkOutService.GetDepositInfoByRoomName(null,
                    hotelID,
                    roomName);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable GetOrderPayInfo(int hotelID, string billCode)
        {
            string result;
            try
            {
                // Uses billCode, not unionBillCode, as the key, so it is meant to be called per
                // bill rather than per combined bill.
                result = checkOutService.GetOrderPayInfo(null,
                    hotelID,
                    billCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable CheckOut_GetCheckInRoom(int hotelID, string unionBillCode)
        {
            string result;
            try
            {
                // The reply is deserialized exactly as in the other DataTable lookups; a null
                // reply gives null.
                result = checkOutService.CheckOut_GetCheckInRoom(null,
                    hotelID,
                    unionBillCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));


                return result2;
            }
            return null;
        }

        public int GetMenberID(int hotelID, int customerID)
        {
            string result;
            try
            {
                // The proxy returns the member id as a string, which is parsed below.
                result = checkOutService.GetMenberID(null,
                    hotelID,
                    customerID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // Substitutes "0" so that the parse below yields 0 on any service failure. For
                // example, a timeout gives result "0", and the method returns 0.
                result = "0";
            }
            // int.Parse runs outside the try. Only failures of the service call itself are mapped
            // to 0; the reply text is parsed as is.
            return int.Parse(result.ToString());

        }

        public int CheckOut(a_jiezhang jiezhang, List<CheckOutBillDTO> listBillDTO, List<int> listRoomID, bool isMenber, int menberID, List<MemberScoreDTO> listScore)
        {

            // All inputs are serialized before the try. A serialization exception therefore
            // reaches the caller directly, while only the service call is guarded.
            string jiezhangInfo = JsonConvert.SerializeObject(jiezhang);
            string billInfo = JsonConvert.SerializeObject(listBillDTO);
            string roomInfo = JsonConvert.SerializeObject(listRoomID);

            // listScore is serialized like the other lists. isMenber and menberID are passed to
            // the service as plain values, without serialization.
            string scoreInfo = JsonConvert.SerializeObject(listScore);

            int result;
            try
            {
                // The service's int result is returned unchanged on success. -1 is used only when
                // the call throws.
                result = checkOutService.CheckOut(null,
                                jiezhangInfo,
                                billInfo,
                                roomInfo,
                                isMenber,
                                menberID,
                                scoreInfo);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        public DataTable QueryMenber(string hotelID, string menberCardCode)
        {
            string result;
            try
            {
                // hotelID and menberCardCode are both strings and are passed through unvalidated.
                result = checkOutService.QueryMenber(null,
                        hotelID,
                        menberCardCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public string GetMenberType(string hotelID)
        {
            string result;
            try
            {
                // The reply is returned as raw text, with no JSON conversion, so callers parse it
                // themselves. null means either a failed call or a null reply.
                result = checkOutService.GetMenberType(null, hotelID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            return result;
            
        }

        public string GetExchangeRate(string hotelID)
        {
            string result;
            try
            {
                // Same raw-string handling as GetMenberType. The exchange-rate text is not parsed
                // into a number here.
                result = checkOutService.GetExchangeRate(null, hotelID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            return result;

        }

        public DataTable GetScoreRate(string hotelID)
        {
            string result;
            try
            {
                // Returns the score-rate table deserialized from JSON. GetScoreRateOfMenber below
                // follows the same steps with a different proxy method.
                result = checkOutService.GetScoreRate(null,
                        hotelID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;

        }
        
        public DataTable GetScoreRateOfMenber(string hotelID)
        {
            string result;
            try
            {
                // Same shape as GetScoreRate, and keyed only by hotelID.
                result = checkOutService.GetScoreRateOfMenber(null,
                        hotelID);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;

        }

        public DataTable GetGuarantorRight(string hotelID, string userName)
        {
            string result;
            try
            {
                // Passes the hotel and the user name, and returns whatever DataTable the service
                // encodes for that pair.
                result = checkOutService.GetGuarantorRight(null, hotelID, userName);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public int OnTick(hotel.Model.a_jiezhang jiezhang, List<CheckOutBillDTO> listBillDTO, List<int> listRoomID)
        {
            // The same three payloads as CheckOut, but OnTick sends no member or score data.
            string jiezhangInfo = JsonConvert.SerializeObject(jiezhang);
            string billInfo = JsonConvert.SerializeObject(listBillDTO);
            string roomInfo = JsonConvert.SerializeObject(listRoomID);

            int result;
            try
            {
                // A non-negative service result passes straight through, and -1 marks a thrown
                // call. Any other meaning of the number is decided by the service.
                result = checkOutService.OnTick(null,
                                jiezhangInfo,
                                billInfo,
                                roomInfo);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;

        }

        public int OnTick_New(hotel.Model.a_jiezhang jiezhang, List<CheckOutBillDTO> listBillDTO, List<int> listRoomID, g_disanfang dsfModel, string note)
        {
            string jiezhangInfo = JsonConvert.SerializeObject(jiezhang);
            string billInfo = JsonConvert.SerializeObject(listBillDTO);
            string roomInfo = JsonConvert.SerializeObject(listRoomID);
            // dsfModel is serialized like the other models. Json.NET turns a null dsfModel into
            // the text "null" rather than throwing. note is sent as a plain string.
            string dsfModelInfo = JsonConvert.SerializeObject(dsfModel);

            int result;
            try
            {
                // The argument order must match the proxy: jiezhang, bills, rooms, the third-party
                // model, then note.
                result = checkOutService.OnTick_New(null,
                                jiezhangInfo,
                                billInfo,
                                roomInfo,
                                dsfModelInfo,
                                note);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;

        }

        public int CheckedOnTickByUnionBillCode(int hotelId, string unionBillCode)
        {
            // The initial 0 is always overwritten, either by the service count or by -1 in the
            // catch.
            int count = 0;
            try
            {
                count = checkOutService.CheckedOnTickByUnionBillCode(null,
                                   hotelId,
                                   unionBillCode);

            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // -1 distinguishes a failed call from a genuine count of 0 returned by the
                // service.
                count = -1;
            }
            return count;
        }

        public DataTable QueryOnTickInfo(int hotelID, string queryType, string queryFor, string queryText, string startDate, string endDate)
        {
            string result;
            try
            {
                // All filters, including startDate and endDate, go to the service as strings. No
                // date parsing or range checking happens on this side.
                result = checkOutService.QueryOnTickInfo(null,
                        hotelID,
                        queryType,
                        queryFor,
                        queryText,
                        startDate,
                        endDate);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable GetOntickInfoOfPersonal(string billCode)
        {
            string result;
            try
            {
                // Takes only billCode and no hotel id, unlike the other bill lookups.
                result = checkOutService.GetOntickInfoOfPersonal(null, billCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }


        public System.Data.DataTable CO_GetGuaZhang(string strWhere)
        {
            // This empty table is always replaced by the proxy's reply or discarded in the catch.
            // A successful call returns exactly what the proxy gave, which may be null.
            DataTable dtRp = new DataTable();
            try
            {
                // This proxy method returns a DataTable directly, so there is no JSON step, and it
                // takes no leading null argument.
                dtRp = checkOutService.CO_GetGuaZhang(strWhere);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            return dtRp;
        }

        public DataTable GetBillOfRoomByBillCode(string hotelID,string billCode,bool isCheckOut)
        {
            string result;
            try
            {
                // isCheckOut is forwarded as is. The same hotel and bill code can give different
                // tables depending on this flag.
                result = checkOutService.GetBillOfRoomByBillCode(null, hotelID,billCode,isCheckOut);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable GetBillOfConsumptionByBillCode(string hotelID, string billCode, bool isCheckOut)
        {
            string result;
            try
            {
                // Mirrors GetBillOfRoomByBillCode, but fetches consumption rows with the same
                // three arguments.
                result = checkOutService.GetBillOfConsumptionByBillCode(null, hotelID, billCode, isCheckOut);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public DataTable GetBillOfConsumption_ForOntick(int hotelID, string billCode, bool isCheckOut)
        {
            string result;
            try
            {
                // hotelID is an int here, while the two ByBillCode methods above take it as a
                // string.
                result = checkOutService.GetBillOfConsumption_ForOntick(null, hotelID, billCode, isCheckOut);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public int OnTick_SaveBillOfCompensation(List<a_zhangdan_xiaofei> list,bool typeOfGoods)
        {
            // The whole list goes as one JSON array, so the service receives every
            // a_zhangdan_xiaofei entry in a single call. An empty list becomes "[]".
            string listInfo = JsonConvert.SerializeObject(list);
            int result;
            try
            {
                // typeOfGoods is passed as a plain bool next to the JSON list. -1 is returned only
                // if the call throws.
                result = checkOutService.OnTick_SaveBillOfCompensation(null, listInfo,typeOfGoods);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        public DataTable GetDepositInfoByBillCode(int hotelID, string billCode)
        {
            // result is declared as object, so the catch can set it to null and fall through to
            // the common null check instead of returning early.
            object result;
            try
            {
                result = checkOutService.GetDepositInfoByBillCode(null,
                    hotelID,
                    billCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                // Setting null here routes a failed call to the final return null. The effect is
                // the same as the early returns used elsewhere.
                result = null;
            }
            if (result != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return dt;
            }
            return null;
        }

        public DataTable GetBillInfoByBillCode(string hotelID, string billCode, bool isCheckOut)
        {
            object result;
            try
            {
                // isCheckOut is passed through and selects which bill information the service
                // returns.
                result = checkOutService.GetBillInfoByBillCode(null,
                    hotelID,
                    billCode,
                    isCheckOut);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = null;
            }
            if (result != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return dt;
            }
            return null;
        }

        public int CheckOutForOnTick(hotel.Model.a_jiezhang jiezhang, bool isMenber, int menberID, List<MemberScoreDTO> listScore)
        {
            // Unlike CheckOut, no bill or room lists are sent, only jiezhang and the member and
            // score data.
            string jiezhangInfo = JsonConvert.SerializeObject(jiezhang);
            string scoreInfo = JsonConvert.SerializeObject(listScore);
            int result;
            try
            {
                // Same payload as CheckOutForOnTick_New below. The two methods differ only in
                // which proxy method they call.
                result = checkOutService.CheckOutForOnTick(null,
                                jiezhangInfo,
                                isMenber,
                                menberID,
                                scoreInfo);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        public int CheckOutForOnTick_New(hotel.Model.a_jiezhang jiezhang, bool isMenber, int menberID, List<MemberScoreDTO> listScore)
        {
            string jiezhangInfo = JsonConvert.SerializeObject(jiezhang);
            string scoreInfo = JsonConvert.SerializeObject(listScore);
            int result;
            try
            {
                // Identical argument order to CheckOutForOnTick, and the same -1 on failure.
                result = checkOutService.CheckOutForOnTick_New(null,
                                jiezhangInfo,
                                isMenber,
                                menberID,
                                scoreInfo);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        public DataTable QueryCheckOutInfo(string hotelID, string queryDateType, string queryFor, string queryText, string startDate, string endDate)
        {
            string result;
            try
            {
                // The query filters are forwarded as strings, as in QueryOnTickInfo, except that
                // hotelID is a string here.
                result = checkOutService.QueryCheckOutInfo(null, hotelID, queryDateType, queryFor, queryText, startDate, endDate);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                DataTable result2 = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return result2;
            }
            return null;
        }

        public hotel.Model.a_jiezhang GetCheckOutInfoByUnionBillCode(int hotelID, string unionBillCode)
        {
            string result;
            try
            {
                result = checkOutService.GetCheckOutInfoByUnionBillCode(null,
                   hotelID, unionBillCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
            if (result != null)
            {
                // Deserializes into a single a_jiezhang rather than a DataTable. JSON whose fields
                // do not match the model's property names leave those properties at their
                // defaults.
                a_jiezhang result2 = (a_jiezhang)JsonConvert.DeserializeObject(result.ToString(), typeof(a_jiezhang));

                return result2;
            }
            return null;
        }

        public DataTable GetBillInfoByUnionBillCode(int hotelId, string unionBillCode)
        {
            object result;
            try
            {
                // Uses the object-typed result with a null-in-catch fall-through, like
                // GetDepositInfoByBillCode.
                result = checkOutService.GetBillInfoByUnionBillCode(null,
                    hotelId, unionBillCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = null;
            }
            if (result != null)
            {
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(result.ToString(), typeof(DataTable));

                return dt;
            }
            return null;
        }

        public int IsOtherAccountCheckOut(int hotelId, string unionBillCode)
        {
            int result;
            try
            {
                // The service's int is passed through. -1 is only this wrapper's failure marker,
                // so callers must not read -1 as a service answer.
                result = checkOutService.IsOtherAccountCheckOut(null, hotelId, unionBillCode);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        public List<g_huiyuan> GetMenberInfoByHotelIdAndCustomerIdString(int hotel_id, string customerIdString)
        {
            object result;
            try
            {
                // customerIdString is sent as a single string; any splitting of the ids into a
                // list happens on the service side.
                result = checkOutService.GetMenberInfoByHotelIdAndCustomerIdString(null,
                    hotel_id,
                    customerIdString);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = null;
            }
            if (result != null)
            {
                // Deserializes into a typed list of g_huiyuan instead of a DataTable.
                List<g_huiyuan> dt = (List<g_huiyuan>)JsonConvert.DeserializeObject(result.ToString(), typeof(List<g_huiyuan>));

                return dt;
            }
            return null;
        }

        public List<hotel.Model.g_disanfang> DSF_Get(string strWhere)
        {
            try
            {
                // This empty list is never returned. The method returns either the deserialized
                // list or null.
                List<hotel.Model.g_disanfang> RervationSource = new List<g_disanfang>();
                string result = checkOutService.DSF_Get(null, strWhere);
                // A reply of two characters or fewer, such as "[]" for an empty JSON array, gives
                // null rather than an empty list. Callers must treat null as "no rows" as well as
                // "failed".
                if (result != null && result.Length > 2)
                {
                    // Deserialization sits inside the try here, so malformed JSON also clears the
                    // flag and returns null. In the DataTable methods above, it throws to the
                    // caller instead.
                    RervationSource = (List<hotel.Model.g_disanfang>)JsonConvert.DeserializeObject(result, typeof(List<hotel.Model.g_disanfang>));
                    return RervationSource;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 新增第三方账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DSF_AddOne(hotel.Model.g_disanfang model)
        {
            try
            {
                // Serialization happens inside the try, so a serialization error is also reported
                // as -1.
                int result = checkOutService.DSF_AddOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        /// <summary>
        /// 修改第三方数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DSF_ModifyOne(hotel.Model.g_disanfang model)
        {
            try
            {
                // Same pattern as DSF_AddOne: the service's int is returned, and any exception
                // becomes -1.
                int result = checkOutService.DSF_ModifyOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        /// <summary>
        /// 获取第三方明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_disanfang_detail> DSF_Detail_Get(string strWhere)
        {
            // Replaced by the deserialized list when the reply is long enough; otherwise null is
            // returned and this list is discarded.
            List<g_disanfang_detail> RervationSource = new List<g_disanfang_detail>();

            try
            {
                string result = checkOutService.DSF_Detail_Get(null, strWhere);
                // Same two-character cutoff as DSF_Get: an empty JSON array reply gives null.
                if (result != null && result.Length > 2)
                {
                    RervationSource = (List<g_disanfang_detail>)JsonConvert.DeserializeObject(result, typeof(List<g_disanfang_detail>));
                    return RervationSource;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 新增第三方明细
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DSF_Detail_AddOne(hotel.Model.g_disanfang_detail model)
        {
            try
            {
                // The single g_disanfang_detail model goes out as one JSON object.
                int result = checkOutService.DSF_Detail_AddOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        /// <summary>
        /// 修改第三方明细数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DSF_Detail_ModifyOne(hotel.Model.g_disanfang_detail model)
        {
            try
            {
                // -1 on any exception, including serialization, since both steps are inside the
                // try.
                int result = checkOutService.DSF_Detail_ModifyOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        /// <summary>
        /// 获取第三方明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<g_disanfang_money> DSF_Money_Get(string strWhere)
        {
            List<g_disanfang_money> RervationSource = new List<g_disanfang_money>();

            try
            {
                string result = checkOutService.DSF_Money_Get(null, strWhere);
                // Applies the same length rule as DSF_Get and DSF_Detail_Get before deserializing
                // into g_disanfang_money entries.
                if (result != null && result.Length > 2)
                {
                    RervationSource = (List<g_disanfang_money>)JsonConvert.DeserializeObject(result, typeof(List<g_disanfang_money>));
                    return RervationSource;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return null;
            }
        }
        /// <summary>
        /// 新增第三方明细
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DSF_Money_AddOne(hotel.Model.g_disanfang_money model)
        {
            try
            {
                // One model per call. Use DSF_Money_AddMulit to send several in one request.
                int result = checkOutService.DSF_Money_AddOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        /// <summary>
        /// 多条消费的同时挂第三方账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DSF_Money_AddMulit(List<g_disanfang_money> model)
        {
            try
            {
                // The whole list is serialized into one JSON array and sent in a single call, so
                // the service gets all entries together.
                int result = checkOutService.DSF_Money_AddMulit(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
        public int DSF_Money_ModifyOne(hotel.Model.g_disanfang_money model)
        {
            try
            {
                // Same shape as the other DSF modify calls: it serializes the model and returns
                // the service's int, or -1.
                int result = checkOutService.DSF_Money_ModifyOne(null, JsonConvert.SerializeObject(model));
                return result;
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                return -1;
            }
        }
    

        public List<f_guazhang> GetOtherAccountOnTickInfoByOtherAccountId(int hotelId, long accountId, bool isCheckOut)
        {
            string result;
            try
            {
                // accountId is a long, unlike the int hotel ids used elsewhere. isCheckOut is
                // forwarded unchanged.
                result = checkOutService.GetOtherAccountOnTickInfoByOtherAccountId(null, hotelId, accountId, isCheckOut);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = null;
            }
            if (result != null)
            {
                // A null from the service or a failed call gives null. Otherwise the JSON is read
                // as a list of f_guazhang.
                List<f_guazhang> dt = (List<f_guazhang>)JsonConvert.DeserializeObject(result.ToString(), typeof(List<f_guazhang>));

                return dt;
            }
            return null;
        }

        public int OtherAccount_CheckOutOnTick(OtherAccountPayDTO payDto)
        {
            // The DTO is serialized outside the try, so only the service call is mapped to -1.
            string payDtoStr = JsonConvert.SerializeObject(payDto);
            
            int result;
            try
            {
                // All payment details travel in the one JSON string, and the service's int result
                // passes through.
                result = checkOutService.OtherAccount_CheckOutOnTick(null, payDtoStr);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = -1;
            }
            return result;
        }

        public OtherAccountPrintQueryDTO OtherAccount_PrintQuery(int hotelId, string billCodeInfo)
        {
            string result;
            try
            {
                // billCodeInfo is forwarded as one string; no parsing happens on this side.
                result = checkOutService.OtherAccount_PrintQuery(null, hotelId, billCodeInfo);
            }
            catch (Exception ex)
            {
                WebService_URLHelper.isComparedUrlSpeed = false;
                result = null;
            }
            if (result != null)
            {
                // Deserialized into a single OtherAccountPrintQueryDTO. Because this runs outside
                // the try, a malformed reply throws to the caller instead of returning null.
                OtherAccountPrintQueryDTO dt = (OtherAccountPrintQueryDTO)JsonConvert.DeserializeObject(result.ToString(), typeof(OtherAccountPrintQueryDTO));

                return dt;
            }
            return null;
        }
    }
}
