/*
 * Adds cancelable data loading to a background view model. LoadData runs two overridable load
 * steps in turn and keeps the running one in loadingTask. Cancel cancels the shared token that
 * loaders read from CancelToken, and records whether a load was cut short.
 * CheckAndRefreshCanceledOperations later reruns LoadData after such an interruption, using a new
 * token source.
 */
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.Framework.Error.Performance;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Controls.Forms.ViewModels
{
    public abstract class CancellationViewModel : BackgroundViewModel
    {
        private CancellationTokenSource cancelTokenSource;
        private Task<bool> loadingTask;

        /// <summary>
        /// Set by Cancel only when a load was still running; cleared at the start of each LoadData.
        /// </summary>
        private bool loadingTaskWasCanceled;

        public async Task<bool> LoadData()
        {
            return await LoadData(null);
        }

        public async Task<bool> LoadData(TimeMeasurement measurement)
        {
            loadingTaskWasCanceled = false;
            loadingTask = LoadDataInternal();
            var result = await loadingTask;

            // The measured step runs only when the first step returned true; for example, false
            // from the parameterless step ends LoadData with false and skips the second step.
            if (result)
            {
                loadingTask = LoadDataInternal(measurement);
                result = await loadingTask;
            }

            return result;
        }

        public virtual void Cancel()
        {
            ErrorLog.Instance.AddRecord(ErrorTypes.Debug,
                $"this.cancelTokenSource != null = {cancelTokenSource != null}",
                "CancellationViewModel.Cancel() called", false);

            if (cancelTokenSource != null && !cancelTokenSource.IsCancellationRequested)
            {
                if (cancelTokenSource.Token.CanBeCanceled)
                {
                    // A cancel with no load in flight still cancels the token but does not ask for
                    // a reload.
                    if (loadingTask != null && !loadingTask.IsCompleted)
                    {
                        loadingTaskWasCanceled = true;
                    }

                    cancelTokenSource.Cancel();
                    // Dropped after cancel so the next CancelToken read builds a new source
                    // instead of handing out a canceled token.
                    cancelTokenSource = null;
                }
            }
        }

        public async Task CheckAndRefreshCanceledOperations()
        {
            ErrorLog.Instance.StartAddRecord(ErrorTypes.Debug,
                $"loadingTaskWasCanceled-{loadingTaskWasCanceled}",
                "CheckAndRefreshCanceledOperations() called", false);

            if (loadingTaskWasCanceled)
            {
                // Drops the source so the reload gets a new token on its first CancelToken read.
                ResetCancelationTokenSource();
                await LoadData();
            }
        }

        protected virtual Task<bool> LoadDataInternal(TimeMeasurement measurement)
        {
            return Task.FromResult(true);
        }

        protected virtual Task<bool> LoadDataInternal()
        {
            return Task.FromResult(true);
        }

        protected CancellationToken CancelToken
        {
            get
            {
                // Created lazily; loaders must read the token through this property for Cancel to
                // reach them.
                if (cancelTokenSource == null)
                {
                    InitCancelTokenSource();
                }

                return cancelTokenSource.Token;
            }
        }

        private void InitCancelTokenSource()
        {
            ErrorLog.Instance.AddRecord(ErrorTypes.Debug,
                "CancellationViewModel.InitCancelTokenSource() called", false);
            cancelTokenSource = new CancellationTokenSource();
        }

        private void ResetCancelationTokenSource()
        {
            cancelTokenSource = null;
        }
    }
}
