/*
 * Shows a page of notes whose bindings come from a view model built from the given notes and show
 * flag. When the page loads, it runs the base load step, then has the view model load its actions,
 * and adds a localized toolbar button that opens the add-note page only if adding is allowed.
 */
using System.Collections.Generic;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailNotesPage
    {
        private RequestDetailNotesViewModel viewModel;

        public RequestDetailNotesPage(List<Note> notes, bool showNotes) : base(useSafeArea: false)
        {
            InitializeComponent();

            viewModel = new RequestDetailNotesViewModel(notes, showNotes);

            BindingContext = viewModel;
        }

        public override async System.Threading.Tasks.Task OnPageLoaded()
        {
            await base.OnPageLoaded();

            await viewModel.LoadActions();

            // CanAdd is checked only after LoadActions finishes, so the decision uses the loaded
            // actions.
            if (viewModel.CanAdd)
            {
                var menuItem = new ToolbarItem()
                {
                    Text = "RequestDetailNotes_Add".LocalizeResx(),
                    Icon = "ic_add.png"
                };

                menuItem.Clicked += AddItem_OnClicked;

                ToolbarItems.Add(menuItem);
            }
        }

        /// <summary>
        /// Event handlers must return void, so the navigation task is awaited here rather than by
        /// the caller.
        /// </summary>
        private async void AddItem_OnClicked(object sender, System.EventArgs e)
        {
            await viewModel.GoToAddNotePage();
        }
    }
}
