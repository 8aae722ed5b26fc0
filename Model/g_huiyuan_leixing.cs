namespace hotel.Model
{
    public class g_huiyuan_leixing
    {
    }
}
