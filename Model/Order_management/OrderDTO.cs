/*
 * Combines one a_yuding with lists of DTO_YD_XiangQing and f_yajin_mingxi; all three properties
 * start null.
 */
using System.Collections.Generic;
using hotel.Model.DTO;

namespace hotel.Model.Order_management
{
    public class OrderDTO
    {
        public a_yuding YuDing { get; set; }
        public List<DTO_YD_XiangQing> FangJian { get; set; }
        public List<f_yajin_mingxi> YaJin { get; set; }
    }
}
