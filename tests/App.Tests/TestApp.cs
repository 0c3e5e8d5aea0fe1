using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using PhoneStandIn;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.Framework.Device.Tools;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Views;
using TaskRequestService;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;
using TaskRequestApp = Skeleton.Mobile.TaskRequestMobile.App;

// The app, Device.Instance and the managers are static: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// The app on the stand-in phone's Forms platform without its screen: Forms.Init, a Device with
    /// its files in the phone's files folder, the replacement task service on a free loopback port,
    /// and the App with the developer signed in through its UserManager and RootPage shown, as
    /// LoginViewModel leaves it. Started once; whatever touches the app runs on the phone's UI
    /// thread (OnPhone). Alerts are answered "no" and kept in Alerts, binding errors in
    /// BindingErrors.
    /// </summary>
    public static class TestApp
    {
        private static readonly Lazy<TaskRequestApp> app = new Lazy<TaskRequestApp>(Start);

        public static List<string> Alerts { get; } = new List<string>();

        public static List<string> BindingErrors { get; } = new List<string>();

        public static TaskRequestApp Current => app.Value;

        public static T OnPhone<T>(Func<T> function)
        {
            _ = Current;
            return Phone.Current.Invoke(function);
        }

        /// <summary>
        /// Runs the async work on the phone and waits for it and for what it started there.
        /// </summary>
        public static async Task<T> OnPhone<T>(Func<Task<T>> function)
        {
            var result = await OnPhone<Task<T>>(function);
            Phone.Current.WaitIdle();
            return result;
        }

        private static TaskRequestApp Start()
        {
            Phone.Home = Path.Combine(Path.GetTempPath(), "App.Tests", Guid.NewGuid().ToString());
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, $"http://127.0.0.1:{port}/ApplicationWebservice.svc");
            new SoapEndpoint(port, Path.Combine(Phone.Home, "reports"), null);

            var application = Phone.Current.Invoke(() =>
            {
                Forms.Init(null, null);
                FrameworkDevice.Instance = new FrameworkDevice(Phone.FilesDir, new ToastDialogs(), new CurrentAppManager("TaskRequest", "1.0"), null, null);
                Log.Listeners.Add(new DelegateLogListener((category, message) =>
                {
                    if (category == "Binding")
                    {
                        BindingErrors.Add(message);
                    }
                }));
                MessagingCenter.Subscribe<Page, AlertArguments>(Alerts, Page.AlertSignalName, (sender, alert) =>
                {
                    Alerts.Add(alert.Title + ": " + alert.Message);
                    alert.SetResult(false);
                });
                return new TaskRequestApp();
            });
            var login = Phone.Current.Invoke(() => UserManager.Instance.Login("vyvojar", "vyvojar123", false, CancellationToken.None));
            if (!login.GetAwaiter().GetResult())
            {
                throw new InvalidOperationException("The developer could not sign in: " + string.Join("; ", Alerts));
            }

            Phone.Current.Invoke(() =>
            {
                application.MainPage = new RootPage();
                ((IVisualElementController)application.MainPage).IsPlatformEnabled = true;
            });
            Phone.Current.WaitIdle();
            return application;
        }

        private class ToastDialogs : AbsDialogs
        {
            public override void ShowToast(string message, Length length)
            {
                Phone.Current.Print("[toast] " + message);
            }
        }
    }
}
