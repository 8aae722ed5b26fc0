/*
 * Pairs GYS_ID and FJLX_ID with an FJGY_NianYue string and an FJGY_DataJson string, neither parsed
 * here.
 */
namespace hotel.Model
{
    public class g_fangjian_gongying
    {
        public int FJGY_ID { get; set; }
        public int JD_ID { get; set; }
        public int GYS_ID { get; set; }
        public int FJLX_ID { get; set; }
        public string FJGY_NianYue { get; set; }
        public string FJGY_DataJson { get; set; }
    }
}
