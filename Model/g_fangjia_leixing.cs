namespace hotel.Model
{
    public class g_fangjia_leixing
    {
    }
}
