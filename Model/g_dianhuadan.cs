/*
 * DHD_DanHao is an int while DHD_HangHao and DHD_DianHua are strings; DHD_JinE is stored, not
 * derived from DHD_ShiChang.
 */
using System;

namespace hotel.Model
{
    public class g_dianhuadan
    {
        public int DHD_ID { get; set; }
        public int JD_ID { get; set; }
        public int DHD_DanHao { get; set; }
        public string FJ_MingCheng { get; set; }
        public string DHD_DianHua { get; set; }
        public DateTime? DHD_KaiShiShiJian { get; set; }
        public int DHD_ShiChang { get; set; }
        public decimal DHD_JinE { get; set; }
        public string DHD_HangHao { get; set; }
    }
}
