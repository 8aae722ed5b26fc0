/*
 * Carries only PCP_ID and PCP_MingCheng, a two-property subset of g_peichangpin.
 */
namespace hotel.Model
{
    public class CompensationModelOnlyName
    {
        public int PCP_ID { get; set; }
        public string PCP_MingCheng { get; set; }
    }
}
