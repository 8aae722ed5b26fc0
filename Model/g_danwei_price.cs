/*
 * FFJG_DataJson and FFJG_nianyue are plain strings that nothing here parses;
 * DataHelper.JSONToObject is the helper shown for turning text into objects.
 */
using System;

namespace hotel.Model
{
    public class g_danwei_price
    {
        public int DWJG_ID { get; set; }
        public string FFJG_nianyue { get; set; }
        public DateTime? FJJG_XiuGaiRiQi { get; set; }
        public int g_danwei_Id { get; set; }
        public int JD_ID { get; set; }
        public string FFJG_DataJson { get; set; }
    }
}
