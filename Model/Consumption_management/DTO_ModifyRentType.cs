namespace hotel.Model.Consumption_management
{
    public class DTO_ModifyRentType
    {
    }
}
