/*
 * SP_KuCun is a stored int; kc_mingxi and kc_pandian carry the same SP_ID name, but nothing here
 * keeps the count in step with them.
 */
namespace hotel.Model
{
    public class g_shangpin
    {
        public int SP_ID { get; set; }
        public int JD_ID { get; set; }
        public int SPLX_ID { get; set; }
        public string SP_MingCheng { get; set; }
        public decimal SP_DanJia { get; set; }
        public int DW_ID { get; set; }
        public int SP_KuCun { get; set; }
        public bool SP_ShiFouYouXiao { get; set; }
    }
}
