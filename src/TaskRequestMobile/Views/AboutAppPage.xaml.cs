/*
 * Builds the about page over its own view model and makes the version label tappable, handing each
 * tap to the maintenance-page flow.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;

using Skeleton.Mobile.TaskRequestMobile.ViewModels;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutAppPage : Skeleton.Mobile.TaskRequestMobile.Views.Abstract.TaskRequestPage
    {

        #region FIELDS

        AboutAppPageViewModel viewModel;

        #endregion

        #region CONSTRUCTORS

        public AboutAppPage() : base(false)
        {
            InitializeComponent();

            viewModel = new AboutAppPageViewModel();

            // The page's XAML bindings resolve against this view model instance.
            BindingContext = viewModel;

            TapGestureRecognizer tg = new TapGestureRecognizer();

            tg.Tapped += async (sender, e) =>
            {
                // The push is passed as a callback, so GoToMaintenancePage decides whether and
                // when it runs, and each run builds a new page with a fresh configuration factory.
                await MaintenancePageViewModel.GoToMaintenancePage(() =>
                {
                    Navigation.PushAsync(new MaintenancePage(new TaskRequestConfigurationFactory()));
                });
            };

            // This must come after InitializeComponent, which creates VersionLbl from the XAML.
            VersionLbl.GestureRecognizers.Add(tg);
        }

        #endregion
    }
}
