/*
 * DSF_ID is the key name shared with g_disanfang_detail, g_disanfang_money and f_guazhang.
 */
namespace hotel.Model
{
    public class g_disanfang
    {
        public int DSF_ID { get; set; }
        public int JD_ID { get; set; }
        public string DSF_MingCheng { get; set; }
        public bool DSF_ShiFouYouXiao { get; set; }
    }
}
