/*
 * Five int and date fields keyed by TB_ID; FY_Date is a non-nullable DateTime, so an unset value
 * reads as DateTime.MinValue.
 */
using System;

namespace hotel.Model
{
    public class DTORoomStateSYNModel
    {
        public int TB_ID { get; set; }
        public int JD_ID { get; set; }
        public int FJLX_ID { get; set; }
        public DateTime FY_Date { get; set; }
        public int FY_Num { get; set; }
    }
}
