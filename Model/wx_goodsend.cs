/*
 * Shares the WXDD_BianHao string with wx_goodspay; WXFH_ZhuangTai is a bare int and WXFH_ShiJian
 * is nullable.
 */
using System;

namespace hotel.Model
{
    public class wx_goodsend
    {
        public int WXFH_ID { get; set; }
        public int JD_ID { get; set; }
        public string WXDD_BianHao { get; set; }
        public string FJ_MingCheng { get; set; }
        public int WXFH_ZhuangTai { get; set; }
        public DateTime? WXFH_ShiJian { get; set; }
    }
}
