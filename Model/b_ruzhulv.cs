/*
 * RZL_RuZhuLv is a stored decimal beside RZL_FangJianShu and RZL_RuZhuShu, and nothing here
 * computes one from the others; RZL_RiQi is non-nullable.
 */
using System;

namespace hotel.Model
{
    public class b_ruzhulv
    {
        public int RZL_ID { get; set; }
        public int JD_ID { get; set; }
        public DateTime RZL_RiQi { get; set; }
        public decimal RZL_RuZhuLv { get; set; }
        public int RZL_FangJianShu { get; set; }
        public int RZL_RuZhuShu { get; set; }
        public decimal RZL_FangFei { get; set; }
        public string RZL_CaoZuoRen { get; set; }
    }
}
