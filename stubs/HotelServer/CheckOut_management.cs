// Stand-in for the hotel back end's web services: CheckOut_management.asmx.
using System;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterCheckOutManagement()
        {
        }
    }
}
