/*
 * Repeats every g_fangjian property and adds FJLX_MingCheng, CX_MingCheng and a nullable
 * FJZT_ZhuangTai. A null status stays apart from 0, unlike the non-nullable int on
 * g_fangjian_zhuangtai.
 */
namespace hotel.Model
{
    public class g_fangjianModal
    {
        public int FJ_ID { get; set; }
        public int JD_ID { get; set; }
        public int? FJLX_ID { get; set; }
        public string FJLX_MingCheng { get; set; }
        public string FJ_MingCheng { get; set; }
        public string FJ_LouCeng { get; set; }
        public int CX_ID { get; set; }
        public string CX_MingCheng { get; set; }
        public bool FJ_ShiFouYouXiao { get; set; }
        public int? FJZT_ZhuangTai { get; set; }
    }
}
