/*
 * SPLX_ID matches the int SPLX_ID on g_shangpin, and the bool defaults to false.
 */
namespace hotel.Model
{
    public class g_shangpin_leixing
    {
        public int SPLX_ID { get; set; }
        public int JD_ID { get; set; }
        public string SPLX_MingCheng { get; set; }
        public bool SPLX_ShiFouYouXiao { get; set; }
    }
}
