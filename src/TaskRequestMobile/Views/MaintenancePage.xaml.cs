/*
 * Shows a page whose XAML bindings read from a view model built from the given configuration, and
 * has that view model load its data each time the page appears.
 */
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaintenancePage : TaskRequestPage
    {
        private MaintenancePageViewModel viewModel;

        public MaintenancePage(AbsConfigurationFactory configuration) : base(false)
        {
            InitializeComponent();
            this.viewModel = new MaintenancePageViewModel(configuration);
            // XAML bindings resolve against this view model from here on.
            this.BindingContext = this.viewModel;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, so data is reloaded each time the page is shown
            // again.
            await this.viewModel.LoadData();
        }
    }
}
