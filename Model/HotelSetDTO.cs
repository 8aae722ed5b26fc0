/*
 * Instance-level bundle of eighteen lists, each named and typed like a static field on ListData,
 * so one object can carry the same data ListData holds process-wide. Every property starts null
 * rather than empty, so a list that was never assigned must be checked before it is iterated.
 */
using System.Collections.Generic;

namespace hotel.Model
{
    public class HotelSetDTO
    {
        /// <summary>
        /// Typed as ZhongDianFangJiFeiModal, while its siblings use the table-style classes.
        /// </summary>
        public List<ZhongDianFangJiFeiModal> g_zhongdianfang_jifeis { get; set; }
        public List<clockroom> clockrooms { get; set; }
        public List<g_chuangxing> g_chuangxings { get; set; }
        public List<g_danwei_price> g_danwei_prices { get; set; }
        public List<g_danwei> g_danweis { get; set; }
        public List<g_fangjian_gongying> g_fangjian_gongyings { get; set; }
        public List<g_fangjian_zhuangtai> g_fangjian_zhuangtais { get; set; }
        public List<g_fangjianjiage> g_fangjianjiages { get; set; }
        public List<g_fangjian> g_fangjians { get; set; }
        public List<g_gongyingshang> g_gongyingshangs { get; set; }
        public List<g_huiyuan_leixing> g_huiyuan_leixings { get; set; }
        public List<g_jiudian> g_jiudians { get; set; }
        /// <summary>
        /// Singular name, unlike the plural siblings; default Json.NET serialization writes exactly
        /// this key.
        /// </summary>
        public List<g_xitong_shezhi> g_xitong_shezhi { get; set; }
        public List<g_yuding_laiyuan> g_yuding_laiyuans { get; set; }
        public List<g_zhiwu> g_zhiwus { get; set; }
        public List<t_chengshi> t_chengshis { get; set; }
        public List<t_wupin_danwei> t_wupin_danweis { get; set; }
        public List<y_hotel_type> y_hotel_types { get; set; }
    }
}
