/*
 * Runs an async callback repeatedly, with a set pause between runs, until disposed. Each run and
 * pause shares one CancellationTokenSource. When restartOnChange is set, changing LoopMilliseconds
 * cancels the current round and flags a restart. Once the loop unwinds, LoopEnded starts a new
 * loop on the new source. StartLoop is fire-and-forget and returns at once while a loop is already
 * running or after Dispose.
 */
using Skeleton.Mobile.Framework.Error.Log;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Controls.Forms.Tools
{
    public class RefreshLooper : IDisposable
    {
        private bool isRunning;
        private bool isEnabled = true;

        private readonly bool restartOnChange;

        /// <summary>
        /// Set by the interval setter and consumed by LoopEnded; a restart after Dispose returns at
        /// once because isEnabled is false.
        /// </summary>
        private bool restartRequested;

        /// <summary>
        /// Replaced rather than reset after each cancel, since a canceled source stays canceled.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        private readonly Func<CancellationToken, Task> loop;
        private int loopMilliseconds;
        public int LoopMilliseconds
        {
            get => loopMilliseconds;
            set
            {
                int previous = loopMilliseconds;
                loopMilliseconds = value;

                // For example, changing 1000 to 5000 cancels the current pause at once, so the new
                // interval starts now rather than after the old one runs out; setting the same
                // value does nothing.
                if(previous != value && restartOnChange)
                {
                    restartRequested = true;
                    cancellationTokenSource.Cancel();
                    cancellationTokenSource = new CancellationTokenSource();
                }
            }
        }

        public RefreshLooper(int initialLoopMilliseconds, Func<CancellationToken, Task> loop, bool restartOnChange = true)
        {
            loopMilliseconds = initialLoopMilliseconds;
            this.restartOnChange = restartOnChange;
            this.loop = loop;
        }

        public void Dispose()
        {
            cancellationTokenSource.Cancel();
            isEnabled = false;
        }

        public async void StartLoop()
        {
            if(!isEnabled || loop == null || isRunning)
            {
                return;
            }

            isRunning = true;

            // Captured so the running loop keeps watching the source it started with; the setter's
            // replacement only reaches the next loop.
            var localTokenSource = cancellationTokenSource;

            try
            {
                while(isEnabled)
                {
                    // Skips the callback once canceled; the following Delay then throws at once
                    // and ends the loop.
                    if(!localTokenSource.Token.IsCancellationRequested)
                    {
                        await loop(localTokenSource.Token);
                    }

                    // Reads the property on every pass, so without restartOnChange a new interval
                    // takes effect at the next pause.
                    await Task.Delay(LoopMilliseconds, localTokenSource.Token);
                }
            }
            catch(OperationCanceledException)
            {
                // Task.Delay, or a loop that honors its token, was canceled
            }

            // The running flag is cleared before LoopEnded, so the StartLoop call made there is
            // not rejected as a duplicate.
            isRunning = false;
            LoopEnded();
        }

        private void LoopEnded()
        {
            if(restartRequested)
            {
                restartRequested = false;
                StartLoop();
            }
        }
    }
}
