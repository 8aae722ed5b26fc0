/*
 * Holds HYLX_ID and KH_ID ints, an int HY_JiFen and a decimal HY_YuE; HY_ID is also a property
 * name on g_yonghu and f_yajin_mingxi.
 */
namespace hotel.Model
{
    public class g_huiyuan
    {
        public int HY_ID { get; set; }
        public int JD_ID { get; set; }
        public int HYLX_ID { get; set; }
        public int KH_ID { get; set; }
        public string HY_XingMing { get; set; }
        public string HY_KaHao { get; set; }
        public int HY_JiFen { get; set; }
        public decimal HY_YuE { get; set; }
    }
}
