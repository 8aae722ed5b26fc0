namespace hotel.Model
{
    public class DutyAndRightModel
    {
    }
}
