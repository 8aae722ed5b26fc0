/*
 * Shares FJJG_XiuGaiRiQi and the DataJson string pattern with g_danwei_price but carries GYS_ID
 * and FJLX_ID; FJJG_DataJson is not parsed here.
 */
using System;

namespace hotel.Model
{
    public class g_fangjianjiage
    {
        public int FJJG_ID { get; set; }
        public string FJJG_NianYue { get; set; }
        public DateTime? FJJG_XiuGaiRiQi { get; set; }
        public int GYS_ID { get; set; }
        public int JD_ID { get; set; }
        public int FJLX_ID { get; set; }
        public string FJJG_DataJson { get; set; }
    }
}
