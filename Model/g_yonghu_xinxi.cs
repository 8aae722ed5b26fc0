/*
 * Shares the HY_ID name with g_yonghu; LoginUAndBaseUserModel holds one of these as BaseUser.
 */
namespace hotel.Model
{
    public class g_yonghu_xinxi
    {
        public int HYXX_ID { get; set; }
        public int HY_ID { get; set; }
        public int JD_ID { get; set; }
        public string HYXX_XingMing { get; set; }
        public string HYXX_DianHua { get; set; }
    }
}
