/*
 * Shows a request's attachments by binding a view model built from the given documents and flag.
 * On load, the page adds an add button to the toolbar only if the view model allows adding.
 * Tapping a row opens an action sheet that offers to open or delete that document.
 */
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RequestDetailAttachmentsPage :TaskRequestPage
	{
		private RequestDetailAttachmentsViewModel viewModel;

		#region Constructors

		public RequestDetailAttachmentsPage(List<Document> attachments, bool showAttachments) : base(false)
		{
			InitializeComponent();
			viewModel = new RequestDetailAttachmentsViewModel(attachments, showAttachments);
			BindingContext = viewModel;
		}
		#endregion

		#region Overrided methods
		public override async Task OnPageLoaded()
		{
			await base.OnPageLoaded();
			// CanAdd is checked only after LoadActions has been awaited.
			await viewModel.LoadActions();

			//add item
			if(viewModel.CanAdd)
			{
				var addItem = new ToolbarItem()
				{
					Text = "RequestDetailAttachments_Add".LocalizeResx(),
					Icon = "ic_add.png"
				};
				addItem.Clicked += AddItem_OnClicked;
				ToolbarItems.Add(addItem);
			}
		}
		#endregion

		#region Private methods

		/// <summary>
		/// The handler is async void because event handlers must return void, so exceptions from
		/// AddAttachment are not caught here.
		/// </summary>
		private async void AddItem_OnClicked(object sender, EventArgs e)
		{
			await viewModel.AddAttachment();
		}

		private async void Cell_OnTapped(object sender, EventArgs e)
		{
			// If the selected item is not a Document, model is null and is passed on as null.
			var model = ((ListView)sender).SelectedItem as Document;
			var choiceItem = await Skeleton.Mobile.Framework.Device.Device
				.Instance
				.Dialogs.ShowActionSheet("RequestDetailAttachmentsPage_Choose".LocalizeResx(), "RequestDetailAttachmentsPage_Cancel".LocalizeResx(),
				new OnTappedItem()
				{
					Label = "RequestDetailAttachmentsPage_Open".LocalizeResx(),
					Execute = async () => await viewModel.DownloadAttachment(model)
				},
				new OnTappedItem()
				{
					Label = "RequestDetailAttachmentsPage_Delete".LocalizeResx(),
					Execute = async () => await viewModel.DeleteAttachment(model)
				}
				);

			// Cancelling the sheet returns null, so nothing runs. The async Execute is started but
			// not awaited.
			choiceItem?.Execute?.Invoke();
		}

		#endregion
	}
}
