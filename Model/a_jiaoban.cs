namespace hotel.Model
{
    public class a_jiaoban
    {
    }
}
