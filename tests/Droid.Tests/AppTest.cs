/*
 * Sets up and tears down each UI test. The constructor points the app's service setting at a free
 * loopback port, gives the phone a new home folder and starts a SoapEndpoint on that port. Dispose
 * signs out any user and stops the endpoint. Start and SignIn drive the launched app through
 * Phone.Current's numbered text commands and return the screen text.
 */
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

namespace Droid.Tests
{
    /// <summary>
    /// The app started by the stand-in phone's launcher through TaskRequestMobile.Droid's MainActivity, against the
    /// replacement task service, each time on a phone with empty storage.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        private readonly SoapEndpoint service;

        protected AppTest()
        {
            // Port 0 lets the OS pick a free port, and stopping the listener frees it so the
            // endpoint can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, $"http://127.0.0.1:{port}/ApplicationWebservice.svc");
            Phone.Home = Path.Combine(Path.GetTempPath(), "Droid.Tests", Guid.NewGuid().ToString());
            // Reports go under the per-test home, where the error-report test reads them.
            service = new SoapEndpoint(port, Path.Combine(Phone.Home, "reports"), null);
        }

        public void Dispose()
        {
            // UserManager.Instance is static, so a session left signed in would carry over into
            // the next test.
            if (UserManager.Instance.IsUserLogin)
            {
                UserManager.Instance.Logout(CancellationToken.None).Wait();
            }
            service.Dispose();
        }

        protected static string Start(string data)
        {
            Phone.Current.Launch(typeof(MainActivity).Assembly, data);
            Phone.Current.WaitIdle();
            return Phone.Current.Screen;
        }

        protected static string SignIn(string user, string password)
        {
            // Field 1 takes the user name and field 2 the password, and button 3 signs in. The
            // screen after the tap is returned.
            Phone.Current.Do("type 1 " + user);
            Phone.Current.Do("type 2 " + password);
            return Phone.Current.Do("tap 3");
        }
    }
}
