/*
 * Carries JD_ID, FJLX_ID and the FJLX_KeYuDing flag, which defaults to false.
 */
namespace hotel.Model.Order_management
{
    public class SetOnlineOrderDTO
    {
        public int JD_ID { get; set; }
        public int FJLX_ID { get; set; }
        public bool FJLX_KeYuDing { get; set; }
    }
}
