/*
 * Side menu page that turns selection changes in its MenuViewModel into an ItemSelected event for
 * a host page, and lets the host pick entries from code. The constructor creates the view model,
 * makes it the binding context and subscribes to its PropertyChanged.
 */
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.ComponentModel;
using System.Linq;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : TaskRequestPage
    {
        private MenuViewModel viewModel;

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The page is always passed as sender, whatever sender was given.
            ItemSelected?.Invoke(this, e);
        }

        public MenuPage() : base(false)
        {
            this.InitializeComponent();

            viewModel = new MenuViewModel();
            BindingContext = viewModel;
            viewModel.PropertyChanged += MenuPage_PropertyChanged;
        }

        private void MenuPage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SelectedItem changes are forwarded, including changes to null.
            if (e.PropertyName == nameof(viewModel.SelectedItem))
                OnItemSelected(this, new SelectedItemChangedEventArgs(viewModel.SelectedItem));
        }

        public void SelectHome()
        {
            // Needs at least one menu entry, since index 0 is taken as the home entry.
            MenuListView.SelectedItem = viewModel.MenuItems[0];
        }

        public void SelectSettings()
        {
            // First throws when no title matches the localized text, so the null check only
            // catches a binding context that is not a MenuViewModel.
            MenuItemViewModel settingsPage = (this.BindingContext as MenuViewModel)?.MenuItems.First(x => x.Title == "Menu_Settings".LocalizeResx());
            if (settingsPage != null)
                MenuListView.SelectedItem = settingsPage;
        }

        public void MarkItemAsSelected(Type targetType)
        {
            viewModel.MarkItemAsSelected(targetType);
        }

        /// <summary>
        /// Opens the profile from outside the list, closes the drawer, then clears the menu
        /// selection.
        /// </summary>
        void Profile_Tapped(object sender, EventArgs e)
        {
            (Application.Current.MainPage as RootPage).GoToPage(new ProfilePage());
            (Application.Current.MainPage as MasterDetailPage).IsPresented = false;
            (this.BindingContext as MenuViewModel).SelectedItem = null;
        }
    }
}
