/*
 * Holds a decimal HYYH_JiaGe beside HYLX_ID and FJLX_ID ints, all 0 until set.
 */
namespace hotel.Model
{
    public class f_huiyuan_youhui
    {
        public int HYYH_ID { get; set; }
        public int JD_ID { get; set; }
        public int HYLX_ID { get; set; }
        public int FJLX_ID { get; set; }
        public decimal HYYH_JiaGe { get; set; }
    }
}
