/*
 * CompensationModelOnlyName keeps PCP_ID and PCP_MingCheng but drops JD_ID and PCP_JiaGe.
 */
namespace hotel.Model
{
    public class g_peichangpin
    {
        public int PCP_ID { get; set; }
        public int JD_ID { get; set; }
        public string PCP_MingCheng { get; set; }
        public decimal PCP_JiaGe { get; set; }
    }
}
