using System.Threading.Tasks;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Pages
{
    /// <summary>
    /// Content page with hooks for its first size, orientation flips and its first complete
    /// showing.
    /// </summary>
    public class TrackedPage : ContentPage
    {
        private bool viewLoaded;
        private bool appeared;
        private bool pageLoaded;
        private OrientationMode orientation;

        /// <summary>
        /// Runs once, when the page has appeared and has its first size, so its views are laid out.
        /// </summary>
        public virtual Task OnPageLoaded()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs once, when the page first gets a size.
        /// </summary>
        protected virtual void OnViewLoad(double width, double height, OrientationMode orientation)
        {
        }

        /// <summary>
        /// Runs when a new size turns the page from portrait to landscape or back.
        /// </summary>
        protected virtual void OnOrientationChanged(double width, double height, OrientationMode orientation)
        {
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if(width <= 0 || height <= 0)
            {
                return;
            }

            var newOrientation = width > height ? OrientationMode.Landscape : OrientationMode.Portrait;
            if(!viewLoaded)
            {
                viewLoaded = true;
                orientation = newOrientation;
                OnViewLoad(width, height, orientation);
                LoadPage();
            }
            else if(newOrientation != orientation)
            {
                orientation = newOrientation;
                OnOrientationChanged(width, height, orientation);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            appeared = true;
            LoadPage();
        }

        private async void LoadPage()
        {
            if(appeared && viewLoaded && !pageLoaded)
            {
                pageLoaded = true;
                await OnPageLoaded();
            }
        }
    }
}
