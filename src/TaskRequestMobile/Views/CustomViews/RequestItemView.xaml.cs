/*
 * Code-behind for a reusable Xamarin.Forms view whose layout comes from compiled XAML.
 */
using Skeleton.Mobile.TaskRequestMobile.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestItemView : ContentView
    {
        #region CTOR

        public RequestItemView()
        {
            // Builds the XAML-defined children; named elements stay null until this runs.
            InitializeComponent();
        }

        #endregion //CTOR
    }
}
