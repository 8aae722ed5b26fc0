// Stand-in for the hotel back end's web services: Hotel_set.asmx (channel sync, staff, suppliers, prices, login, polling).
using System;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterHotelSet2()
        {
            On("Hotel_set.OTA_GetAllWhere", c => Store.Json<g_fangjian_gongying>(c.S("strWhere")));
        }
    }
}
