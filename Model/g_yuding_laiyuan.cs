/*
 * A name string and a bool defaulting to false; HotelSetDTO and ListData keep lists of these.
 */
namespace hotel.Model
{
    public class g_yuding_laiyuan
    {
        public int YDLY_ID { get; set; }
        public int JD_ID { get; set; }
        public string YDLY_MingCheng { get; set; }
        public bool YDLY_ShiFouYouXiao { get; set; }
    }
}
