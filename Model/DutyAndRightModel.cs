/*
 * Pairs one g_zhiwu with a list of strings, whereas g_zhiwu keeps ZW_QuanXian as a single string.
 */
using System.Collections.Generic;

namespace hotel.Model
{
    public class DutyAndRightModel
    {
        public g_zhiwu ZhiWu { get; set; }
        public List<string> QuanXian { get; set; }
    }
}
