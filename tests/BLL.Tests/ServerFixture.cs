using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BLL;
using Xunit;

namespace BLL.Tests
{
    /// <summary>Starts the stand-in back end once and points every BLL setting at it.</summary>
    public class ServerFixture : IDisposable
    {
        public const string DeadUrl = "http://127.0.0.1:1/";
        public HotelServer.Server Server { get; private set; }
        public string BaseUrl { get; private set; }

        public ServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            Server = new HotelServer.Server(BaseUrl);
            Server.Start();
            PointAt(BaseUrl);
        }

        public HotelServer.Store Store { get { return Server.Store; } }

        /// <summary>Stores a row and gives it with its new id.</summary>
        public T Add<T>(T row)
        {
            Store.Add(row);
            return row;
        }

        /// <summary>Points every web-service URL of BLL.Properties.Settings at one server.</summary>
        public static void PointAt(string baseUrl)
        {
            Type type = typeof(WebService_URLHelper).Assembly.GetType("BLL.Properties.Settings");
            ApplicationSettingsBase settings = (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                settings[p.Name] = baseUrl + new Uri((string)settings[p.Name]).Segments.Last();
            WebService_URLHelper.isComparedUrlSpeed = false;
        }

        /// <summary>Runs an action with every URL on an address where nothing answers.</summary>
        public void WithServerDown(Action action)
        {
            PointAt(DeadUrl);
            try { action(); }
            finally { PointAt(BaseUrl); }
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
