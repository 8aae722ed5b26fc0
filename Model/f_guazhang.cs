/*
 * Holds JZ_ID, DSF_ID and the two bill-number strings in one row. OtherAccountPayDTO names these
 * rows by a list of GZ_ID values.
 */
using System;

namespace hotel.Model
{
    public class f_guazhang
    {
        public int GZ_ID { get; set; }
        public int JD_ID { get; set; }
        public int JZ_ID { get; set; }
        public string ZD_DanJuBianHao { get; set; }
        public string ZD_LianDanBianHao { get; set; }
        public int DSF_ID { get; set; }
        public decimal GZ_JinE { get; set; }
        public DateTime? GZ_ShiJian { get; set; }
        /// <summary>
        /// Defaults to false on construction.
        /// </summary>
        public bool GZ_ShiFouJieZhang { get; set; }
        public string GZ_BeiZhu { get; set; }
    }
}
