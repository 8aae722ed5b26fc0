namespace hotel.Model
{
    public class LoginUAndBaseUserModel
    {
    }
}
