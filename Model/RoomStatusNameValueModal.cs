/*
 * Holds the XTSZ_Jian and XTSZ_Zhi string pair, a subset of g_xitong_shezhi.
 */
namespace hotel.Model
{
    public class RoomStatusNameValueModal
    {
        public string XTSZ_Jian { get; set; }
        public string XTSZ_Zhi { get; set; }
    }
}
