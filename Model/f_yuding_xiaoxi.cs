/*
 * Holds one int status and five strings, among them YD_DanJuBianHao, which a_yuding also declares;
 * the class has no date field.
 */
namespace hotel.Model
{
    public class f_yuding_xiaoxi
    {
        public int YDXX_ID { get; set; }
        public int JD_ID { get; set; }
        public int YDXX_ZhuangTai { get; set; }
        public string YD_DanJuBianHao { get; set; }
        public string YD_ZhongLei { get; set; }
        public string YDXX_ZhongLei { get; set; }
        public string YDXX_EbookingCode { get; set; }
        public string YDXX_OTACode { get; set; }
    }
}
