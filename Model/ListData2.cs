namespace hotel.Model
{
    public class ListData2
    {
    }
}
