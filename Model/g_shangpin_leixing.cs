namespace hotel.Model
{
    public class g_shangpin_leixing
    {
    }
}
