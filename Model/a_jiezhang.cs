/*
 * Keyed by JZ_ID and carrying both ZD_DanJuBianHao and ZD_LianDanBianHao, string names also
 * declared on a_zhangdan_fangfei and f_guazhang.
 */
using System;

namespace hotel.Model
{
    public class a_jiezhang
    {
        public int JZ_ID { get; set; }
        public int JD_ID { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        /// <summary>
        /// A bare int whose allowed values are not defined in this class.
        /// </summary>
        public int JZ_ZhuangTai { get; set; }
        public decimal JZ_JinE { get; set; }
        public string JZ_FuKuanFangShi { get; set; }
        public DateTime? JZ_ShiJian { get; set; }
        public string JZ_CaoZuoRen { get; set; }
        public string JZ_BeiZhu { get; set; }
        public string ZD_LianDanBianHao { get; set; }
    }
}
