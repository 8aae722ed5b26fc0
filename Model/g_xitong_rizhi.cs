/*
 * Three strings and a nullable RZ_ShiJian under RZ_ID and JD_ID; g_xitong_rizhiDTO inherits all of
 * them unchanged.
 */
using System;

namespace hotel.Model
{
    public class g_xitong_rizhi
    {
        public int RZ_ID { get; set; }
        public int JD_ID { get; set; }
        public string RZ_LeiXing { get; set; }
        public DateTime? RZ_ShiJian { get; set; }
        public string RZ_NeiRong { get; set; }
        public string RZ_CaoZuoRen { get; set; }
    }
}
