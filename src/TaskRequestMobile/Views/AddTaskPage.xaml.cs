/*
 * Hosts the add-task form: the constructor binds a new AddTaskViewModel, page load awaits the base
 * loading before the view model loads its data, and project picker changes are passed to the view
 * model only while the page is visible.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Inputs;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddTaskPage : TaskRequestPage
    {
        AddTaskViewModel viewModel;

        public AddTaskPage() : base(false)
        {
            InitializeComponent();
            viewModel = new AddTaskViewModel();
            BindingContext = viewModel;

            // When IsDeveloper is false, the nine rows 7 through 15 are sized to their content.
            if (!viewModel.IsDeveloper)
            {
                for (int i = 7; i <= 15; i++)
                    Grid.RowDefinitions[i].Height = GridLength.Auto;
            }
        }


        void Editor_Focus(object sender, FocusEventArgs e)
        {
            EditorBorder.BackgroundColor = e.IsFocused ? (Color)Application.Current.Resources["SecondaryColor"] : Color.Black;
        }

        public async override Task OnPageLoaded()
        {
            await base.OnPageLoaded();
            await viewModel.LoadData();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This is paired with the removal in OnDisappearing; without that removal, each
            // reappearance would add another handler and run SelectedProjectChanged once more per
            // selection.
            ProjectPicker.SelectedIndexChanged += ProjectPicker_SelectedIndexChanged;
        }

        async void ProjectPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            await viewModel.SelectedProjectChanged();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ProjectPicker.SelectedIndexChanged -= ProjectPicker_SelectedIndexChanged;
        }
    }
}
