namespace hotel.Model.DTO
{
    public class DTO_ModifyXiaoFei_FeiRuZhu
    {
    }
}
