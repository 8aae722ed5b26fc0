/*
 * Each row stores an int parentid and an int level beside its own id.
 */
namespace hotel.Model
{
    public class tm_location
    {
        public int id { get; set; }
        public string name { get; set; }
        public int parentid { get; set; }
        public int level { get; set; }
    }
}
