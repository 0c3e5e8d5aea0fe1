/*
 * Shows the details of one request. The constructor builds a view model from the request and its
 * states and binds the page to it. Once the page has loaded, the view model's actions load first.
 * Then it adds toolbar buttons for changing state and for editing, each only when the view model
 * allows it. Rows selected in the list are deselected at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailInfoPage : TaskRequestPage
    {
        private readonly RequestDetailInfoViewmodel viewModel;

        public RequestDetailInfoPage(Request request, List<State> requestStates) : base(false)
        {
            InitializeComponent();

            viewModel = new RequestDetailInfoViewmodel(request, requestStates);
            this.BindingContext = viewModel;
        }

        public override async Task OnPageLoaded()
        {
            await base.OnPageLoaded();

            // The two flags checked below are read only after this await, so they reflect the
            // loaded actions.
            await viewModel.LoadActions();

            if (viewModel.ShowEditState)
                this.ToolbarItems.Add(new ToolbarItem
                {
                    Icon = "ic_settings.png",
                    Text = "RequestDetailInfo_ChangeState".LocalizeResx(),
                    Command = viewModel.ChangeStateCommand
                });

            if (viewModel.CanEditTask)
                this.ToolbarItems.Add(new ToolbarItem
                {
                    Icon = "ic_edit.png",
                    Text = "RequestDetail_Edit".LocalizeResx(),
                    Command = viewModel.EditCommand
                });
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection leaves no row highlighted, so tapping the same row again
            // raises selection anew.
            ListView.SelectedItem = null;
        }
    }
}
