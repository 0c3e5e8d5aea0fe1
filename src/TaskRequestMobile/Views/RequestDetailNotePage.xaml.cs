/*
 * Code-behind for a page that, whenever it leaves the screen, calls CancelEditTask on its binding
 * context if that context is a RequestDetailNoteEditViewModel.
 */
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailNotePage : TaskRequestPage
    {
        public RequestDetailNotePage() : base(false)
        {
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // A null or differently typed binding context fails this pattern match, so nothing
            // beyond the base handling runs.
            if (BindingContext is RequestDetailNoteEditViewModel viewModel)
            {
                viewModel.CancelEditTask();
            }
        }
    }
}
