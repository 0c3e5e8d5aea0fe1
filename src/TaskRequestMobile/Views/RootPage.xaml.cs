/*
 * Hosts the app's side menu and shows the chosen page as the detail, each time inside a new
 * navigation page. A menu selection goes to Menu_ItemSelected. It opens the item's target page or
 * runs its Click action, or falls back to the home page, and then closes the menu.
 * MarkItemAsSelected and related methods keep the menu view model's selected item in line with the
 * page on screen. Logout asks for confirmation and calls the user manager. On success it clears
 * cached lists and replaces the main page with a login page.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Xamarin.Forms.Xaml;
using static Skeleton.Mobile.TaskRequestMobile.Tools.StringExtensions;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RootPage : SkeletonMasterDetailPage
    {
        public RootPage()
        {
            this.InitializeComponent();
            this.MenuPage.ItemSelected += Menu_ItemSelected;
            // At startup the home page is built with its parameterless constructor.
            this.GoToPage((Page)Activator.CreateInstance(this.HomePageType));
        }


        protected override Type HomePageType
        {
            get { return typeof(HomePage); }
        }

        /// <summary>
        /// Every call replaces Detail with a fresh navigation stack, so the previous stack is
        /// dropped rather than pushed onto.
        /// </summary>
        public void GoToPage(Page page)
        {
            try
            {
                RootNavigationPage = new SkeletonNavigationPage(page)
                {
                    BarBackgroundColor = (Color)Application.Current.Resources["PrimaryDarkColor"],
                    BarTextColor = Color.White
                };

                this.Detail = RootNavigationPage;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the existing Detail stays in place.
                ErrorLog.Instance.StartAddExceptionRecord(true, ex);
            }
        }

        private void Menu_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is MenuItemViewModel item)
            {
                // Priority is target page first, then Click action, then home page. The fallback
                // passes false to the home page constructor, so HomePageType needs a constructor
                // taking that argument.
                if (item.TargetType != null)
                    this.GoToPage((Page)Activator.CreateInstance(item.TargetType));
                else if (item.Click != null)
                    item.Click();
                else
                    this.GoToPage((Page)Activator.CreateInstance(this.HomePageType, false));
            }

            // The menu closes after any selection, even when the selected object is not a
            // MenuItemViewModel.
            this.IsPresented = false;
        }

        public void MarkItemAsSelected(Type targetType)
        {
            // ProfilePage is handled on its own. It is opened directly and the menu selection is
            // cleared, since only the home-page item list contains a profile entry.
            if (targetType == typeof(ProfilePage))
            {
                this.GoToPage(new ProfilePage());

                IsPresented = false;

                ((MenuViewModel)MenuPage.BindingContext).SelectedItem = null;
            }
            else
            {
                MenuViewModel bindingContext = (MenuViewModel)MenuPage.BindingContext;
                // This sets null when no item has this target type, and SingleOrDefault throws if
                // two items share it.
                bindingContext.SelectedItem = bindingContext.MenuItems.SingleOrDefault(item => item.TargetType == targetType);
            }
        }

        protected override void OnGoToHomePage()
        {
            this.MarkItemAsSelected(this.HomePageType);
        }

        public void BackButtonPressedToHome()
        {
            // This only reacts when the user is back at the root of the current stack.
            if (RootNavigationPage.Navigation.NavigationStack.Count == 1)
                MarkItemAsSelected(typeof(HomePage));
        }

        public void MarkRequestSearchViewAsSelected()
        {
            MenuViewModel bindingContext = (MenuViewModel)MenuPage.BindingContext;
            bindingContext.SelectedItem = bindingContext.MenuItems.SingleOrDefault(item => item.TargetType == typeof(RequestSearchContainer));
        }

        /// <summary>
        /// Static and applied to the current MainPage, so callers such as ContentButton can toggle
        /// the back button without a RootPage reference.
        /// </summary>
        public static void SetIgnoreBackButton(bool ignore)
        {
            NavigationPage.SetHasBackButton(Application.Current.MainPage, !ignore);
        }

        /// <summary>
        /// GetMenuItems passes true and gets the Homepage entry, while GetHomepageItems passes
        /// false and gets the Profile entry. Both lists also get Logout and the four shared
        /// entries.
        /// </summary>
        public static List<MenuItemViewModel> GetMenuItems => GetCommonItems(true);
        public static List<MenuItemViewModel> GetHomepageItems => GetCommonItems(false);

        private static List<MenuItemViewModel> GetCommonItems(bool home)
        {
            List<MenuItemViewModel> menuItems = new List<MenuItemViewModel>();

            if (home)
            {
                menuItems.Add(new MenuItemViewModel { Title = "Menu_Homepage".LocalizeResx(), ItemType = MenuItemType.Homepage, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf015", TargetType = typeof(HomePage), Selected = true });
                menuItems.Add(new MenuItemViewModel { Title = "Menu_Logout".LocalizeResx(), ItemType = MenuItemType.Logout, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf2f5", Click = () => { Logout(true); }, Selected = false });
            }
            else
            {
                menuItems.Add(new MenuItemViewModel { Title = "Menu_Profile".LocalizeResx(), FontFamily = "FontAwesome5FreeSolid", Icon = "\uf007", ItemType = MenuItemType.Profile, TargetType = typeof(ProfilePage), Selected = false });
                menuItems.Add(new MenuItemViewModel { Title = "Menu_Logout".LocalizeResx(), ItemType = MenuItemType.Logout, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf2f5", Click = () => { Logout(false); }, Selected = false });
            }

            menuItems.Add(new MenuItemViewModel { Title = "Menu_AddTask".LocalizeResx(), ItemType = MenuItemType.AddTask, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf067", TargetType = typeof(AddTaskPage), Selected = false });
            menuItems.Add(new MenuItemViewModel { Title = "Menu_MyWork".LocalizeResx(), ItemType = MenuItemType.MyWork, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf0b1", TargetType = typeof(MyRequestListPage), Selected = false });
            menuItems.Add(new MenuItemViewModel { Title = "Menu_RequestList".LocalizeResx(), ItemType = MenuItemType.RequestList, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf0ae", TargetType = typeof(RequestListPage), Selected = false });
            menuItems.Add(new MenuItemViewModel { Title = "Menu_AboutApp".LocalizeResx(), ItemType = MenuItemType.AboutApp, FontFamily = "FontAwesome5FreeSolid", Icon = "\uf129", TargetType = typeof(AboutAppPage), Selected = false });

            // Display order comes from the ItemType enum values, not from the order of the Add
            // calls.
            menuItems = menuItems.OrderBy(item => (int)item.ItemType).ToList();
            return menuItems;
        }

        /// <summary>
        /// The home flag decides whether the home item is reselected when the user declines or the
        /// logout call fails.
        /// </summary>
        private static async void Logout(bool home)
        {
            bool isOk = await Application.Current.MainPage.DisplayAlert(null, "Menu_LogoutConfirm".LocalizeResx(), "Yes".LocalizeResx(), "No".LocalizeResx());
            if (isOk)
            {
                UserManager manager = UserManager.Instance;
                bool isLogoutFromWs;
                using (new TaskRequestMobile.Tools.ManagerAssistant(null, manager))
                    isLogoutFromWs = await manager.Logout(new CancellationTokenSource().Token);

                // Cached projects, states, severities and access data are cleared only after the
                // logout call reports success.
                if (isLogoutFromWs)
                {
                    DataManager.Projects = null;
                    DataManager.States = null;
                    DataManager.Severities = null;
                    AccessManager.Instance = null;

                    Application.Current.MainPage = new SkeletonNavigationPage(new LoginPage())
                    {
                        BarBackgroundColor = (Color)Application.Current.Resources["PrimaryDarkColor"],
                        BarTextColor = Color.White
                    };
                    // Returning here skips the reselection below, because MainPage is now the
                    // login page rather than a RootPage.
                    return;
                }
            }

            // This is reached when the user declines or the logout fails. The cast requires
            // MainPage to still be a RootPage.
            if (home)
                ((RootPage)Application.Current.MainPage).MarkItemAsSelected(typeof(HomePage));
        }
    }
}
