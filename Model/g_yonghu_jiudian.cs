/*
 * An int YHJD_ID and two strings, with no JD_ID property.
 */
namespace hotel.Model
{
    public class g_yonghu_jiudian
    {
        public int YHJD_ID { get; set; }
        public string YHJD_MingCheng { get; set; }
        public string HYJD_MiMa { get; set; }
    }
}
