namespace hotel.Model
{
    public class tm_location
    {
    }
}
