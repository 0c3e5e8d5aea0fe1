/*
 * Extends the manager assistant so that an unexpected error asks the user, in an alert on the
 * application's main page, whether to send an error report. Choosing to report opens TPage through
 * ErrorReportViewModel.ShowPage, using a fresh factory from CreateFactoryInstance and the derived
 * class's Navigation.
 */
using System;
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Error.Forms.ErrorReport;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Error.Forms.Tools
{
    /// <summary>
    /// Manager assistant that offers to send an error report, on the app's report page TPage,
    /// after an unexpected error.
    /// </summary>
    public abstract class AbsReportManagerAssistant<TPage> : AbsManagerAssistant where TPage : Page, new()
    {
        /// <summary>
        /// The alert's question, followed by the labels of its accept and cancel buttons.
        /// </summary>
        private const string ReportQuestion = "Při zpracování požadavku nastala neočekávaná chyba. Chcete odeslat hlášení o chybě?";
        private const string ReportButton = "Odeslat hlášení";
        private const string CloseButton = "Zavřít";

        protected AbsReportManagerAssistant(IBackgroundPage page, IManager manager, string loadingText, bool startPageBackgroundWorking, bool finishAfterError, bool showDialogAfterError, bool showDialogAfterNetworkError)
            : base(page, manager, loadingText, startPageBackgroundWorking, finishAfterError, showDialogAfterError, showDialogAfterNetworkError)
        {
        }

        public abstract IManagerAssistantFactory CreateFactoryInstance();

        /// <summary>
        /// Where the report page is pushed.
        /// </summary>
        protected abstract INavigation Navigation { get; }

        /// <summary>
        /// Because this is async void, its caller does not wait for it. OnErrorDialogClosed runs
        /// only after the alert is answered and, when the user chose to report, after the page push
        /// has begun.
        /// </summary>
        protected override async void ShowErrorDialog(Exception e)
        {
            if(await Application.Current.MainPage.DisplayAlert(ErrorTitle, ReportQuestion, ReportButton, CloseButton))
            {
                ErrorReportViewModel.ShowPage<TPage>(CreateFactoryInstance(), Navigation);
            }

            OnErrorDialogClosed();
        }
    }
}
