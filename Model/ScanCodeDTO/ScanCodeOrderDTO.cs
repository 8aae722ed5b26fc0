namespace hotel.Model.ScanCodeDTO
{
    public class ScanCodeOrderDTO
    {
    }
}
