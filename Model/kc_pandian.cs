namespace hotel.Model
{
    public class kc_pandian
    {
    }
}
