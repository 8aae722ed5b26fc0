using System;

namespace hotel.Model
{
    public class a_zhangdan_xiaofei
    {
        public int ZDXF_ID { get; set; }
        public int JD_ID { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public string FJ_MingCheng { get; set; }
        public int SP_ID { get; set; }
        public string SP_MingCheng { get; set; }
        public int ZDXF_ShuLiang { get; set; }
        public decimal ZDXF_DanJia { get; set; }
        public decimal ZDXF_JinE { get; set; }
        public DateTime? ZDXF_ShiJian { get; set; }
        public bool ZDXF_ShiFouJieZhang { get; set; }
        public string ZDXF_CaoZuoRen { get; set; }
        public bool ZDXF_ShiFouPeiChang { get; set; }
    }
}
