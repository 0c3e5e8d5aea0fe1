/*
 * Edits a Request through an EditTaskViewModel bound as context, sets some grid rows to Auto
 * height by role flags, and forwards project picker changes to the view model while the page is
 * visible.
 */
using System;
using System.Threading.Tasks;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditTaskPage : TaskRequestPage
    {
		private EditTaskViewModel viewModel;

		/// <summary>
		/// Constructor
		/// </summary>
		public EditTaskPage(Request request) : base (false)
		{
			InitializeComponent ();

			viewModel = new EditTaskViewModel(request);
			this.BindingContext = viewModel;

			// Row indexes are fixed positions in the XAML grid, so adding or removing rows there
			// shifts which rows these lines affect.
			if (!viewModel.IsSuperUser)
			{
				this.Grid.RowDefinitions[13].Height = GridLength.Auto;
			}

			if (!viewModel.IsDeveloper)
			{
				this.Grid.RowDefinitions[11].Height = GridLength.Auto;

				// Covers rows 14 through 20; the upper bound is exclusive.
				for (int i = 14; i < 21; i++)
				{
					this.Grid.RowDefinitions[i].Height = GridLength.Auto;
				}
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Subscribed here and removed in OnDisappearing, so each appearance attaches the
			// handler once.
			this.ProjectPicker.SelectedIndexChanged += ProjectPicker_SelectedIndexChanged;
		}

		private async void ProjectPicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			await viewModel.SelectedProjectChanged();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			this.ProjectPicker.SelectedIndexChanged -= ProjectPicker_SelectedIndexChanged;
		}

		public override async Task OnPageLoaded()
		{
			await base.OnPageLoaded();
			await viewModel.LoadData();
			// Runs only after LoadData has finished.
			viewModel.SetDataFromRequest();
		}
	}
}
