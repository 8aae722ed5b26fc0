// Stand-in for the hotel back end's web services: Consumption_management.asmx.
using System;
using hotel.Model;

namespace HotelServer
{
    public partial class Server
    {
        private void RegisterConsumptionManagement()
        {
        }
    }
}
