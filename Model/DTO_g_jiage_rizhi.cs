/*
 * Pairs JGRZ_YuanJia with JGRZ_XianJia for one FJLX_ID at a non-nullable JGRZ_ShiJian; the ints
 * and decimals default to 0.
 */
using System;

namespace hotel.Model
{
    public class DTO_g_jiage_rizhi
    {
        public int JGRZ_ID { get; set; }
        public int JD_ID { get; set; }
        public int FJLX_ID { get; set; }
        public decimal JGRZ_YuanJia { get; set; }
        public decimal JGRZ_XianJia { get; set; }
        public DateTime JGRZ_ShiJian { get; set; }
    }
}
