// Stand-in for the hotel back end's web services: Hotel_set.asmx.
using System;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterHotelSet()
        {
        }
    }
}
