namespace hotel.Model
{
    public class DTO_YiZhangRecover
    {
    }
}
