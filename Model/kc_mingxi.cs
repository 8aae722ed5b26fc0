/*
 * KCMX_ShuLiang and KCMX_KuCun are separate stored ints; nothing here derives one from the other
 * or from g_shangpin.SP_KuCun, and KCMX_ShiJian is nullable.
 */
using System;

namespace hotel.Model
{
    public class kc_mingxi
    {
        public int KCMX_ID { get; set; }
        public int JD_ID { get; set; }
        public int SP_ID { get; set; }
        public int KCMX_ShuLiang { get; set; }
        public int KCMX_KuCun { get; set; }
        public DateTime? KCMX_ShiJian { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public string SP_MingCheng { get; set; }
    }
}
