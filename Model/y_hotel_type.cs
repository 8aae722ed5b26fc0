/*
 * HT_ID matches the int HT_ID property on g_jiudian.
 */
namespace hotel.Model
{
    public class y_hotel_type
    {
        public int HT_ID { get; set; }
        public string HT_MingCheng { get; set; }
    }
}
