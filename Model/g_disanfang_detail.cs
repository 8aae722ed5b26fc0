/*
 * Two strings beside DSFD_ID, JD_ID and DSF_ID, both null until set.
 */
namespace hotel.Model
{
    public class g_disanfang_detail
    {
        public int DSFD_ID { get; set; }
        public int JD_ID { get; set; }
        public int DSF_ID { get; set; }
        public string DSFD_LianXiRen { get; set; }
        public string DSFD_DianHua { get; set; }
    }
}
