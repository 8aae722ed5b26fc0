/*
 * Carries ten properties, each matching a property of the same name and type on
 * a_zhangdan_fangfei, though it leaves out FFZD_JinE and the ids apart from FFZD_ID.
 */
namespace hotel.Model.Consumption_management
{
    public class DTO_ModifyFF
    {
        /// <summary>
        /// The decimals default to 0 and the strings to null, so an unset field cannot be told
        /// apart from an explicit zero or null.
        /// </summary>
        public int FFZD_ID { get; set; }
        public decimal FFZD_FangJia { get; set; }
        public decimal FFZD_ZheKou { get; set; }
        public decimal FFZD_YouHui { get; set; }
        public decimal FFZD_ChongJian { get; set; }
        public string FFZD_CaoZuoRen { get; set; }
        public string FFZD_BeiZhu { get; set; }
        public string FFZD_LaiYuan { get; set; }
        public string FFZD_LaiYuanMingCheng { get; set; }
        public string FFZD_ZuFangLeiXing { get; set; }
    }
}
