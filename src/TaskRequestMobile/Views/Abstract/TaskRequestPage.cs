/*
 * Base page for the app's screens. It applies the shared background and ties cancellation of a
 * CancellationViewModel binding context to the page hiding and showing. It also offers a push
 * helper that avoids stacking two pages of the same type.
 */
using System;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Controls.Forms.ProgressIndication;
using System.Linq;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace Skeleton.Mobile.TaskRequestMobile.Views.Abstract
{
    public class TaskRequestPage : BackgroundWorkingPage
    {
        protected bool newPageClicked;

        public TaskRequestPage(bool useSafeArea = false)
        {
            this.newPageClicked = false;

            // Indexing the resource dictionary throws if PrimaryBackgroundColor is not defined in
            // the application resources.
            this.BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["PrimaryBackgroundColor"];
            this.On<iOS>().SetUseSafeArea(useSafeArea);
        }

        // Naolejo to, aby se kontrolovalo zruseni requestu kdykoliv si stranku uzavrel uzivatel (tzn. poslal jeho pryc)
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Pushing another page on top also triggers this, so work is cancelled whenever the
            // page is covered, not only when it is closed.
            if (this.BindingContext is CancellationViewModel viewModel)
                viewModel.Cancel();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (this.BindingContext is CancellationViewModel viewModel)
                await viewModel.CheckAndRefreshCanceledOperations();
        }

        public static void SafeGoToPage(Xamarin.Forms.Page page)
        {
            // Last throws on an empty stack. Only types are compared, so a RequestDetailPage for
            // another request is not pushed over an existing one.
            Xamarin.Forms.Page lastPage = SkeletonMasterDetailPage.RootNavigationPage.Navigation.NavigationStack.Last();

            if (lastPage.GetType() != page.GetType())
                SkeletonMasterDetailPage.RootNavigationPage.PushAsync(page);
        }
    }
}
