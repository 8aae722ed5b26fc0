/*
 * Both decimals default to 0; HYLX_ID is shared with g_huiyuan and f_huiyuan_youhui.
 */
namespace hotel.Model
{
    public class g_huiyuan_leixing
    {
        public int HYLX_ID { get; set; }
        public int JD_ID { get; set; }
        public string HYLX_MingCheng { get; set; }
        public decimal HYLX_ZheKou { get; set; }
        public decimal HYLX_JiFenBiLi { get; set; }
    }
}
