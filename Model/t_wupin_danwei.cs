namespace hotel.Model
{
    public class t_wupin_danwei
    {
    }
}
