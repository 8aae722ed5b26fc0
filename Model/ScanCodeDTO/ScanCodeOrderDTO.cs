/*
 * Uses long for OrderID and PayerID but int for JD_ID and FJLX_ID; StartDate and EndDate are
 * non-nullable and read as DateTime.MinValue when unset.
 */
using System;

namespace hotel.Model.ScanCodeDTO
{
    public class ScanCodeOrderDTO
    {
        public long OrderID { get; set; }
        public string Code { get; set; }
        public long PayerID { get; set; }
        public int JD_ID { get; set; }
        public int FJLX_ID { get; set; }
        public int RoomCount { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Stored as given; nothing here derives it from RoomCount or the dates.
        /// </summary>
        public decimal Amount { get; set; }
    }
}
