/*
 * ListData keeps a static list of these rows, and YudingDTO copies six of their properties. The
 * two stay dates are non-nullable, so an unset one reads as DateTime.MinValue.
 */
using System;

namespace hotel.Model
{
    public class a_yuding
    {
        public int YD_ID { get; set; }
        public int JD_ID { get; set; }
        public string YD_DanJuBianHao { get; set; }
        public string YD_YuDingRen { get; set; }
        public string YD_DianHua { get; set; }
        public DateTime YD_RuZhuShiJian { get; set; }
        public DateTime YD_LiDianShiJian { get; set; }
        public int YD_YuDingZT { get; set; }
        /// <summary>
        /// Kept as a plain string here, while OrderDTO carries a separate list of DTO_YD_XiangQing.
        /// </summary>
        public string YD_XiangQing { get; set; }
        public decimal YD_YaJin { get; set; }
        public string YD_LaiYuan { get; set; }
        public string YD_BeiZhu { get; set; }
    }
}
