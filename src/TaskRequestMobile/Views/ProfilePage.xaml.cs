/*
 * Builds the profile screen from its compiled XAML, then makes a new ProfileViewModel its binding
 * context, so the XAML bindings read from it.
 */
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : TaskRequestPage
    {
        #region |Private Properties|
        private ProfileViewModel viewModel;
        #endregion

        #region |Constructors|
        public ProfilePage() : base(false)
        {
            InitializeComponent();

            viewModel = new ProfileViewModel();
            // This runs after InitializeComponent, so the bindings the XAML already created
            // resolve against this view model.
            BindingContext = viewModel;
        }
        #endregion
    }
}
