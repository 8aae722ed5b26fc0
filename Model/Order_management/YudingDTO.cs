namespace hotel.Model.Order_management
{
    public class YudingDTO
    {
    }
}
