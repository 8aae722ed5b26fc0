/*
 * Same shape as g_ps_hjroom and g_ps_ldsroom: id, JD_ID, FJ_MingCheng, a DianHua string and a bool
 * defaulting to false.
 */
namespace hotel.Model
{
    public class g_ps_gwroom
    {
        public int GW_ID { get; set; }
        public int JD_ID { get; set; }
        public string FJ_MingCheng { get; set; }
        public string GW_DianHua { get; set; }
        public bool GW_ShiFouKaiTong { get; set; }
    }
}
