/*
 * Lower-case fields: an id, hotelid, a tbname string and an int num.
 */
namespace hotel.Model
{
    public class heartbeat
    {
        public int id { get; set; }
        public int hotelid { get; set; }
        public string tbname { get; set; }
        public int num { get; set; }
    }
}
