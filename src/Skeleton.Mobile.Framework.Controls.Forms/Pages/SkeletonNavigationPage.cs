/*
 * A NavigationPage whose Windows toolbar is placed at the top by both constructors, the
 * parameterless one and the one that takes a root page.
 */
using Xamarin.Forms;
using ToolbarPlacement = Xamarin.Forms.PlatformConfiguration.WindowsSpecific.ToolbarPlacement;
using WindowsPage = Xamarin.Forms.PlatformConfiguration.WindowsSpecific.Page;

namespace Skeleton.Mobile.Framework.Controls.Forms.Pages
{
    public class SkeletonNavigationPage : NavigationPage
    {
        public SkeletonNavigationPage()
            : base()
        {
            WindowsPage.SetToolbarPlacement(On<Xamarin.Forms.PlatformConfiguration.Windows>(), ToolbarPlacement.Top);
        }

        public SkeletonNavigationPage(Page page)
            : base(page)
        {
            WindowsPage.SetToolbarPlacement(On<Xamarin.Forms.PlatformConfiguration.Windows>(), ToolbarPlacement.Top);
        }

        /// <summary>
        /// Can be called at any time after construction to replace the top placement set by the
        /// constructors.
        /// </summary>
        public void SetToolbar(ToolbarPlacement placement)
        {
            WindowsPage.SetToolbarPlacement(On<Xamarin.Forms.PlatformConfiguration.Windows>(), placement);
        }
    }
}
