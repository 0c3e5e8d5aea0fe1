using System;
using System.Collections.Generic;
using System.IO;
using Skeleton.Mobile.Framework.Device.Tools;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;

namespace Framework.Tests
{
    /// <summary>
    /// The stand-in phone's Forms platform without its screen, a Device with its files in a new
    /// temporary folder, and alerts, prompts and action sheets answered from Answers.
    /// </summary>
    public static class TestPlatform
    {
        public static void Init()
        {
            Forms.Init(null, null);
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
    }

    public class TestDialogs : Skeleton.Mobile.Framework.Device.AbsDialogs
    {
        public override void ShowToast(string message, Length length)
        {
        }
    }
}
