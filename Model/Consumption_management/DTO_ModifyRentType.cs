/*
 * A three-property subset of DTO_ModifyFF, with the same names and types.
 */
namespace hotel.Model.Consumption_management
{
    public class DTO_ModifyRentType
    {
        public int FFZD_ID { get; set; }
        public string FFZD_ZuFangLeiXing { get; set; }
        public decimal FFZD_FangJia { get; set; }
    }
}
