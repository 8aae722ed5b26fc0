/*
 * Adds the three lists that ListData holds beyond HotelSetDTO, giving the full twenty-one; the
 * added properties start null.
 */
using System.Collections.Generic;

namespace hotel.Model
{
    public class ListData2 : HotelSetDTO
    {
        public List<a_jiezhang> a_jiezhangs { get; set; }
        public List<a_yuding> a_yudings { get; set; }
        public List<a_zhangdan_fangfei> a_zhangdan_fangfeis { get; set; }
    }
}
