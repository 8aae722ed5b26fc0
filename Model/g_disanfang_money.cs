/*
 * Carries DSF_ID and ZD_LianDanBianHao with a decimal DSFM_JinE, a nullable DSFM_ShiJian and a
 * free-text DSFM_BeiZhu.
 */
using System;

namespace hotel.Model
{
    public class g_disanfang_money
    {
        public int DSFM_ID { get; set; }
        public int JD_ID { get; set; }
        public int DSF_ID { get; set; }
        public string ZD_LianDanBianHao { get; set; }
        public decimal DSFM_JinE { get; set; }
        public DateTime? DSFM_ShiJian { get; set; }
        public string DSFM_BeiZhu { get; set; }
    }
}
