namespace hotel.Model
{
    public class f_huiyuan_youhui
    {
    }
}
