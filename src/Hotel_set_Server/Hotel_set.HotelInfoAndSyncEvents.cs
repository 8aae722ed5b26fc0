/*
 * Exposes completion events on a SOAP client proxy derived from SoapHttpClientProtocol, one event
 * for each of many remote operations. Every event has explicit add and remove accessors that fold
 * the given handler into, or out of, a private delegate field of the event's own type, so that
 * field holds the event's whole invocation list. Subscribers attach a delegate and later detach
 * the same delegate to stop being called. None of the accessors here invoke the handlers; they
 * only change the stored list.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
namespace BLL.Hotel_set_Server
{
    public partial class Hotel_set : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event getHotelSetDTOCompressCompletedEventHandler getHotelSetDTOCompressCompleted {
            add {
                // Delegate += builds a new combined delegate and stores it back. With A then B
                // subscribed, the field invokes A and then B, and a null value leaves the field
                // unchanged.
                this.getHotelSetDTOCompressCompletedHandlers += value;
            }
            remove {
                // Delegate -= removes the last matching occurrence. With A, B, A subscribed,
                // removing A leaves A, B; removing a handler never added changes nothing; removing
                // the only handler sets the field to null.
                this.getHotelSetDTOCompressCompletedHandlers -= value;
            }
        }
        public event GetHotelInfoForEbookingCompletedEventHandler GetHotelInfoForEbookingCompleted {
            add {
                // Subscribing the same handler twice puts it in the list twice, so it runs twice
                // per invocation until it is removed twice.
                this.GetHotelInfoForEbookingCompletedHandlers += value;
            }
            remove {
                this.GetHotelInfoForEbookingCompletedHandlers -= value;
            }
        }
        public event GetHotelInfoForEbooking_CountCompletedEventHandler GetHotelInfoForEbooking_CountCompleted {
            add {
                // Removal matches on target object and method, so a handler can only be detached
                // by passing an equal delegate. Keep a lambda in a variable if it must be removed
                // later.
                this.GetHotelInfoForEbooking_CountCompletedHandlers += value;
            }
            remove {
                this.GetHotelInfoForEbooking_CountCompletedHandlers -= value;
            }
        }
        public event HotelSet_GetJDUserInfoCompletedEventHandler HotelSet_GetJDUserInfoCompleted {
            add {
                // The field is read, combined and written back as plain steps with no lock or
                // interlocked exchange, so add and remove calls made on several threads at once
                // are not atomic with each other.
                this.HotelSet_GetJDUserInfoCompletedHandlers += value;
            }
            remove {
                this.HotelSet_GetJDUserInfoCompletedHandlers -= value;
            }
        }
        public event HotelSet_GetJDUserInfo_CountCompletedEventHandler HotelSet_GetJDUserInfo_CountCompleted {
            add {
                this.HotelSet_GetJDUserInfo_CountCompletedHandlers += value;
            }
            remove {
                this.HotelSet_GetJDUserInfo_CountCompletedHandlers -= value;
            }
        }
        public event AddBedTypeCompletedEventHandler AddBedTypeCompleted {
            add {
                this.AddBedTypeCompletedHandlers += value;
            }
            remove {
                this.AddBedTypeCompletedHandlers -= value;
            }
        }
        public event BedTypelistCompletedEventHandler BedTypelistCompleted {
            add {
                this.BedTypelistCompletedHandlers += value;
            }
            remove {
                this.BedTypelistCompletedHandlers -= value;
            }
        }
        /// <summary>
        /// Each event must keep pointing at its own field, because pointing two events at one
        /// field would call one event's handlers with the other event's arguments.
        /// </summary>
        public event getbumenCompletedEventHandler getbumenCompleted {
            add {
                // Delegates are immutable, so each add swaps in a new object. Code that copied the
                // field earlier keeps its old list and does not see this handler.
                this.getbumenCompletedHandlers += value;
            }
            remove {
                this.getbumenCompletedHandlers -= value;
            }
        }
        public event getzhiwuCompletedEventHandler getzhiwuCompleted {
            add {
                this.getzhiwuCompletedHandlers += value;
            }
            remove {
                this.getzhiwuCompletedHandlers -= value;
            }
        }
        public event getclockroomCompletedEventHandler getclockroomCompleted {
            add {
                this.getclockroomCompletedHandlers += value;
            }
            remove {
                this.getclockroomCompletedHandlers -= value;
            }
        }
        public event getfangjiangongyingCompletedEventHandler getfangjiangongyingCompleted {
            add {
                this.getfangjiangongyingCompletedHandlers += value;
            }
            remove {
                this.getfangjiangongyingCompletedHandlers -= value;
            }
        }
        public event getdanweiCompletedEventHandler getdanweiCompleted {
            add {
                // Removing an unknown handler is harmless, so calling remove in cleanup code is
                // allowed even when the matching add never ran.
                this.getdanweiCompletedHandlers += value;
            }
            remove {
                this.getdanweiCompletedHandlers -= value;
            }
        }
        public event getfangjianjiageCompletedEventHandler getfangjianjiageCompleted {
            add {
                this.getfangjianjiageCompletedHandlers += value;
            }
            remove {
                this.getfangjianjiageCompletedHandlers -= value;
            }
        }
        public event getdanweipriceCompletedEventHandler getdanweipriceCompleted {
            add {
                this.getdanweipriceCompletedHandlers += value;
            }
            remove {
                this.getdanweipriceCompletedHandlers -= value;
            }
        }
        public event getyudinglaiyuanCompletedEventHandler getyudinglaiyuanCompleted {
            add {
                this.getyudinglaiyuanCompletedHandlers += value;
            }
            remove {
                this.getyudinglaiyuanCompletedHandlers -= value;
            }
        }
        public event gethuiyuanleixingCompletedEventHandler gethuiyuanleixingCompleted {
            add {
                this.gethuiyuanleixingCompletedHandlers += value;
            }
            remove {
                this.gethuiyuanleixingCompletedHandlers -= value;
            }
        }
        public event SynPMSEbookingRoomNumCompletedEventHandler SynPMSEbookingRoomNumCompleted {
            add {
                // Writing a non-null handler here makes the field non-null, and it returns to null
                // only after every added handler has been removed again.
                this.SynPMSEbookingRoomNumCompletedHandlers += value;
            }
            remove {
                this.SynPMSEbookingRoomNumCompletedHandlers -= value;
            }
        }
        public event SynPMSEbookingRoomNum_UniversalCompletedEventHandler SynPMSEbookingRoomNum_UniversalCompleted {
            add {
                // The _Universal variant keeps a separate field from
                // SynPMSEbookingRoomNumCompleted. A handler attached to one is never in the
                // other's list and must be attached to both to observe both.
                this.SynPMSEbookingRoomNum_UniversalCompletedHandlers += value;
            }
            remove {
                this.SynPMSEbookingRoomNum_UniversalCompletedHandlers -= value;
            }
        }
        public event SynPmsEbookingRoomTypeCompletedEventHandler SynPmsEbookingRoomTypeCompleted {
            add {
                // The accessor signature fixes the handler type, so a method can be attached here
                // only if it converts to SynPmsEbookingRoomTypeCompletedEventHandler.
                this.SynPmsEbookingRoomTypeCompletedHandlers += value;
            }
            remove {
                this.SynPmsEbookingRoomTypeCompletedHandlers -= value;
            }
        }
        public event SynPmsEbookingRoomPriceCompletedEventHandler SynPmsEbookingRoomPriceCompleted {
            add {
                this.SynPmsEbookingRoomPriceCompletedHandlers += value;
            }
            remove {
                this.SynPmsEbookingRoomPriceCompletedHandlers -= value;
            }
        }
        public event SynPmsEbookingOTAIDCompletedEventHandler SynPmsEbookingOTAIDCompleted {
            add {
                this.SynPmsEbookingOTAIDCompletedHandlers += value;
            }
            remove {
                this.SynPmsEbookingOTAIDCompletedHandlers -= value;
            }
        }
        public event HotelBaseSet_GetHotelIdCountCompletedEventHandler HotelBaseSet_GetHotelIdCountCompleted {
            add {
                // The count and data events below store their handlers in separate fields, so
                // listening for one does not subscribe to the other.
                this.HotelBaseSet_GetHotelIdCountCompletedHandlers += value;
            }
            remove {
                this.HotelBaseSet_GetHotelIdCountCompletedHandlers -= value;
            }
        }
        public event HotelBaseSet_GetAllHotelIdDataCompletedEventHandler HotelBaseSet_GetAllHotelIdDataCompleted {
            add {
                this.HotelBaseSet_GetAllHotelIdDataCompletedHandlers += value;
            }
            remove {
                this.HotelBaseSet_GetAllHotelIdDataCompletedHandlers -= value;
            }
        }
        public event HotelBaseSet_InsertAllData_xtSheZhiCompletedEventHandler HotelBaseSet_InsertAllData_xtSheZhiCompleted {
            add {
                // Insert and update completions use separate fields, so a subscriber that needs
                // both outcomes attaches to each event.
                this.HotelBaseSet_InsertAllData_xtSheZhiCompletedHandlers += value;
            }
            remove {
                this.HotelBaseSet_InsertAllData_xtSheZhiCompletedHandlers -= value;
            }
        }
        public event HotelBaseSet_UpdateAllData_xtSheZhiCompletedEventHandler HotelBaseSet_UpdateAllData_xtSheZhiCompleted {
            add {
                this.HotelBaseSet_UpdateAllData_xtSheZhiCompletedHandlers += value;
            }
            remove {
                this.HotelBaseSet_UpdateAllData_xtSheZhiCompletedHandlers -= value;
            }
        }
        public event Set_Discount_GetAllDataCompletedEventHandler Set_Discount_GetAllDataCompleted {
            add {
                // Like every accessor above, this one replaces the field with a new combined
                // delegate. The order of subscription is the order of invocation, and removal
                // takes out the last equal entry.
                this.Set_Discount_GetAllDataCompletedHandlers += value;
            }
            remove {
                this.Set_Discount_GetAllDataCompletedHandlers -= value;
            }
        }
    }
}
