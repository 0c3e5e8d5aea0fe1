using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PhoneStandIn;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Droid;
using TaskRequestService;
using Xunit;

// The phone, Device.Instance and the app's managers are one per process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Droid.Tests
{
    /// <summary>
    /// The app started by the stand-in phone's launcher through 004's MainActivity, against the
    /// replacement task service, each time on a phone with empty storage.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly SoapEndpoint service;

        public StartTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, $"http://127.0.0.1:{port}/ApplicationWebservice.svc");
            Phone.Home = Path.Combine(Path.GetTempPath(), "Droid.Tests", Guid.NewGuid().ToString());
            service = new SoapEndpoint(port, Path.Combine(Phone.Home, "reports"), null);
        }

        public void Dispose()
        {
            if (UserManager.Instance.IsUserLogin)
            {
                UserManager.Instance.Logout(CancellationToken.None).Wait();
            }
            service.Dispose();
        }

        [Fact]
        public void TheAppStartsOnTheLoginPage()
        {
            string screen = Start(null);

            Assert.Contains("[1] Jméno: \"\"", screen);
            Assert.Contains("[2] Heslo: \"\"", screen);
            Assert.Contains("[3] < Přihlásit se >", screen);
        }

        [Fact]
        public void SigningInReachesTheHomePageWithItsTiles()
        {
            Start(null);

            string screen = SignIn("uzivatel", "uzivatel123");

            Assert.Contains("=== TaskRequest ===", screen);
            Assert.Contains("Nový úkol", screen);
            Assert.Contains("Moje práce", screen);
            Assert.Contains("O aplikaci", screen);
        }

        [Fact]
        public void ADeepLinkOpensItsTaskAfterSignIn()
        {
            Start("101");

            string screen = SignIn("vyvojar", "vyvojar123");

            Assert.Contains("=== taskid#101 ===", screen);
            Assert.Contains("Aplikace padá po přihlášení", screen);
        }

        private static string Start(string data)
        {
            Phone.Current.Launch(typeof(MainActivity).Assembly, data);
            Phone.Current.WaitIdle();
            return Phone.Current.Screen;
        }

        private static string SignIn(string user, string password)
        {
            Phone.Current.Do("type 1 " + user);
            Phone.Current.Do("type 2 " + password);
            return Phone.Current.Do("tap 3");
        }
    }
}
