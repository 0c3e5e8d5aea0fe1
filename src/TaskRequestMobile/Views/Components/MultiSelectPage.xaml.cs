/*
 * Shows a list of strings the user can toggle and returns the choices through a callback. Taps
 * pass the item's index to MultiSelectViewModel. Saving copies each item's IsSelected flag from
 * the view model's List, in list order, to the caller, then pops the page.
 */
using System;
using System.Collections.Generic;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Skeleton.Mobile.TaskRequestMobile.ViewModels.MultiSelectViewModel;

namespace Skeleton.Mobile.TaskRequestMobile.Views.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiSelectPage : ContentPage
    {
        /// <summary>
        /// Called by SaveChanges_Clicked with the final flags.
        /// </summary>
        private Action<List<bool>> setResultCallback;
        private MultiSelectViewModel viewModel;

        public MultiSelectPage(List<string> items, List<bool> selectedIndexes, Action<List<bool>> setResultCallback)
        {
            InitializeComponent();
            viewModel = new MultiSelectViewModel(items, selectedIndexes);
            BindingContext = viewModel;
            this.setResultCallback = setResultCallback;
        }

        private async void SaveChanges_Clicked(object sender, EventArgs e)
        {
            List<bool> selectedIndexes = new List<bool>();
            foreach (MultiSelectItem item in viewModel.List)
            {
                selectedIndexes.Add(item.IsSelected);
            }
            // The callback runs before PopAsync, so the caller has the result before navigating
            // back.
            setResultCallback(selectedIndexes);
            await Navigation.PopAsync();
        }

        private void ListViewItem_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem below raises this event again with null, which this check
            // ignores; clearing it also lets the same row be tapped again to toggle it.
            if (e.SelectedItem != null)
            {
                MultiSelectItem item = (MultiSelectItem)e.SelectedItem;
                viewModel.ListItemClicked(item.Index);
                (sender as ListView).SelectedItem = null; //Deselect setelah di klik
            }
        }
    }
}
