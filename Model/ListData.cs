/*
 * Process-wide static store of twenty-one lists, each created empty when the type initializes, so
 * reads never see null unless a field is reassigned. The fields are public and not readonly: code
 * can add to a list in place or swap in a new list, and every caller sees the change at once.
 * ListData2 declares the same twenty-one names and types as instance properties, so an instance
 * maps onto these fields one to one.
 */
using System.Collections.Generic;

namespace hotel.Model
{
    /// <summary>
    /// List&lt;T&gt; is not thread-safe, so concurrent readers and writers of these shared lists
    /// need outside locking.
    /// </summary>
    public static class ListData
    {
        public static List<ZhongDianFangJiFeiModal> g_zhongdianfang_jifeis = new List<ZhongDianFangJiFeiModal>();
        public static List<a_jiezhang> a_jiezhangs = new List<a_jiezhang>();
        public static List<a_yuding> a_yudings = new List<a_yuding>();
        public static List<a_zhangdan_fangfei> a_zhangdan_fangfeis = new List<a_zhangdan_fangfei>();
        public static List<clockroom> clockrooms = new List<clockroom>();
        public static List<g_chuangxing> g_chuangxings = new List<g_chuangxing>();
        public static List<g_danwei_price> g_danwei_prices = new List<g_danwei_price>();
        public static List<g_danwei> g_danweis = new List<g_danwei>();
        public static List<g_fangjian_gongying> g_fangjian_gongyings = new List<g_fangjian_gongying>();
        public static List<g_fangjian_zhuangtai> g_fangjian_zhuangtais = new List<g_fangjian_zhuangtai>();
        public static List<g_fangjianjiage> g_fangjianjiages = new List<g_fangjianjiage>();
        public static List<g_fangjian> g_fangjians = new List<g_fangjian>();
        public static List<g_gongyingshang> g_gongyingshangs = new List<g_gongyingshang>();
        public static List<g_huiyuan_leixing> g_huiyuan_leixings = new List<g_huiyuan_leixing>();
        public static List<g_jiudian> g_jiudians = new List<g_jiudian>();
        public static List<g_xitong_shezhi> g_xitong_shezhi = new List<g_xitong_shezhi>();
        public static List<g_yuding_laiyuan> g_yuding_laiyuans = new List<g_yuding_laiyuan>();
        public static List<g_zhiwu> g_zhiwus = new List<g_zhiwu>();
        public static List<t_chengshi> t_chengshis = new List<t_chengshi>();
        public static List<t_wupin_danwei> t_wupin_danweis = new List<t_wupin_danwei>();
        public static List<y_hotel_type> y_hotel_types = new List<y_hotel_type>();
    }
}
