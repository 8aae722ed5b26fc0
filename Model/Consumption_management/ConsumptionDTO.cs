/*
 * Carries ZDXF_ID, ZDXF_ShuLiang and ZDXF_DanJia, three of the properties a_zhangdan_xiaofei
 * declares.
 */
namespace hotel.Model.Consumption_management
{
    public class ConsumptionDTO
    {
        public int ZDXF_ID { get; set; }
        public int ZDXF_ShuLiang { get; set; }
        public decimal ZDXF_DanJia { get; set; }
    }
}
