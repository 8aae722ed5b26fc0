/*
 * Two strings under YWY_ID and JD_ID, both null until set.
 */
namespace hotel.Model
{
    public class g_yewuyuan
    {
        public int YWY_ID { get; set; }
        public int JD_ID { get; set; }
        public string YWY_Name { get; set; }
        public string YWY_DianHua { get; set; }
    }
}
