/*
 * DW_ID and DW_MingCheng also appear on g_danwei with the same types.
 */
namespace hotel.Model
{
    public class t_wupin_danwei
    {
        public int DW_ID { get; set; }
        public string DW_MingCheng { get; set; }
    }
}
