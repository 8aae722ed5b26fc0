/*
 * Keeps six of a_yuding's properties, drops the rest and adds FJLX_ID and YD_FangJianShu; both
 * DateTime fields are non-nullable and default to DateTime.MinValue.
 */
using System;

namespace hotel.Model.Order_management
{
    public class YudingDTO
    {
        public int YD_ID { get; set; }
        public string YD_DanJuBianHao { get; set; }
        public string YD_YuDingRen { get; set; }
        public string YD_DianHua { get; set; }
        public DateTime YD_RuZhuShiJian { get; set; }
        public DateTime YD_LiDianShiJian { get; set; }
        public int FJLX_ID { get; set; }
        public int YD_FangJianShu { get; set; }
    }
}
