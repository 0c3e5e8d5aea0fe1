// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init (Forms.Context, Xamarin.Forms' platform services on the
// phone's UI thread, a ticker for animations, timers, the system resources) and FormsAppCompatActivity, whose
// LoadApplication shows the app on the phone's console screen (ConsoleScreen.cs).
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PhoneStandIn;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Android.Content.Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle)
        {
            Context = activity;
            if (!IsInitialized)
            {
                Device.PlatformServices = new PlatformServices();
                Device.Info = new PhoneInfo();
                Device.SetIdiom(TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
                IsInitialized = true;
            }
        }

        /// <summary>A 1080 x 2160 pixel screen at 2.7 pixels a dp: 400 x 800 dp, portrait.</summary>
        private sealed class PhoneInfo : DeviceInfo
        {
            /// <summary>
            /// Screen size and scaling are fixed values in this stub, whereas Xamarin.Forms on
            /// Android reads them from the device's display metrics.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 2160);

            public override Size ScaledScreenSize => new Size(400, 800);

            public override double ScalingFactor => 2.7;
        }

        private sealed class SystemResourcesProvider : ISystemResourcesProvider
        {
            /// <summary>
            /// An empty dictionary is returned here, whereas the platform's provider fills it with
            /// built-in styles such as the body, title and caption text styles.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        private sealed class PlatformServices : IPlatformServices
        {
            private static readonly HttpClient http = new HttpClient();

            public bool IsInvokeRequired => !Phone.Current.IsUiThread;

            /// <summary>
            /// The theme is always light in this stub, whereas Xamarin.Forms on Android reports
            /// dark when the system is in night mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action) => Phone.Current.Post(action);

            public Ticker CreateTicker() => new PhoneTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

            /// <summary>Android's text sizes in dp.</summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Body: return 16;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Header: return 96;
                    case NamedSize.Title: return 24;
                    case NamedSize.Subtitle: return 16;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri, cancellationToken);

            public IIsolatedStorageFile GetUserStoreForApplication()
            {
                // Xamarin.Forms on Android returns the app's isolated storage here rather than
                // throwing.
                throw new NotSupportedException("The stand-in phone keeps no isolated storage.");
            }

            /// <summary>A phone hands the address to its browser.</summary>
            public void OpenUriAction(Uri uri)
            {
                Phone.Current.StartActivity(null, new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(uri.ToString())), -1);
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => Phone.Current.Post(() =>
                {
                    if (!callback())
                    {
                        timer.Dispose();
                    }
                }), null, interval, interval);
            }

            public void QuitApplication() => Phone.Current.Post(Phone.Current.Close);

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                return ConsoleScreen.NativeSize(view, widthConstraint);
            }
        }

        /// <summary>Drives animations at 60 frames a second on the UI thread.</summary>
        private sealed class PhoneTicker : Ticker
        {
            private Timer timer;

            protected override void EnableTimer()
            {
                Interlocked.Increment(ref Phone.Current.Animations);
                timer = new Timer(_ => Phone.Current.Post(() => SendSignals()), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                if (timer != null)
                {
                    timer.Dispose();
                    timer = null;
                    Interlocked.Decrement(ref Phone.Current.Animations);
                }
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        private Application application;
        private bool started;

        /// <summary>Shows the app on the phone's screen.</summary>
        protected void LoadApplication(Application application)
        {
            this.application = application;
            Phone.Current.Show(application);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (started)
            {
                application?.SendResume();
            }
            else
            {
                application?.SendStart();
            }
            started = true;
        }

        protected override void OnStop()
        {
            base.OnStop();
            application?.SendSleep();
        }
    }
}
