namespace hotel.Model
{
    public class t_chengshi
    {
    }
}
