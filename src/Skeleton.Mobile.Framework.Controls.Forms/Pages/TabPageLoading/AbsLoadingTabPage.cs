using System.Collections.Generic;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Pages.TabPageLoading
{
    /// <summary>
    /// Tabbed page that loads its data before it has tabs: on first appearing it creates its view
    /// model (so the derived constructor has run), shows a loading tab while the view model loads,
    /// then puts the pages from GetPages in its place and calls OnDataLoaded.
    /// </summary>
    public abstract class AbsLoadingTabPage : TabbedPage
    {
        private CancellationViewModel viewModel;
        private bool isShown;
        private bool loading;
        private bool loaded;

        protected abstract CancellationViewModel CreateLoadingViewModel();

        /// <summary>
        /// The tabs for the loaded data; null leaves the loading tab.
        /// </summary>
        protected abstract List<Page> GetPages();

        public abstract void OnDataLoaded();

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            isShown = true;
            if(loaded || loading)
            {
                return;
            }

            loading = true;
            if(viewModel == null)
            {
                viewModel = CreateLoadingViewModel();
                Children.Add(CreateLoadingPage());
            }

            await viewModel.LoadData();
            loading = false;

            // A load cut short by leaving the page runs again when the page shows again.
            if(!isShown)
            {
                return;
            }

            loaded = true;
            var pages = GetPages();
            if(pages != null)
            {
                Children.Clear();
                foreach(var page in pages)
                {
                    Children.Add(page);
                }

                // The new tabs come after this page appeared, so the shown one appears now.
                CurrentPage?.SendAppearing();
            }

            OnDataLoaded();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isShown = false;
            viewModel?.Cancel();
        }

        private Page CreateLoadingPage()
        {
            var text = new Label { HorizontalOptions = LayoutOptions.Center };
            text.SetBinding(Label.TextProperty, nameof(BackgroundViewModel.LoadingText));
            return new ContentPage
            {
                BindingContext = viewModel,
                Content = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    Children = { new ActivityIndicator { IsRunning = true }, text }
                }
            };
        }
    }
}
