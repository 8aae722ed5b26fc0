/*
 * PayerID is a long, like ScanCodeOrderDTO.PayerID; the three strings default to null.
 */
namespace hotel.Model.Order_management
{
    public class PayerInfoDTO
    {
        public long PayerID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }
}
