/*
 * Stores XTSZ_Jian and XTSZ_Zhi as strings; RoomStatusNameValueModal repeats that pair without the
 * ids.
 */
namespace hotel.Model
{
    public class g_xitong_shezhi
    {
        public int XTSZ_ID { get; set; }
        public int JD_ID { get; set; }
        public string XTSZ_Jian { get; set; }
        public string XTSZ_Zhi { get; set; }
        public string XTSZ_MuBiaoChuangTi { get; set; }
    }
}
