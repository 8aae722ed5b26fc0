/*
 * DTO_FY carries five of its seven properties. FY_Date is non-nullable, and the FY_NumStr string
 * sits beside the int counts.
 */
using System;

namespace hotel.Model
{
    public class g_fangyuan
    {
        public int FY_ID { get; set; }
        public int JD_ID { get; set; }
        public int FX_ID { get; set; }
        public DateTime FY_Date { get; set; }
        public string FY_NumStr { get; set; }
        public int FX_TotalNum { get; set; }
        public int FY_KeYongShu { get; set; }
    }
}
