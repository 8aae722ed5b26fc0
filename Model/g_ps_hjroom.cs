/*
 * Mirrors g_ps_gwroom and g_ps_ldsroom field for field, with HJ_ prefixes in place of theirs.
 */
namespace hotel.Model
{
    public class g_ps_hjroom
    {
        public int HJ_ID { get; set; }
        public int JD_ID { get; set; }
        public string FJ_MingCheng { get; set; }
        public string HJ_DianHua { get; set; }
        public bool HJ_ShiFouKaiTong { get; set; }
    }
}
