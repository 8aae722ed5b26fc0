/*
 * Checks how WB_GetSpeedestUrl picks a back-end base URL from the configured web-service settings
 * and caches that choice behind the static isComparedUrlSpeed flag. The settings are reached by
 * reflection and changed in place. The finally block always points them back at the fixture
 * server, so the tests that follow still reach it.
 */
using System;
using Xunit;

namespace BLL.Tests
{
    [Collection("server")]
    public class URLHelperTests
    {
        private readonly ServerFixture fx;

        public URLHelperTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void FastestServer_IsTheOneThatAnswers_AndIsComparedAgainOnceCleared()
        {
            Type type = typeof(WebService_URLHelper).Assembly.GetType("BLL.Properties.Settings");
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            // This is the same server and port under another host name, so the returned URL shows
            // which setting won.
            string other = fx.BaseUrl.Replace("127.0.0.1", "localhost");
            try
            {
                ServerFixture.PointAt(fx.BaseUrl);
                // The first configured server does not answer.
                settings["BLL_CheckOut_Service_CheckOut_management"] = ServerFixture.DeadUrl + "CheckOut_management.asmx";
                // The dead first candidate is skipped, and the answering base is joined with the
                // requested file name.
                Assert.Equal(fx.BaseUrl + "Main.asmx", new WebService_URLHelper().WB_GetSpeedestUrl("Main.asmx"));
                Assert.True(WebService_URLHelper.isComparedUrlSpeed);

                ServerFixture.PointAt(other);
                // With the flag set, the earlier choice is kept even though every setting now
                // names the other host.
                WebService_URLHelper.isComparedUrlSpeed = true;
                Assert.Equal(fx.BaseUrl + "Main.asmx", new WebService_URLHelper().WB_GetSpeedestUrl("Main.asmx"));
                // Clearing the flag forces a new comparison, which now finds the other host.
                WebService_URLHelper.isComparedUrlSpeed = false;
                Assert.Equal(other + "Main.asmx", new WebService_URLHelper().WB_GetSpeedestUrl("Main.asmx"));

                // The scan-order host is no candidate: with every back-end server down, it is not chosen.
                ServerFixture.PointAt(ServerFixture.DeadUrl);
                settings["BLL_ScanOrderService_Order_management"] = fx.BaseUrl + "Order_management.asmx";
                // With every candidate down, the result is still built on the dead base, and the
                // flag stays cleared.
                Assert.Equal(ServerFixture.DeadUrl + "Main.asmx", new WebService_URLHelper().WB_GetSpeedestUrl("Main.asmx"));
                Assert.False(WebService_URLHelper.isComparedUrlSpeed);
            }
            finally
            {
                ServerFixture.PointAt(fx.BaseUrl);
            }
        }
    }
}
