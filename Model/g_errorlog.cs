/*
 * One text field per row plus a nullable CW_ShiJian, under an int CW_ID key.
 */
using System;

namespace hotel.Model
{
    public class g_errorlog
    {
        public int CW_ID { get; set; }
        public int JD_ID { get; set; }
        public string CW_NeiRong { get; set; }
        public DateTime? CW_ShiJian { get; set; }
    }
}
