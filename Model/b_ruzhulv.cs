namespace hotel.Model
{
    public class b_ruzhulv
    {
    }
}
