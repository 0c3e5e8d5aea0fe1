using System;
using System.ServiceModel;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;

namespace Skeleton.Mobile.Framework.Controls.Assistant
{
    /// <summary>
    /// Used around manager calls in a using block: shows the page's progress overlay until
    /// disposed, and turns the exceptions the attached manager hands over into dialogs.
    /// </summary>
    public abstract class AbsManagerAssistant : IDisposable
    {
        protected const string ErrorTitle = "Chyba";
        private const string ErrorMessage = "Při zpracování požadavku nastala neočekávaná chyba.";
        private const string NetworkErrorTitle = "Chyba připojení";
        private const string NetworkErrorMessage = "Nepodařilo se spojit se serverem. Zkontrolujte připojení k internetu a zkuste to znovu.";
        private const string ValidationErrorTitle = "Upozornění";

        protected readonly IBackgroundPage page;
        private readonly bool startPageBackgroundWorking;
        private readonly bool finishAfterError;
        private readonly bool showDialogAfterError;
        private readonly bool showDialogAfterNetworkError;

        private IManager manager;
        private AbsManagerAssistant previousAssistant;
        private bool errorOccurred;

        /// <summary>
        /// Title and message of the dialog for a ValidationException (a refused or not permitted
        /// call); unset, the dialog has a default title and the exception's message.
        /// </summary>
        public string AuthenticationErrorTitle { get; set; }
        public string AuthenticationErrorMessage { get; set; }

        protected AbsManagerAssistant(IBackgroundPage page, IManager manager, string loadingText, bool startPageBackgroundWorking = true, bool finishAfterError = false, bool showDialogAfterError = true, bool showDialogAfterNetworkError = true)
        {
            this.page = page;
            this.startPageBackgroundWorking = startPageBackgroundWorking;
            this.finishAfterError = finishAfterError;
            this.showDialogAfterError = showDialogAfterError;
            this.showDialogAfterNetworkError = showDialogAfterNetworkError;
            Attach(manager);

            if(startPageBackgroundWorking)
            {
                page?.SetBackgroundWorking(true, loadingText);
            }
        }

        /// <summary>
        /// Moves the assistant, with its overlay, to another manager: that manager's exceptions
        /// come here from now on.
        /// </summary>
        public void SetManager(IManager manager)
        {
            Detach();
            Attach(manager);
        }

        protected abstract void HandleLoggedOut(UserLoggedOutException e);

        /// <summary>
        /// An unexpected error; the report assistant overrides it to offer the error report.
        /// </summary>
        protected virtual void ShowErrorDialog(Exception e)
        {
            ShowDialog(ErrorTitle, ErrorMessage);
        }

        /// <summary>
        /// Called by the attached manager's HandleException. Cancellation is not an error.
        /// </summary>
        internal void HandleException(Exception e, bool showDialog)
        {
            if(e is OperationCanceledException)
            {
                return;
            }

            errorOccurred = true;
            if(e is UserLoggedOutException loggedOut)
            {
                HandleLoggedOut(loggedOut);
            }
            else if(!showDialog)
            {
                return;
            }
            else if(e is ValidationException)
            {
                ShowDialog(AuthenticationErrorTitle ?? ValidationErrorTitle, AuthenticationErrorMessage ?? e.Message);
            }
            else if(e is TimeoutException || (e is CommunicationException && !(e is FaultException)))
            {
                if(showDialogAfterNetworkError)
                {
                    ShowDialog(NetworkErrorTitle, NetworkErrorMessage);
                }
            }
            else if(showDialogAfterError)
            {
                ShowErrorDialog(e);
            }
        }

        protected void ShowDialog(string title, string message)
        {
            Framework.Device.Device.Instance.Dialogs.ShowDialog(title, message, (sender, e) => OnErrorDialogClosed(), true);
        }

        protected void OnErrorDialogClosed()
        {
            (page as IErrorDialogListener)?.OnErrorDialogClosed();
        }

        /// <summary>
        /// Hides the overlay this assistant showed, gives the manager back to the assistant it had
        /// before, and closes the page after an error when asked to.
        /// </summary>
        public void Dispose()
        {
            Detach();
            if(startPageBackgroundWorking)
            {
                page?.SetBackgroundWorking(false);
            }

            if(finishAfterError && errorOccurred)
            {
                page?.ClosePage();
            }
        }

        private void Attach(IManager manager)
        {
            this.manager = manager;
            if(manager != null)
            {
                previousAssistant = manager.Assistant;
                manager.Assistant = this;
            }
        }

        private void Detach()
        {
            if(manager != null && manager.Assistant == this)
            {
                manager.Assistant = previousAssistant;
            }

            manager = null;
            previousAssistant = null;
        }
    }
}
