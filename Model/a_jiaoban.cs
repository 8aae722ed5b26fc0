/*
 * Nullable start and end times keep an unrecorded time apart from DateTime.MinValue; the three
 * decimals default to 0.
 */
using System;

namespace hotel.Model
{
    public class a_jiaoban
    {
        public int JB_ID { get; set; }
        public int JD_ID { get; set; }
        public string JB_BanCi { get; set; }
        public string JB_JiaoBanRen { get; set; }
        public string JB_JieBanRen { get; set; }
        public DateTime? JB_KaiShiShiJian { get; set; }
        public DateTime? JB_JieShuShiJian { get; set; }
        public decimal JB_YaJin { get; set; }
        public decimal JB_JieZhang { get; set; }
        /// <summary>
        /// Stored as its own value; nothing here computes it from JB_YaJin and JB_JieZhang or keeps
        /// them in step.
        /// </summary>
        public decimal JB_ZongJinE { get; set; }
    }
}
