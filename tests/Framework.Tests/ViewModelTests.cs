/*
 * Tests three helpers that guard asynchronous work. SafetyCommand ignores overlapping runs and
 * answers CanExecute from its last result. RefreshLooper restarts when its interval changes
 * mid-run. CancellationViewModel reloads only a load that was interrupted. TaskCompletionSource
 * objects hold each asynchronous step open until the test releases it.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using PhoneStandIn;
using Skeleton.Mobile.Framework.Controls.Forms.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Xunit;

namespace Framework.Tests
{
    public class ViewModelTests
    {
        public ViewModelTests()
        {
            TestPlatform.Init();
        }

        [Fact]
        public void SafetyCommandIgnoresAnExecuteWhileItsRunIsGoingOn()
        {
            var runs = 0;
            var running = new TaskCompletionSource<bool>();
            var command = new SafetyCommand(async () =>
            {
                runs++;
                await running.Task;
            });

            // The first Execute starts a run that waits on running, so the second Execute is
            // ignored. Once SetResult ends the run, the third Execute starts another: 2 runs in
            // total.
            command.Execute();
            command.Execute();
            running.SetResult(true);
            command.Execute();

            Assert.Equal(2, runs);
        }

        [Fact]
        public void SafetyCommandAnswersABindingWithItsLastResultWhileItsCanExecuteStillAwaits()
        {
            var allowed = new TaskCompletionSource<bool>();
            var command = new SafetyCommand(() => Task.CompletedTask, async parameter => await allowed.Task);
            var changes = 0;
            command.CanExecuteChanged += (sender, e) => changes++;

            // Before its async check completes, CanExecute answers true. Completing the check with
            // false raises CanExecuteChanged once, and later calls answer false.
            Assert.True(((ICommand)command).CanExecute(null));
            allowed.SetResult(false);

            Assert.Equal(1, changes);
            Assert.False(((ICommand)command).CanExecute(null));
        }

        [Fact]
        public void RefreshLooperStartsAgainWhenANewIntervalCancelsALoopThatHonorsItsToken()
        {
            var calls = 0;
            var blocked = new TaskCompletionSource<bool>();
            var again = new TaskCompletionSource<bool>();
            // A 60-second interval keeps the loop from repeating on its own during the test.
            var looper = new RefreshLooper(60000, async token =>
            {
                if(++calls == 1)
                {
                    await blocked.Task;
                    token.ThrowIfCancellationRequested();
                }
                again.TrySetResult(true);
            });

            // The three steps run together through Phone.Current.Invoke.
            Phone.Current.Invoke(() =>
            {
                looper.StartLoop();
                // Changing the interval while the first callback is blocked cancels it, and that
                // callback throws on its token. The looper must start again, and the second
                // callback completes again.
                looper.LoopMilliseconds = 50;
                blocked.SetResult(true);
            });

            Assert.True(again.Task.Wait(5000));
            looper.Dispose();
        }

        private class CountingViewModel : CancellationViewModel
        {
            public int Loads { get; private set; }

            public TaskCompletionSource<bool> Loading { get; set; } = new TaskCompletionSource<bool>();

            protected override async Task<bool> LoadDataInternal()
            {
                Loads++;
                // The token is taken before the wait, so the result reflects a cancel made during
                // it.
                var token = CancelToken;
                await Loading.Task;
                return !token.IsCancellationRequested;
            }
        }

        [Fact]
        public async Task CancellationViewModelLoadsAgainOnlyAfterAnInterruptedLoad()
        {
            var viewModel = new CountingViewModel();
            var load = viewModel.LoadData();
            viewModel.Cancel();
            viewModel.Loading.SetResult(true);
            // Cancel during the load, then letting it finish, makes LoadData report false.
            Assert.False(await load);

            // The interrupted load is run once more. Loading is already completed, so it ends at
            // once.
            await viewModel.CheckAndRefreshCanceledOperations();
            Assert.Equal(2, viewModel.Loads);

            viewModel.Cancel();
            // A cancel with no load running is not treated as an interruption, so no third load
            // starts.
            await viewModel.CheckAndRefreshCanceledOperations();
            Assert.Equal(2, viewModel.Loads);
        }
    }
}
