namespace hotel.Model
{
    public class g_yonghu_xinxi
    {
    }
}
