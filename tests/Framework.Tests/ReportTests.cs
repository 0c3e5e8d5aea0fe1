/*
 * Tests the error report flow. An assistant attached to a manager turns an unexpected exception
 * into an alert offering the report page. The report view model then rejects bad input and reports
 * a failed send. Assistant, Factory, ReportPage and ReportViewModel tie the framework's abstract
 * types to navigationPage, which is the app's main page. Pushed pages can then be checked through
 * CurrentPage.
 */
using System;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Error.Forms.Tools;
using Xamarin.Forms;
using Xunit;
using FrameworkErrorReportViewModel = Skeleton.Mobile.Framework.Error.Forms.ErrorReport.ErrorReportViewModel;

namespace Framework.Tests
{
    public class ReportTests
    {
        private readonly NavigationPage navigationPage = new NavigationPage(new ContentPage());

        public ReportTests()
        {
            TestPlatform.Init();
            TestPlatform.StartApp(navigationPage);
        }

        private class ReportViewModel : FrameworkErrorReportViewModel
        {
            /// <summary>
            /// A new factory on every read, built over the same services list.
            /// </summary>
            public override AbsConfigurationFactory ConfigurationFactory => new TestConfigurationFactory();
            protected override string ReportSuccessfullySendedMessage => "sent";
            protected override string ReportSuccessfullySendedTitle => "Report";
            protected override string SendingReportString => "Sending";
            protected override string ReportUnsuccessfullySendedTitle => "Report";
            protected override string ReportUnsuccessfullySendedMessage => "not sent";
            protected override string InputNotValidTitle => "Report";
            protected override string InputNotValidMessage => "invalid";
        }

        private class ReportPage : ContentPage
        {
            public ReportPage()
            {
                BindingContext = new ReportViewModel();
            }
        }

        private class Assistant : AbsReportManagerAssistant<ReportPage>
        {
            private readonly INavigation navigation;

            public Assistant(IBackgroundPage page, IManager manager, INavigation navigation, bool showDialogAfterError = true, bool showDialogAfterNetworkError = true)
                : base(page, manager, "Loading", true, false, showDialogAfterError, showDialogAfterNetworkError)
            {
                this.navigation = navigation;
            }

            /// <summary>
            /// Both the factory and Navigation hand on the captured navigation, so pages opened by
            /// error handling land on navigationPage.
            /// </summary>
            public override IManagerAssistantFactory CreateFactoryInstance() => new Factory(navigation);

            protected override INavigation Navigation => navigation;

            /// <summary>
            /// Logged-out errors are ignored; no test here raises one.
            /// </summary>
            protected override void HandleLoggedOut(UserLoggedOutException e)
            {
            }
        }

        private class Factory : IManagerAssistantFactory
        {
            private readonly INavigation navigation;

            public Factory(INavigation navigation)
            {
                this.navigation = navigation;
            }

            public AbsManagerAssistant CreateManagerAssistant(IBackgroundPage page, AbsManager manager, string loadingText, bool startPageBackgroundWorking = true, bool finishAfterError = false, bool showDialogAfterError = true, bool showDialogAfterNetworkError = true)
            {
                // Ignores loadingText, startPageBackgroundWorking and finishAfterError, and always
                // builds an Assistant with the fixed values passed in its constructor.
                return new Assistant(page, manager, navigation, showDialogAfterError, showDialogAfterNetworkError);
            }

            public void CommitConnectionCache()
            {
            }

            public string ApplicationID => "Test";

            public string DatabaseName => null;
        }

        private class FailingManager : AbsManager
        {
            /// <summary>
            /// Exposes the protected HandleException so the test can feed an exception straight
            /// into the manager's error path.
            /// </summary>
            public Task Fail(Exception e) => HandleException(e, true);
        }

        [Fact]
        public async Task UnexpectedErrorOffersTheReportPageAndCancelClosesIt()
        {
            var manager = new FailingManager();
            // The alert handler returns true only when the answer equals the accept button's text.
            // Queueing that text chooses to open the report page.
            TestPlatform.Answers.Enqueue("Odeslat hlášení");
            // The assistant is active only inside the using block, which closes after the failure
            // has been handled. No background page is passed.
            using(new Assistant(null, manager, navigationPage.Navigation))
            {
                await manager.Fail(new InvalidOperationException("bug"));
            }

            var reportPage = Assert.IsType<ReportPage>(navigationPage.CurrentPage);
            var viewModel = (ReportViewModel)reportPage.BindingContext;
            Assert.True(viewModel.Log);
            // The log size is expected as a leading space followed by a whole number of kilobytes
            // in brackets, for example " (12 kB)".
            Assert.Matches(@"^ \(\d+ kB\)$", viewModel.LogSize);
            Assert.Equal("", viewModel.DatabaseSize);

            // Cancel is expected to take the report page off the navigation stack.
            viewModel.CancelCommand.Execute(null);
            Assert.IsNotType<ReportPage>(navigationPage.CurrentPage);
        }

        [Fact]
        public async Task ReportIsRefusedWithABadEmailButNotWithoutADescriptionAndSaysWhenItCouldNotBeSent()
        {
            // ShowPage pushes the report page directly, without an error.
            FrameworkErrorReportViewModel.ShowPage<ReportPage>(new Factory(navigationPage.Navigation), navigationPage.Navigation);
            var viewModel = (ReportViewModel)navigationPage.CurrentPage.BindingContext;
            viewModel.Email = "not an address";
            // A malformed email is rejected with the "invalid" alert. The later send goes ahead
            // even though no description was ever set.
            viewModel.SendCommand.Execute(null);

            viewModel.Email = "user@vendor.example";
            // Points every selected service at a local address where the send is expected to fail.
            Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, "http://127.0.0.1:9/ApplicationWebservice.svc");
            try
            {
                viewModel.SendCommand.Execute(null);
                // The send finishes in the background, so this polls every 50 ms, at most 100
                // times (5 seconds), until the second alert appears.
                for(var i = 0; i < 100 && TestPlatform.Shown.Count < 2; i++)
                {
                    await Task.Delay(50);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, null);
            }

            Assert.Equal(new[] { "Report: invalid", "Report: not sent" }, TestPlatform.Shown);
            Assert.IsType<ReportPage>(navigationPage.CurrentPage);
            // After the failed send, the page stays open and its background-working flag is
            // expected to be cleared.
            Assert.False(viewModel.IsInBackgroundWorking);
        }
    }
}
