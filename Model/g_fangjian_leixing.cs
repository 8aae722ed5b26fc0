/*
 * Declares the FJLX_ names that RoomTypeDTO, SYNRoomTypePriceModelDTO and FangJianDTO reuse;
 * FJLX_TuPian is a string, and both flags default to false.
 */
namespace hotel.Model
{
    public class g_fangjian_leixing
    {
        public int FJLX_ID { get; set; }
        public int JD_ID { get; set; }
        public string FJLX_MingCheng { get; set; }
        public decimal FJLX_JiaGe { get; set; }
        public bool FJLX_ShiFouYouXiao { get; set; }
        public bool FJLX_KeYuDing { get; set; }
        public string FJLX_TuPian { get; set; }
    }
}
