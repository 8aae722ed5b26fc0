namespace hotel.Model
{
    public class kc_mingxi
    {
        public int KC_ID { get; set; }
        public int JD_ID { get; set; }
        public int SP_ID { get; set; }
        public string SP_MingCheng { get; set; }
        public int KC_ShuLiang { get; set; }
    }
}
