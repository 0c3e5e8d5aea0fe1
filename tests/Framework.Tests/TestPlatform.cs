using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Device.Tools;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;

namespace Framework.Tests
{
    /// <summary>
    /// Test-only platform: the least of Xamarin.Forms' platform services that lets pages and apps
    /// be created, and a Device with its files in a new temporary folder.
    /// </summary>
    public class TestPlatform : IPlatformServices, ISystemResourcesProvider
    {
        public static void Init()
        {
            Xamarin.Forms.Device.PlatformServices = new TestPlatform();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new TestPlatform());
            var folder = Path.Combine(Path.GetTempPath(), "Framework.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            FrameworkDevice.Instance = new FrameworkDevice(folder, new TestDialogs(), null, null, null);
            Shown.Clear();
            Answers.Clear();
        }

        /// <summary>
        /// What the alerts, prompts and action sheets showed ("title: message"), in order.
        /// </summary>
        public static List<string> Shown { get; } = new List<string>();

        /// <summary>
        /// The user's next answers: an alert's button, a prompt's text, an action sheet's item; none
        /// left cancels.
        /// </summary>
        public static Queue<string> Answers { get; } = new Queue<string>();

        private static readonly object screen = new object();

        /// <summary>
        /// Starts an app showing page, whose alerts, prompts and action sheets are answered from
        /// Answers.
        /// </summary>
        public static Application StartApp(Page page)
        {
            page.IsPlatformEnabled = true;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(screen, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(screen, Page.PromptSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(screen, Page.ActionSheetSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(screen, Page.AlertSignalName, (sender, args) =>
                args.SetResult(Show(args.Title, args.Message) == args.Accept && args.Accept != null));
            MessagingCenter.Subscribe<Page, PromptArguments>(screen, Page.PromptSignalName, (sender, args) =>
                args.SetResult(Show(args.Title, args.Message)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(screen, Page.ActionSheetSignalName, (sender, args) =>
                args.SetResult(Show(args.Title, string.Join(",", args.Buttons))));
            return new Application { MainPage = page };
        }

        private static string Show(string title, string message)
        {
            Shown.Add(title + ": " + message);
            return Answers.Count > 0 ? Answers.Dequeue() : null;
        }

        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => "Test";
        public void BeginInvokeOnMainThread(Action action) => action();
        public Ticker CreateTicker() => null;
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => input;
        public string GetMD5Hash(string input) => input;
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    public class TestDialogs : Skeleton.Mobile.Framework.Device.AbsDialogs
    {
        public override void ShowToast(string message, Length length)
        {
        }
    }
}
