namespace hotel.Model.Consumption_management
{
    public class ConsumptionDTO
    {
    }
}
