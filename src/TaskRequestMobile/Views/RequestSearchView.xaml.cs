/*
 * Shows a search page bound to its view model and, on a tap, opens a multi-select page of state
 * display names with the current selections; the chosen flags come back through a callback to the
 * view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Views.Components;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestSearchView : TaskRequestPage
    {
        private RequestSearchViewModel viewModel;

        public RequestSearchView(RequestSearchViewModel viewModel) : base(false)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            BindingContext = this.viewModel;
        }

        // ReSharper disable once InconsistentNaming
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // Names are listed in States order, so each flag the callback receives lines up with
            // the state at the same position.
            SafeGoToPage(new MultiSelectPage(viewModel.States.Select(item => item.DisplayName).ToList(),
                viewModel.SelectedStatesIndexes, SetResultCallback));
        }

        private void SetResultCallback(List<bool> selectedIndexes)
        {
            viewModel.StatesSelected(selectedIndexes);
        }
    }
}
