namespace hotel.Model
{
    public class HotelSetDTO
    {
    }
}
