/*
 * Two int keys and three strings; g_danwei_price has an int g_danwei_Id property named after this
 * class.
 */
namespace hotel.Model
{
    public class g_danwei
    {
        public int DW_ID { get; set; }
        public int JD_ID { get; set; }
        public string DW_MingCheng { get; set; }
        public string DW_LianXiRen { get; set; }
        public string DW_DianHua { get; set; }
    }
}
