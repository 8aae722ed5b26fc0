using System;

namespace hotel.Model
{
    public class b_ruzhulv
    {
        public int RZL_ID { get; set; }
        public int JD_ID { get; set; }
        public DateTime RZL_RiQi { get; set; }
        public decimal RZL_RuZhuLv { get; set; }
    }
}
