/*
 * A master-detail shell that wraps each page it is sent to in a new SkeletonNavigationPage and
 * shows it as the detail, keeping that navigation page in a static property other code can reach.
 * The back button is handled in a fixed order. An open master is closed by the base handling. On
 * the home page, the base handling runs to leave. A stack deeper than one page is popped. In every
 * other case a new instance of HomePageType is built and shown, and the OnGoToHomePage hook runs.
 */
using Skeleton.Mobile.Framework.Error.Log;
using Xamarin.Forms;
using ToolbarPlacement = Xamarin.Forms.PlatformConfiguration.WindowsSpecific.ToolbarPlacement;
using WindowsPage = Xamarin.Forms.PlatformConfiguration.WindowsSpecific.Page;
using System;

namespace Skeleton.Mobile.Framework.Controls.Forms.Pages
{
    public abstract class SkeletonMasterDetailPage : MasterDetailPage
    {
        protected abstract Type HomePageType { get; }
        /// <summary>
        /// Static, so one value is shared by every instance; each GoToPage call replaces it with
        /// the new detail navigation page.
        /// </summary>
        public static NavigationPage RootNavigationPage { get; protected set; }

        protected SkeletonMasterDetailPage()
            : base()
        {
            // In landscape the master stays beside the detail; the Windows toolbar starts at the
            // top, and SetToolbar can move it later.
            MasterBehavior = MasterBehavior.SplitOnLandscape;
            WindowsPage.SetToolbarPlacement(On<Xamarin.Forms.PlatformConfiguration.Windows>(), ToolbarPlacement.Top);
        }

        public void SetToolbar(ToolbarPlacement placement)
        {
            WindowsPage.SetToolbarPlacement(On<Xamarin.Forms.PlatformConfiguration.Windows>(), placement);
        }

        public void GoToPage(Page page)
        {
            try
            {
                // If the constructor throws, neither RootNavigationPage nor Detail changes; the
                // exception goes to ErrorLog and is not rethrown.
                RootNavigationPage = new SkeletonNavigationPage(page);
                Detail = RootNavigationPage;
            }
            catch(Exception ex)
            {
                ErrorLog.Instance.AddExceptionRecord(true, ex);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if(IsPresented)
            {
                return base.OnBackButtonPressed();
            }

            if(Detail is NavigationPage navigationPage)
            {
                if(CurrentPageIsHomePage(navigationPage.CurrentPage, HomePageType))
                {
                    // Leaving from the home page: outside UWP the main page is first swapped for
                    // an empty Page, then the base handling runs.
                    if(Xamarin.Forms.Device.RuntimePlatform != "UWP")
                    {
                        Application.Current.MainPage = new Page();
                    }

                    return base.OnBackButtonPressed();
                }
                if(navigationPage.Navigation.NavigationStack.Count > 1)
                {
                    return base.OnBackButtonPressed();
                }
            }

            // Reached when the detail is not a NavigationPage, or its stack holds only one page
            // that is not the home page. HomePageType must name a Page type with a public
            // parameterless constructor, or the creation or the cast throws here. Returning true
            // marks the press as handled.
            GoToPage((Page)Activator.CreateInstance(HomePageType));
            OnGoToHomePage();
            return true;
        }

        /// <summary>
        /// Exact type match, so a subclass of the home page type does not count; override to widen
        /// the test.
        /// </summary>
        protected virtual bool CurrentPageIsHomePage(Page currentPage, Type homePageType)
        {
            return currentPage.GetType() == homePageType;
        }

        protected virtual void OnGoToHomePage()
        {
        }
    }
}
