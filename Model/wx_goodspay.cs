/*
 * A decimal WXFK_JinE and an int status sit beside WXDD_BianHao, which wx_goodsend also holds;
 * WXFK_ShiJian is nullable.
 */
using System;

namespace hotel.Model
{
    public class wx_goodspay
    {
        public int WXFK_ID { get; set; }
        public int JD_ID { get; set; }
        public string WXDD_BianHao { get; set; }
        public decimal WXFK_JinE { get; set; }
        public int WXFK_ZhuangTai { get; set; }
        public DateTime? WXFK_ShiJian { get; set; }
    }
}
