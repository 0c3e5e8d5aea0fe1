/*
 * Builds a compiled XAML page and binds its layout to a search view model handed in by the caller.
 */
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestSearchViewSecondPage : Abstract.TaskRequestPage
    {
        private RequestSearchViewModel viewModel;

        public RequestSearchViewSecondPage(RequestSearchViewModel viewModel)
            : base(false)
        {
            InitializeComponent();

            this.viewModel = viewModel;

            // XAML bindings on this page resolve against the passed view model.
            BindingContext = viewModel;
        }
    }
}
