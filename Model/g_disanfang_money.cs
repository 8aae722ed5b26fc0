namespace hotel.Model
{
    public class g_disanfang_money
    {
    }
}
