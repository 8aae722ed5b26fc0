namespace hotel.Model
{
    public class g_peichangpin
    {
    }
}
