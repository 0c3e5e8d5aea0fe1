/*
 * Holds a view model's background-work flag and loading text as change-notifying properties, which
 * BackgroundWorkingPage listens to; SetBackgroundWorking is the only public way to change the
 * flag.
 */
using Skeleton.Mobile.Framework.Controls.Assistant;

namespace Skeleton.Mobile.Framework.Controls.Forms.ViewModels
{
    public class BackgroundViewModel : ViewModel, IBackgroundPage
    {
        private bool isInBackgroundWorking;
        public bool IsInBackgroundWorking
        {
            get => isInBackgroundWorking;
            private set
            {
                // Notifies only on a real change, for the flag and its inverse
                // NoBackgroundWorking, then runs the IsInBackgroundWorkingChanged hook.
                if(isInBackgroundWorking != value)
                {
                    isInBackgroundWorking = value;
                    OnPropertyChanged(nameof(IsInBackgroundWorking));
                    OnPropertyChanged(nameof(NoBackgroundWorking));
                    IsInBackgroundWorkingChanged();
                }
            }
        }

        public bool NoBackgroundWorking => !IsInBackgroundWorking;

        private string loadingText;
        public string LoadingText
        {
            get => loadingText;
            set
            {
                if(loadingText != value)
                {
                    loadingText = value;
                    OnPropertyChanged(nameof(LoadingText));
                }
            }
        }

        public bool IsActive => true;

        protected virtual void IsInBackgroundWorkingChanged()
        {
        }

        public virtual void SetBackgroundWorking(bool isInBackgroundWorking, string loadingText = "")
        {
            // The text is set before the flag, so listeners reacting to the flag change already
            // see the new text.
            LoadingText = loadingText;
            IsInBackgroundWorking = isInBackgroundWorking;
        }

        public void ResetAllProgressReport()
        {
        }

        public void ClosePage()
        {
        }
    }
}
