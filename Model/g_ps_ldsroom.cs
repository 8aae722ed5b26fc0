/*
 * Matches the two other g_ps_ room classes in shape, using LDS_ prefixes; its bool starts false.
 */
namespace hotel.Model
{
    public class g_ps_ldsroom
    {
        public int LDS_ID { get; set; }
        public int JD_ID { get; set; }
        public string FJ_MingCheng { get; set; }
        public string LDS_DianHua { get; set; }
        public bool LDS_ShiFouKaiTong { get; set; }
    }
}
