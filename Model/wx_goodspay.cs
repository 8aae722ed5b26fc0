namespace hotel.Model
{
    public class wx_goodspay
    {
    }
}
