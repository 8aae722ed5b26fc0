/*
 * Stores PD_ZhangMianShuLiang and PD_ShuLiang side by side; any difference between them is left to
 * callers, since no member here computes it.
 */
using System;

namespace hotel.Model
{
    public class kc_pandian
    {
        public int PD_ID { get; set; }
        public int JD_ID { get; set; }
        public int SP_ID { get; set; }
        public string SP_MingCheng { get; set; }
        public int PD_ZhangMianShuLiang { get; set; }
        public int PD_ShuLiang { get; set; }
        public DateTime? PD_ShiJian { get; set; }
        public string PD_CaoZuoRen { get; set; }
    }
}
