/*
 * Nothing here limits how many rows with the same FJLX_ID set JGLX_ShiFouMoRen to true.
 */
namespace hotel.Model
{
    public class g_fangjia_leixing
    {
        public int JGLX_ID { get; set; }
        public int JD_ID { get; set; }
        public int FJLX_ID { get; set; }
        public string JGLX_MingCheng { get; set; }
        public decimal JGLX_JiaGe { get; set; }
        public bool JGLX_ShiFouMoRen { get; set; }
    }
}
