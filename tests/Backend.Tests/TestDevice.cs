using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Skeleton.Mobile.Framework.Data.Configuration;
using Xunit;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;

// Device.Instance, the managers' caches and the service-address setting are static: the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// A Device with its files in a new temporary folder, and the service address pointed at a
    /// loopback port where nothing listens.
    /// </summary>
    public static class TestDevice
    {
        public static void Init()
        {
            var folder = Path.Combine(Path.GetTempPath(), "Backend.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            FrameworkDevice.Instance = new FrameworkDevice(folder, null, null, null, null);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, $"http://127.0.0.1:{port}/ApplicationWebservice.svc");
        }
    }
}
