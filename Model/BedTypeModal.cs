/*
 * Carries only CX_ID and CX_MingCheng, the same two names that g_chuangxing declares.
 */
namespace hotel.Model
{
    public class BedTypeModal
    {
        public int CX_ID { get; set; }
        public string CX_MingCheng { get; set; }
    }
}
