/*
 * Carries JD_ID, SP_ID and KCMX_ShuLiang, names that kc_mingxi also declares.
 */
namespace hotel.Model.DTO
{
    public class DTO_ModifyXiaoFei_FeiRuZhu
    {
        public int JD_ID { get; set; }
        public int SP_ID { get; set; }
        public int KCMX_ShuLiang { get; set; }
    }
}
