namespace hotel.Model
{
    public class y_hotel_type
    {
    }
}
