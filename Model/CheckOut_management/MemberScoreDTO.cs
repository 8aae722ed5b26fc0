/*
 * Holds one decimal, JF_JinE, which reads as zero until it is assigned.
 */
namespace hotel.Model.CheckOut_management
{
    public class MemberScoreDTO
    {
        public decimal JF_JinE { get; set; }
    }
}
