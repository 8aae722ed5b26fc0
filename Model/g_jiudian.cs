namespace hotel.Model
{
    public class g_jiudian
    {
        public int JD_ID { get; set; }
        public string JD_MingCheng { get; set; }
        public string JD_DianHua { get; set; }
        public string JD_DiZhi { get; set; }
        public int CS_ID { get; set; }
        public int HT_ID { get; set; }
        public string JD_TuiFangShiJian { get; set; }
        public string JD_BeiZhu { get; set; }
        public long JD_EbookingID { get; set; }
    }
}
