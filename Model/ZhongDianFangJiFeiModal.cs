/*
 * Holds an id, a name and JD_ID; HotelSetDTO and ListData keep lists of it.
 */
namespace hotel.Model
{
    public class ZhongDianFangJiFeiModal
    {
        public int ZDFJF_ID { get; set; }
        public string ZDFJF_MingCheng { get; set; }
        public int JD_ID { get; set; }
    }
}
