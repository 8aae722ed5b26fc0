/*
 * FJZT_ZhuangTai is a non-nullable int here, defaulting to 0, while g_fangjianModal holds it as
 * int?. Both timestamps are nullable, and ListData keeps a static list of these rows.
 */
using System;

namespace hotel.Model
{
    public class g_fangjian_zhuangtai
    {
        public int FJZT_ID { get; set; }
        public int JD_ID { get; set; }
        public int FJ_ID { get; set; }
        public int KS_ID { get; set; }
        public int FJZT_ZhuangTai { get; set; }
        public string FJ_MingCheng { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public DateTime? FJZT_RuZhuShiJian { get; set; }
        public DateTime? FJZT_LiDianShiJian { get; set; }
    }
}
