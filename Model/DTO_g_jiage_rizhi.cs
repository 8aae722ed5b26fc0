namespace hotel.Model
{
    public class DTO_g_jiage_rizhi
    {
    }
}
