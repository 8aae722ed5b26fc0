/*
 * GYS_ShangJiID is a plain int, 0 when unset; GYS_ID also appears on g_fangjianjiage.
 */
namespace hotel.Model
{
    public class g_gongyingshang
    {
        public int GYS_ID { get; set; }
        public int JD_ID { get; set; }
        public string GYS_MingCheng { get; set; }
        public int GYS_ShangJiID { get; set; }
    }
}
