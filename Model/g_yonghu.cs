/*
 * ZW_ID and BM_ID match key names on g_zhiwu and g_bumen, and HY_DanBaoEDu defaults to 0;
 * LoginUAndBaseUserModel holds one of these as LoginUser.
 */
namespace hotel.Model
{
    public class g_yonghu
    {
        public int HY_ID { get; set; }
        public int JD_ID { get; set; }
        public string HY_DengLuMingCheng { get; set; }
        public string HY_DengLuMiMa { get; set; }
        public int ZW_ID { get; set; }
        public int BM_ID { get; set; }
        public decimal HY_DanBaoEDu { get; set; }
    }
}
