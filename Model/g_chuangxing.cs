/*
 * BedTypeModal repeats its CX_ID and CX_MingCheng, and g_fangjian declares the same CX_ID name.
 */
namespace hotel.Model
{
    public class g_chuangxing
    {
        public int CX_ID { get; set; }
        public string CX_MingCheng { get; set; }
        public int JD_ID { get; set; }
        public string CX_GuiGe { get; set; }
        public bool CX_ShiFouYouXiao { get; set; }
    }
}
