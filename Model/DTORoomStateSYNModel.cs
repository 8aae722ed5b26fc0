namespace hotel.Model
{
    public class DTORoomStateSYNModel
    {
    }
}
