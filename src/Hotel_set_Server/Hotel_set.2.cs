using System.Web.Services;
using System.Web.Services.Protocols;
namespace BLL.Hotel_set_Server
{
    public partial class Hotel_set : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each completion event stores its handlers in a private delegate field declared outside
        /// this part of the class, so add and remove only combine into or detach from that field. A
        /// handler runs once for every time it was added.
        /// </summary>
        public event getHotelSetDTOCompressCompletedEventHandler getHotelSetDTOCompressCompleted {
            add {
                // Delegate combination makes a new delegate rather than changing the old one, so
                // "+=" on a null field gives just the new handler. This accessor takes no lock, so
                // adding or removing from several threads at once can lose a change.
                this.fl += value;
            }
            remove {
                // Removing a handler that was never added leaves the field as it was, without an
                // exception. Removing the last handler sets the field back to null, so code
                // raising the event has to check for null first.
                this.fl -= value;
            }
        }
        public event GetHotelInfoForEbookingCompletedEventHandler GetHotelInfoForEbookingCompleted {
            add {
                this.fm += value;
            }
            remove {
                this.fm -= value;
            }
        }
        public event GetHotelInfoForEbooking_CountCompletedEventHandler GetHotelInfoForEbooking_CountCompleted {
            add {
                this.fn += value;
            }
            remove {
                this.fn -= value;
            }
        }
        public event HotelSet_GetJDUserInfoCompletedEventHandler HotelSet_GetJDUserInfoCompleted {
            add {
                this.fo += value;
            }
            remove {
                this.fo -= value;
            }
        }
        public event HotelSet_GetJDUserInfo_CountCompletedEventHandler HotelSet_GetJDUserInfo_CountCompleted {
            add {
                this.fp += value;
            }
            remove {
                this.fp -= value;
            }
        }
        public event AddBedTypeCompletedEventHandler AddBedTypeCompleted {
            add {
                this.fq += value;
            }
            remove {
                this.fq -= value;
            }
        }
        public event BedTypelistCompletedEventHandler BedTypelistCompleted {
            add {
                this.fr += value;
            }
            remove {
                this.fr -= value;
            }
        }
        /// <summary>
        /// The field names run fs, fu, fv with no fu-before-fs order implied; each event must keep
        /// pointing at its own field, because pointing two events at one field would call one
        /// event's handlers with the other event's arguments.
        /// </summary>
        public event getbumenCompletedEventHandler getbumenCompleted {
            add {
                this.fs += value;
            }
            remove {
                this.fs -= value;
            }
        }
        public event getzhiwuCompletedEventHandler getzhiwuCompleted {
            add {
                this.fu += value;
            }
            remove {
                this.fu -= value;
            }
        }
        public event getclockroomCompletedEventHandler getclockroomCompleted {
            add {
                this.fv += value;
            }
            remove {
                this.fv -= value;
            }
        }
        public event getfangjiangongyingCompletedEventHandler getfangjiangongyingCompleted {
            add {
                this.fw += value;
            }
            remove {
                this.fw -= value;
            }
        }
        public event getdanweiCompletedEventHandler getdanweiCompleted {
            add {
                this.fx += value;
            }
            remove {
                this.fx -= value;
            }
        }
        public event getfangjianjiageCompletedEventHandler getfangjianjiageCompleted {
            add {
                this.fy += value;
            }
            remove {
                this.fy -= value;
            }
        }
        public event getdanweipriceCompletedEventHandler getdanweipriceCompleted {
            add {
                this.fz += value;
            }
            remove {
                this.fz -= value;
            }
        }
        public event getyudinglaiyuanCompletedEventHandler getyudinglaiyuanCompleted {
            add {
                this.ga += value;
            }
            remove {
                this.ga -= value;
            }
        }
        public event gethuiyuanleixingCompletedEventHandler gethuiyuanleixingCompleted {
            add {
                this.gb += value;
            }
            remove {
                this.gb -= value;
            }
        }
        /// <summary>
        /// The synchronisation events below each have their own handler type and field, so
        /// subscribers to one call are never told when another call finishes.
        /// </summary>
        public event SynPMSEbookingRoomNumCompletedEventHandler SynPMSEbookingRoomNumCompleted {
            add {
                this.gc += value;
            }
            remove {
                this.gc -= value;
            }
        }
        public event SynPMSEbookingRoomNum_UniversalCompletedEventHandler SynPMSEbookingRoomNum_UniversalCompleted {
            add {
                this.gd += value;
            }
            remove {
                this.gd -= value;
            }
        }
        public event SynPmsEbookingRoomTypeCompletedEventHandler SynPmsEbookingRoomTypeCompleted {
            add {
                this.ge += value;
            }
            remove {
                this.ge -= value;
            }
        }
        public event SynPmsEbookingRoomPriceCompletedEventHandler SynPmsEbookingRoomPriceCompleted {
            add {
                this.gf += value;
            }
            remove {
                this.gf -= value;
            }
        }
        public event SynPmsEbookingOTAIDCompletedEventHandler SynPmsEbookingOTAIDCompleted {
            add {
                this.gg += value;
            }
            remove {
                this.gg -= value;
            }
        }
        public event HotelBaseSet_GetHotelIdCountCompletedEventHandler HotelBaseSet_GetHotelIdCountCompleted {
            add {
                this.gh += value;
            }
            remove {
                this.gh -= value;
            }
        }
        public event HotelBaseSet_GetAllHotelIdDataCompletedEventHandler HotelBaseSet_GetAllHotelIdDataCompleted {
            add {
                this.gi += value;
            }
            remove {
                this.gi -= value;
            }
        }
        public event HotelBaseSet_InsertAllData_xtSheZhiCompletedEventHandler HotelBaseSet_InsertAllData_xtSheZhiCompleted {
            add {
                this.gj += value;
            }
            remove {
                this.gj -= value;
            }
        }
        public event HotelBaseSet_UpdateAllData_xtSheZhiCompletedEventHandler HotelBaseSet_UpdateAllData_xtSheZhiCompleted {
            add {
                this.gk += value;
            }
            remove {
                this.gk -= value;
            }
        }
        /// <summary>
        /// This is the last event in this part. An event added here needs its own delegate type and
        /// its own backing field in the same partial class, since add and remove can only reach
        /// fields of this class.
        /// </summary>
        public event Set_Discount_GetAllDataCompletedEventHandler Set_Discount_GetAllDataCompleted {
            add {
                this.gl += value;
            }
            remove {
                this.gl -= value;
            }
        }
    }
}
