/*
 * Backs the about screen. The constructor binds four commands and builds a version caption. Two
 * commands open localized web links, one leads to a maintenance page, and one opens the error
 * report page on whichever navigation stack can be used at that moment.
 */
using System;
using Skeleton.Mobile.Framework.Device;
using System.Windows.Input;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.Framework.Data;
using Xamarin.Forms;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.Framework.Error.Forms.ErrorReport;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    internal class AboutAppPageViewModel
    {
        public AboutAppPageViewModel()
        {
			SkeletonWebCommand = new Command(SkeletonWebCommand_Execute);
			TaskRequestWebCommand = new Command(TaskRequestWebCommand_Execute);
			VersionTapCommand = new Command(VersionTapCommand_Execute);
			ErrorButtonCommand = new Command(ErrorButtonCommand_Execute);

			// The caption is the localized label, one space, then the version reported by the
			// device's current app manager. It is computed once here and never raises a change
			// notification.
			AppVersion = "AboutApp_Version".LocalizeResx() + " " + Skeleton.Mobile.Framework.Device.Device.Instance.CurrentAppManager.Version;
		}

        public string AppVersion { get; set; }
        public ICommand SkeletonWebCommand { get; private set; }
		public ICommand TaskRequestWebCommand { get; private set; }
		public ICommand VersionTapCommand { get; private set; }
		public ICommand ErrorButtonCommand { get; private set; }

		private void SkeletonWebCommand_Execute(object obj)
		{
			// The link comes from the resource file, so each language can point elsewhere. new Uri
			// throws UriFormatException if the localized value is not a valid URI.
			Xamarin.Forms.Device.OpenUri(new Uri("AboutApp_SkeletonWebLink".LocalizeResx()));
		}

		private void TaskRequestWebCommand_Execute(object obj)
		{
			Xamarin.Forms.Device.OpenUri(new Uri("AboutApp_TaskRequestWebLink".LocalizeResx()));
		}

		private async void VersionTapCommand_Execute(object obj)
		{
			// GoToMaintenancePage is handed the navigation as a delegate. When run, that delegate
			// pushes a MaintenancePage built with the app's configuration factory through
			// SafeGoToPage.
			await MaintenancePageViewModel.GoToMaintenancePage(() => TaskRequestPage.SafeGoToPage(new MaintenancePage(new TaskRequestConfigurationFactory())));
        }

        private async void ErrorButtonCommand_Execute(object obj)
        {
            INavigation navigation;
            // The master-detail navigation is used only when it exists and a user is logged in.
            // Otherwise the report page goes onto the App main page's navigation.
            if (SkeletonMasterDetailPage.RootNavigationPage != null && UserManager.Instance.IsUserLogin)
            {
                navigation = SkeletonMasterDetailPage.RootNavigationPage.Navigation;
            }
            else
            {
                navigation = (Application.Current as App).MainPage.Navigation;
            }

            ErrorReportViewModel.ShowPage<ErrorReportPage>(new AssistantFactory(), navigation);
        }
	}
}
