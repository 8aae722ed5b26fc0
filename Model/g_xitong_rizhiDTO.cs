/*
 * Subclass of g_xitong_rizhi that adds nothing, so it has exactly the inherited members.
 */
namespace hotel.Model
{
    public class g_xitong_rizhiDTO : g_xitong_rizhi
    {
    }
}
