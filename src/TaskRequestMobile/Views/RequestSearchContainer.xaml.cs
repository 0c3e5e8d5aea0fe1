/*
 * Hosts a two-tab search screen over one RequestSearchViewModel, built from the default search
 * parameters given to the constructor. CreateLoadingViewModel creates that view model, subscribes
 * to its FilterChanged event and sets it as BindingContext. GetPages then passes that same
 * instance to both tab pages, so both tabs share one set of filters. Each filter change from the
 * view model is raised again from this page's own FilterChanged event, with this page as the
 * sender.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Controls.Forms.Pages.TabPageLoading;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestSearchContainer : AbsLoadingTabPage
    {
        private RequestSearchViewModel viewModel;

        private SearchParameters defaultParams;

        /// <summary>
        /// Lets outside code react to filter changes without referring to the view model.
        /// </summary>
        public event EventHandler<SearchParameters> FilterChanged;

        public RequestSearchContainer(SearchParameters defaultParams)
        {
            InitializeComponent();
            this.defaultParams = defaultParams;
        }

        public override void OnDataLoaded()
        {
        }

        protected override CancellationViewModel CreateLoadingViewModel()
        {
            viewModel = new RequestSearchViewModel(defaultParams);
            viewModel.FilterChanged += ViewModel_FilterChanged;
            BindingContext = viewModel;
            return BindingContext as RequestSearchViewModel;
        }

        private void ViewModel_FilterChanged(object sender, SearchParameters e)
        {
            // The null-conditional invoke skips the call when no one has subscribed.
            FilterChanged?.Invoke(this, e);
        }

        protected override List<Page> GetPages()
        {
            List<Page> result = new List<Page>();
            RequestSearchView searchView = new RequestSearchView(BindingContext as RequestSearchViewModel);
            RequestSearchViewSecondPage secondView = new RequestSearchViewSecondPage(BindingContext as RequestSearchViewModel);
            // Icons are set only on iOS; on other platforms the tabs get none.
            if (Device.RuntimePlatform == Device.iOS)
            {
                searchView.Icon = "ic_search.png";
                secondView.Icon = "advanced.png";
            }
            result.Add(searchView);
            result.Add(secondView);
            return result;
        }
    }
}
