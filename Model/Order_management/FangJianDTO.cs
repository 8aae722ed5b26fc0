/*
 * Combines fields named as on g_fangjian and g_fangjian_leixing into one row; FJLX_ID here is
 * plain int, not int?, so it defaults to 0.
 */
namespace hotel.Model.Order_management
{
    public class FangJianDTO
    {
        public int FJ_ID { get; set; }
        public string FJ_MingCheng { get; set; }
        public int FJLX_ID { get; set; }
        public string FJLX_MingCheng { get; set; }
        public decimal FJLX_JiaGe { get; set; }
        public bool FJ_ShiFouKongXian { get; set; }
    }
}
