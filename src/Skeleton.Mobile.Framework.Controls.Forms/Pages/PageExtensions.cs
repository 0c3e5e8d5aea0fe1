/*
 * Lets code set where the Windows toolbar of any NavigationPage sits, through the Xamarin.Forms
 * platform-configuration API, without first turning it into a SkeletonNavigationPage.
 */
using Xamarin.Forms;
using ToolbarPlacement = Xamarin.Forms.PlatformConfiguration.WindowsSpecific.ToolbarPlacement;
using WindowsPage = Xamarin.Forms.PlatformConfiguration.WindowsSpecific.Page;

namespace Skeleton.Mobile.Framework.Controls.Forms.Pages
{
    public static class PageExtensions
    {
        public static void SetToolbar(this NavigationPage page, ToolbarPlacement placement)
        {
            WindowsPage.SetToolbarPlacement(page.On<Xamarin.Forms.PlatformConfiguration.Windows>(), placement);
        }
    }
}
