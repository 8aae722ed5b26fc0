namespace hotel.Model
{
    public class CompensationModelOnlyName
    {
    }
}
