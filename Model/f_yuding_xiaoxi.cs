namespace hotel.Model
{
    public class f_yuding_xiaoxi
    {
    }
}
