/*
 * Hosts a MyWorkViewModel built from the given search parameters and loads its data when the page
 * loads. While the page is on screen, it re-raises the view model's filter changes as its own
 * FilterChanged event. A tap opens a multi-select page of state names, and the chosen flags return
 * to the view model through a callback.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyWorkPage : TaskRequestPage
    {
        #region private members

        private MyWorkViewModel viewModel;

        #endregion

        /// <summary>
        /// Raised with this page as sender, and only while the page is appeared, because the
        /// forwarding subscription exists only then.
        /// </summary>
        public event EventHandler<SearchParameters> FilterChanged;

        public MyWorkPage(SearchParameters defaultParams) : base(false)
        {
            InitializeComponent();

            this.viewModel = new MyWorkViewModel(defaultParams);
            BindingContext = viewModel;
        }

        public override async Task OnPageLoaded()
        {
            await base.OnPageLoaded();

            // The base page load finishes before the view model fetches its data.
            await viewModel.LoadData();
        }

        #region Navigable

        protected override async void OnAppearing()
        {
            // Paired with the unsubscribe in OnDisappearing, so repeated appearances do not stack
            // handlers and raise FilterChanged more than once.
            viewModel.FilterChanged += ViewModel_FilterChanged;

            base.OnAppearing();
        }

        private void ViewModel_FilterChanged(object sender, SearchParameters e)
        {
            FilterChanged?.Invoke(this, e);
        }

     
        protected override void OnDisappearing()
        {
            viewModel.FilterChanged -= ViewModel_FilterChanged;

            base.OnDisappearing();
        }
        #endregion

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // Names are listed in States order, so the selected indexes and returned flags line up
            // with the same positions.
            SafeGoToPage(new Components.MultiSelectPage(viewModel.States.Select(item => item.DisplayName).ToList(), viewModel.SelectedStatesIndexes, SetResultCallback));
        }

        private void SetResultCallback(List<bool> selectedIndexes)
        {
            viewModel.StatesSelected(selectedIndexes);
        }
    }
}
