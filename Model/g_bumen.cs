/*
 * BM_ID is the same key name that g_yonghu and g_zhiwu declare.
 */
namespace hotel.Model
{
    public class g_bumen
    {
        public int BM_ID { get; set; }
        public int JD_ID { get; set; }
        public string BM_MingCheng { get; set; }
    }
}
