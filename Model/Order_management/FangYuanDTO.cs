/*
 * Date is non-nullable, and RoomTypeId is a long while the other model ids are int.
 */
using System;

namespace hotel.Model.Order_management
{
    public class FangYuanDTO
    {
        public DateTime Date { get; set; }
        public long RoomTypeId { get; set; }
        public int TotalCount { get; set; }
    }
}
