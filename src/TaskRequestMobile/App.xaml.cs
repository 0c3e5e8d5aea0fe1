/*
 * Builds the app's root: each constructor loads the XAML resources, wraps a login page in a
 * navigation bar tinted from the "PrimaryDarkColor" resource, and makes it the main page. Start,
 * sleep and resume events are forwarded to the shared error log.
 */
using Skeleton.Mobile.Framework.Error.Log;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.TaskRequestMobile.Views;




namespace Skeleton.Mobile.TaskRequestMobile
{
    public partial class App : Application
    {
        public App()
        {
            // Must run first, because the bar colour below is read from resources this call loads.
            InitializeComponent();

            var _navigationPage = new SkeletonNavigationPage(new LoginPage());
            _navigationPage.BarBackgroundColor = (Color)Current.Resources["PrimaryDarkColor"];
            _navigationPage.BarTextColor = Color.White;

            MainPage = _navigationPage;


        }

        public App(String data)
        {
            InitializeComponent();

            // Same setup as above, except the string is handed to the login page.
            var _navigationPage = new SkeletonNavigationPage(new LoginPage(data));
            _navigationPage.BarBackgroundColor = (Color)Current.Resources["PrimaryDarkColor"];
            _navigationPage.BarTextColor = Color.White;

            MainPage = _navigationPage;


        }


        protected override async void OnStart()
        {
            await ErrorLog.Instance.AppStarted();
        }

        protected override async void OnSleep()
        {
            await ErrorLog.Instance.AppGoToBackground();

        }

        protected override async void OnResume()
        {
            await ErrorLog.Instance.AppGoToForegroud();          
        }

        public INavigation Navigation
        {
            // Returns the navigation stack of the navigation page set in the constructor.
            get { return MainPage.Navigation; }
        }



    }
}
