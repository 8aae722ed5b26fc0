/*
 * Three int properties, all 0 by default; OrderDTO holds a list of these.
 */
namespace hotel.Model.DTO
{
    public class DTO_YD_XiangQing
    {
        public int F { get; set; }
        public int Y { get; set; }
        public int K { get; set; }
    }
}
