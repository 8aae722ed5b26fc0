/*
 * Groups JD_ID, ZD_DanJuBianHao, FJ_ID and KS_ID, four names that g_fangjian_zhuangtai also
 * declares.
 */
namespace hotel.Model
{
    public class DTO_YiZhangRecover
    {
        public int JD_ID { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public int FJ_ID { get; set; }
        public int KS_ID { get; set; }
    }
}
