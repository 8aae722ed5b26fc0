namespace hotel.Model
{
    public class SYNRoomTypePriceModelDTO
    {
    }
}
