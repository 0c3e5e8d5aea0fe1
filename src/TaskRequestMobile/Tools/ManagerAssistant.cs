/*
 * Adapts the framework's report manager assistant to this app. It binds error reporting to
 * ErrorReportPage, supplies an AssistantFactory and chooses the navigation stack the base class
 * uses.
 */
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Error.Forms.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Tools
{
    public class ManagerAssistant : AbsReportManagerAssistant<ErrorReportPage>
    {
        /// <summary>
        /// Every option is forwarded unchanged to the base constructor. By default, errors and
        /// network errors show dialogs and nothing finishes after an error.
        /// </summary>
        public ManagerAssistant(IBackgroundPage page, IManager manager, string loadingText = "", bool startPageBackgroundWorking = true, bool finishAfterError = false, bool showDialogAfterError = true, bool showDialogAfterNetworkError = true)
            : base(page, manager, loadingText, startPageBackgroundWorking, finishAfterError, showDialogAfterError, showDialogAfterNetworkError)
        {
        }


        public override IManagerAssistantFactory CreateFactoryInstance()
        {
            return new AssistantFactory();
        }

        protected override void HandleLoggedOut(UserLoggedOutException e)
        {
        }

        /// <summary>
        /// Uses the master-detail root navigation page when one exists, otherwise the current App's
        /// main page navigation.
        /// </summary>
        protected override INavigation Navigation => SkeletonMasterDetailPage.RootNavigationPage?.Navigation ?? (Application.Current as App).MainPage.Navigation;
    }

}
