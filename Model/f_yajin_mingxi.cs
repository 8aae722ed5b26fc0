/*
 * OrderDTO carries a list of these rows; YJ_ShiJian is nullable, and HY_ID defaults to 0 when no
 * value is set.
 */
using System;

namespace hotel.Model
{
    public class f_yajin_mingxi
    {
        public int YJ_ID { get; set; }
        public int JD_ID { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public string FJ_MingCheng { get; set; }
        public decimal YJ_JinE { get; set; }
        public string YJ_FuKuanFangShi { get; set; }
        public DateTime? YJ_ShiJian { get; set; }
        public string YJ_CaoZuoRen { get; set; }
        public int HY_ID { get; set; }
    }
}
