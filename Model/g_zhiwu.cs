/*
 * ZW_QuanXian is one string, while DutyAndRightModel carries a g_zhiwu beside a separate
 * List<string>.
 */
namespace hotel.Model
{
    public class g_zhiwu
    {
        public int ZW_ID { get; set; }
        public int JD_ID { get; set; }
        public int BM_ID { get; set; }
        public string ZW_MingCheng { get; set; }
        public string ZW_QuanXian { get; set; }
    }
}
