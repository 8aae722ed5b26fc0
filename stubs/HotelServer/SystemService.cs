// Stand-in for the hotel back end's web services: SystemService.asmx.
using System;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterSystemService()
        {
            On("SystemService.GetSystemDate", c => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            On("SystemService.SaveSystemLog", c => Store.AddAll(c.Rows<g_xitong_rizhi>("js")));
            On("SystemService.Reflesh_zhangdan_xiaofei", c => Store.Json<a_zhangdan_xiaofei>("JD_ID = @p0", c.Int("hotelID")));
            On("SystemService.Reflesh_shangpin", c => Store.Json<g_shangpin>("JD_ID = @p0", c.Int("hotelID")));
        }
    }
}
