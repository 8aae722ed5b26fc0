/*
 * Pairs a g_yonghu with a g_yonghu_xinxi, and both stay null until assigned.
 */
namespace hotel.Model
{
    public class LoginUAndBaseUserModel
    {
        public g_yonghu LoginUser { get; set; }
        public g_yonghu_xinxi BaseUser { get; set; }
    }
}
