/*
 * Copies four g_fangjian_leixing properties by name and adds an int FJ_ShuLiang that the entity
 * does not have.
 */
namespace hotel.Model.Order_management
{
    public class RoomTypeDTO
    {
        public int FJLX_ID { get; set; }
        public string FJLX_MingCheng { get; set; }
        public decimal FJLX_JiaGe { get; set; }
        public bool FJLX_KeYuDing { get; set; }
        public int FJ_ShuLiang { get; set; }
    }
}
