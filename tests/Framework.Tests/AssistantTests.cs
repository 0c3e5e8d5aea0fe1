/*
 * Checks how a manager assistant reacts to exceptions that its manager passes to HandleException:
 * which dialog shows, what is logged, when the logged-out hook runs, and how the background
 * overlay and the manager switch behave. FailingManager exposes HandleException so a test can
 * raise any exception on demand, and Assistant counts logged-out calls. TestPlatform records every
 * dialog in Shown, so the expected list spells out which failures produced a dialog and in what
 * order.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.Framework.Error.Log;
using Xamarin.Forms;
using Xunit;

namespace Framework.Tests
{
    public class AssistantTests
    {
        public AssistantTests()
        {
            // xUnit builds a new instance for each test, so the platform is set up again before
            // every test.
            TestPlatform.Init();
            TestPlatform.StartApp(new ContentPage());
        }

        private class FailingManager : AbsManager
        {
            public Task Fail(Exception e)
            {
                return HandleException(e, true);
            }
        }

        private class Assistant : AbsManagerAssistant
        {
            public Assistant(IBackgroundPage page, IManager manager, bool startPageBackgroundWorking = true, bool finishAfterError = false, bool showDialogAfterError = true, bool showDialogAfterNetworkError = true)
                : base(page, manager, "Loading", startPageBackgroundWorking, finishAfterError, showDialogAfterError, showDialogAfterNetworkError)
            {
            }

            public int LoggedOut { get; private set; }

            protected override void HandleLoggedOut(UserLoggedOutException e)
            {
                // base.HandleLoggedOut is not called, so only this count records a logged-out
                // failure.
                LoggedOut++;
            }
        }

        [Fact]
        public async Task AssistantShowsTheDialogThatFitsEachExceptionItsManagerHandled()
        {
            var manager = new FailingManager();
            using(var assistant = new Assistant(null, manager) { AuthenticationErrorTitle = "Task 5", AuthenticationErrorMessage = "No rights" })
            {
                await manager.Fail(new ValidationException("refused"));
                await manager.Fail(new EndpointNotFoundException("down"));
                await manager.Fail(new InvalidOperationException("bug"));
                await manager.Fail(new OperationCanceledException());
                await manager.Fail(new UserLoggedOutException("gone"));
                // The cancellation adds no dialog and the logged-out failure only counts. This
                // assistant therefore produces the first three entries of Shown.
                Assert.Equal(1, assistant.LoggedOut);
            }

            using(new Assistant(null, manager, showDialogAfterError: false, showDialogAfterNetworkError: false))
            {
                // With both dialog flags off, the validation failure still shows as a warning,
                // while the TimeoutException and the FaultException show nothing.
                await manager.Fail(new ValidationException("refused"));
                await manager.Fail(new TimeoutException());
                await manager.Fail(new FaultException("server"));
            }

            Assert.Equal(new[]
            {
                "Task 5: No rights",
                "Chyba připojení: Nepodařilo se spojit se serverem. Zkontrolujte připojení k internetu a zkuste to znovu.",
                "Chyba: Při zpracování požadavku nastala neočekávaná chyba.",
                "Upozornění: refused"
            }, TestPlatform.Shown);
            // The unexpected InvalidOperationException is written to the error log as well as
            // shown.
            Assert.Contains("InvalidOperationException: bug", await ErrorLog.Instance.LoadLastRecords(10));
        }

        [Fact]
        public async Task AssistantFollowsSetManagerShowsTheOverlayUntilDisposedAndGivesTheManagerBack()
        {
            var first = new FailingManager();
            var second = new FailingManager();
            var viewModel = new ErrorDialogListenerViewModel();
            var dialogsClosed = 0;
            viewModel.ErrorDialogClosed += (sender, e) => dialogsClosed++;

            // The outer assistant listens to first with error dialogs off, so failures that reach
            // it show nothing.
            using(var outer = new Assistant(null, first, showDialogAfterError: false))
            {
                using(var assistant = new Assistant(viewModel, first))
                {
                    Assert.True(viewModel.IsInBackgroundWorking);
                    Assert.Equal("Loading", viewModel.LoadingText);
                    // After SetManager, the inner assistant handles second's failures, and first's
                    // failures go to the outer assistant.
                    assistant.SetManager(second);
                    await second.Fail(new Exception("second"));
                    await first.Fail(new Exception("first, to the outer assistant"));
                }

                Assert.False(viewModel.IsInBackgroundWorking);
                // No assistant listens to second any more, so this failure adds no dialog.
                await second.Fail(new Exception("after dispose"));
            }

            Assert.Equal(new[] { "Chyba: Při zpracování požadavku nastala neočekávaná chyba." }, TestPlatform.Shown);
            // Only the one dialog shown for second's failure was closed through the view model.
            Assert.Equal(1, dialogsClosed);
        }
    }
}
