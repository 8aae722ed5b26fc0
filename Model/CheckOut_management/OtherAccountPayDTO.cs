/*
 * Bundles JD_ID, DSF_ID, a list of GZ_ID values and a JZ_FuKuanFangShi string into one object.
 * GZ_ID is the key name f_guazhang declares, and the list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace hotel.Model.CheckOut_management
{
    public class OtherAccountPayDTO
    {
        public int JD_ID { get; set; }
        public int DSF_ID { get; set; }
        public List<int> GZ_IDs { get; set; }
        public string JZ_FuKuanFangShi { get; set; }
    }
}
