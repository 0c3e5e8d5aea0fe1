/*
 * Shows a document attachment through a view model that is bound to the page, calls its LoadData
 * each time the page appears, and clears its image when the page disappears.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageAttachmentPage : TaskRequestPage
	{
        ImageAttachmentViewModel viewModel;

        public ImageAttachmentPage (Document attachment) : base(false)
		{
			InitializeComponent ();
            viewModel = new ImageAttachmentViewModel(attachment);
            BindingContext = viewModel;
		}

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await viewModel.LoadData();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Releases the image while the page is hidden; if the page appears again, OnAppearing
            // calls LoadData again.
            viewModel.Image = null;
        }
    }
}
