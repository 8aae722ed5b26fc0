/*
 * Wraps a single ZD_DanJuBianHao string, which stays null until a caller sets it.
 */
namespace hotel.Model.CheckOut_management
{
    public class CheckOutBillDTO
    {
        public string ZD_DanJuBianHao { get; set; }
    }
}
