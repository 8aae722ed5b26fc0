/*
 * Twenty-two properties. DTO_ModifyFF and DTO_ModifyRentType carry subsets of them by name, and
 * OtherAccountPrintQueryDTO and ListData hold lists of this type. FFZD_DATE and FFZD_LiDianShiJian
 * are nullable.
 */
using System;

namespace hotel.Model
{
    public class a_zhangdan_fangfei
    {
        public int FFZD_ID { get; set; }
        public int JD_ID { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public int FJ_ID { get; set; }
        public string FJ_MingCheng { get; set; }
        public int KS_ID { get; set; }
        public string KH_XingMing { get; set; }
        public DateTime? FFZD_DATE { get; set; }
        public DateTime? FFZD_LiDianShiJian { get; set; }
        public decimal FFZD_FangJia { get; set; }
        public decimal FFZD_ZheKou { get; set; }
        /// <summary>
        /// A stored field of its own. Nothing here derives it from FFZD_FangJia, FFZD_ZheKou,
        /// FFZD_YouHui or FFZD_ChongJian, and DTO_ModifyFF carries those four but not this one.
        /// </summary>
        public decimal FFZD_JinE { get; set; }
        public string FFZD_ZuFangLeiXing { get; set; }
        /// <summary>
        /// Both flags default to false on a new instance.
        /// </summary>
        public bool FFZD_ShiFouYouXiao { get; set; }
        public bool FFZD_ShiFouJieZhang { get; set; }
        public string FFZD_BeiZhu { get; set; }
        public decimal FFZD_YouHui { get; set; }
        public decimal FFZD_ChongJian { get; set; }
        public string FFZD_CaoZuoRen { get; set; }
        public string FFZD_LaiYuan { get; set; }
        public string FFZD_LaiYuanMingCheng { get; set; }
        public string ZD_LianDanBianHao { get; set; }
    }
}
