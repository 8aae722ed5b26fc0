namespace hotel.Model
{
    public class clockroom
    {
        public int hotelid { get; set; }
        public int roomid { get; set; }
    }
}
