/*
 * Uses lower-case names, unlike most models here; the ints and both decimals default to 0.
 */
namespace hotel.Model
{
    public class clockroom
    {
        public int id { get; set; }
        public int hotelid { get; set; }
        public int roomid { get; set; }
        public int hours { get; set; }
        public decimal price { get; set; }
        public decimal addprice { get; set; }
    }
}
