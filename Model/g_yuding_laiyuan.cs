namespace hotel.Model
{
    public class g_yuding_laiyuan
    {
    }
}
