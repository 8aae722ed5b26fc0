// Stand-in for the hotel back end's web services: Hotel_set.asmx (base rules, rooms, goods, stock, hotel record).
using System;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterHotelSet()
        {
            On("Hotel_set.HotelBaseSet_GetAllHotelIdData", c => Store.Json<g_xitong_shezhi>("JD_ID = @p0 AND XTSZ_MuBiaoChuangTi = @p1", c.I("hotelId"), c.S("destinationFrmName")));
        }
    }
}
