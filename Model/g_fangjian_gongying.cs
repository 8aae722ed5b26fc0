namespace hotel.Model
{
    public class g_fangjian_gongying
    {
        public int FJGY_ID { get; set; }
        public string FJGY_DataJson { get; set; }
        public int FJLX_ID { get; set; }
    }
}
