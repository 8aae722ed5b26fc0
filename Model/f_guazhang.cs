namespace hotel.Model
{
    public class f_guazhang
    {
    }
}
