/*
 * Base page for a request list whose one constructor flag picks the work-only or full-list mode:
 * it sets the localized title and is passed to the view model bound to the page. Data is loaded
 * when the page loads.
 */
using System.Threading.Tasks;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views.Abstract
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract partial class AbsRequestListPage : TaskRequestPage
    {
        
        private RequestListPageViewModel viewModel;

        protected AbsRequestListPage(bool myWork) : base(false)
        {
            InitializeComponent();

            Title = myWork ? "MyWork_Title".LocalizeResx() :"RequestList_Title".LocalizeResx();

            viewModel = new RequestListPageViewModel(myWork);
            BindingContext = viewModel;


        }

        public override async Task OnPageLoaded()
        {
            await base.OnPageLoaded();

          // Runs only after the base load step has finished, because that call is awaited first.
          await viewModel.LoadData();


        }

    }

}
