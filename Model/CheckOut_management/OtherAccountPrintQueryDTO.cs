/*
 * Groups lists of f_guazhang, a_zhangdan_fangfei and a_zhangdan_xiaofei rows with one decimal
 * total.
 */
using System.Collections.Generic;

namespace hotel.Model.CheckOut_management
{
    public class OtherAccountPrintQueryDTO
    {
        public List<f_guazhang> lisGuaZhang { get; set; }
        public List<a_zhangdan_fangfei> lisFangFei { get; set; }
        public List<a_zhangdan_xiaofei> lisXiaoFei { get; set; }
        /// <summary>
        /// Set on its own, apart from the lists; nothing here sums the lists into it.
        /// </summary>
        public decimal GZ_HeJi { get; set; }
    }
}
