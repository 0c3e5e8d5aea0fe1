using System.Threading.Tasks;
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

            command.Execute();
            command.Execute();
            running.SetResult(true);
            command.Execute();

            Assert.Equal(2, runs);
        }

        private class CountingViewModel : CancellationViewModel
        {
            public int Loads { get; private set; }

            public TaskCompletionSource<bool> Loading { get; set; } = new TaskCompletionSource<bool>();

            protected override async Task<bool> LoadDataInternal()
            {
                Loads++;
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
            Assert.False(await load);

            await viewModel.CheckAndRefreshCanceledOperations();
            Assert.Equal(2, viewModel.Loads);

            viewModel.Cancel();
            await viewModel.CheckAndRefreshCanceledOperations();
            Assert.Equal(2, viewModel.Loads);
        }
    }
}
