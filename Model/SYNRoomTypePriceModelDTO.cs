/*
 * Carries FJLX_ID, JD_ID and FJLX_JiaGe, three names that g_fangjian_leixing declares.
 */
namespace hotel.Model
{
    public class SYNRoomTypePriceModelDTO
    {
        public int FJLX_ID { get; set; }
        public int JD_ID { get; set; }
        public decimal FJLX_JiaGe { get; set; }
    }
}
