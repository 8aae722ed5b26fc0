/*
 * CS_ID matches the int CS_ID property on g_jiudian.
 */
namespace hotel.Model
{
    public class t_chengshi
    {
        public int CS_ID { get; set; }
        public string CS_MingCheng { get; set; }
    }
}
