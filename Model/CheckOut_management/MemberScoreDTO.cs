namespace hotel.Model.CheckOut_management
{
    public class MemberScoreDTO
    {
    }
}
