/*
 * Edits an existing request through the shared task form. SetDataFromRequest has to run after
 * construction to fill the form from the stored request; it chooses the project first so the
 * dependent lists reload. The save command then validates and sends the full edited request. On
 * success it broadcasts TaskUpdatedMessage before leaving the page.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Data;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.Abstract;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class EditTaskViewModel : TaskViewModel
    {
        #region Constructors

        public EditTaskViewModel(Request request)
		{
            // The stored request supplies the form values, plus the ID and insert date that are
            // kept on save. The constructor itself fills no form fields.
            this.request = request;
			SaveCommand = new Command(SaveCommand_Execute);
		}

        #endregion
        		
		#region Private methods
		
		private async void SaveCommand_Execute()
		{
			bool result;
			StringBuilder builder;
			Validate(out result, out builder);

			if (result)
			{
				bool saveResult = false;
				RequestManager manager = new RequestManager();
                // Must come before the request is built, since ReminderDate reads
                // NotificationDate.
                CreateNotificationDate();

				using (ManagerAssistant assistant = new ManagerAssistant(this, manager, "RequestDetailAdd_Uploading".LocalizeResx(), true, false, true))
				{
                    // This local shadows the field, so the original request is reached through
                    // this.request for the ID and insert date. Unlike adding, the state and
                    // invoiced flag are sent. Placeholders with ID -1, or a null ID for severity,
                    // become null.
                    SimpleRequest request = new SimpleRequest
                    {
                        Project = new Backend.Models.Searching.Project(ProjectSelectedIdItem.ID, ProjectSelectedIdItem.DisplayName),
                        Name = Name,
                        ID = this.request.ID,
                        Severity = SelectedSeverity.ID != null ? SelectedSeverity : null,
                        Source = SelectedSource.ID != -1 ? SelectedSource : null,
                        State = SelectedState,
                        IsInvoiced = IsInvoiced,
                        Version = SelectedVersion.ID != -1? SelectedVersion : null,
                        Category = SelectedCategory,
                        UserAssigned = SelectedUserAssigned.ID != -1 ? SelectedUserAssigned : null,
                        Hours = String.IsNullOrEmpty(Hours) ? (decimal?)null : Decimal.Parse(Hours),
                        IsHidden = IsHidden,
                        Tester = SelectedTester.ID != -1 ? SelectedTester : null,
                        UserUpdate = new Backend.Models.Searching.ProjectUser(UserManager.Instance.CurrentUser.ID, UserManager.Instance.CurrentUser.UserDisplayName),
                        TermDate = TermDate,
                        DateInsert = this.request.DateInsert,
                        DateUpdate = DateTime.Now,
                        GuessHours = String.IsNullOrEmpty(GuessHours) ? (decimal?)null : Decimal.Parse(GuessHours),
                        ReminderDate = NotificationDate
					};

					saveResult = await manager.EditRequest(request);
				}

				if (saveResult)
				{
					// Subscribers listening for this key from an EditTaskViewModel sender are
					// notified before the page is popped.
					MessagingCenter.Send(this, TaskUpdatedMessage);
					await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
				}
			}
			else
			{
				await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Error".LocalizeResx(), builder.ToString(), "Ok");
			}
		}

        #endregion

        #region Properties

        public async void SetDataFromRequest()
        {
            // FirstOrDefault leaves the project null if the request's project is not among the
            // loaded items.
            ProjectSelectedIdItem = AllProjectIdItems.FirstOrDefault(item => item.ID == request.Project.ID);
            await SelectedProjectChanged();

            //To act as Task.Delay, because after assigning ProjectSelectedIdItem, data in other collections will be reloaded, in bindings etc.
            await Task.Yield();

            Name = request.Name;
            TermDate = request.TermDate;
            SelectedState = request.State;             
            SelectedSeverity = request.Severity ?? defaultSeverity;
            // Missing references fall back to the default placeholder items, so the pickers never
            // hold null and the save code can test ID against -1 (severity against null).
            SelectedVersion = request.Version ?? defaultVersion;
            SelectedCategory = request.Category ?? defaultCategory;
            SelectedUserAssigned = request.UserAssigned ?? defaultUser;
            // Stored hours are shown with two decimals, so 1.5 becomes 1.50 with the culture's
            // separator; null stays null.
            Hours = request.Hours?.ToString("0.00");
            GuessHours = request.GuessHours?.ToString("0.00");
            IsInvoiced = request.IsInvoiced;
            // A missing hidden flag is shown as not hidden.
            IsHidden = request.IsHidden ?? false;
            SelectedTester = request.Tester ?? defaultUser;
            SelectedSource = request.Source ?? defaultSource;
            NotificationDate = request.ReminderDate;
            // With no reminder, the time picker falls back to midnight.
            NotificationTime = request.ReminderDate.HasValue ? request.ReminderDate.Value.TimeOfDay : TimeSpan.Zero;
            Id = request.ID;
            // The format d.M.yyyy H:mm:ss drops leading zeros on day, month and hour and uses a
            // 24-hour clock. A missing user leaves nothing after the comma.
            Insert = $"{request.DateInsert:d.M.yyyy H:mm:ss}, {request.UserInsert?.DisplayName}";
            Update = $"{request.DateUpdate:d.M.yyyy H:mm:ss}, {request.UserUpdate?.DisplayName}";
        }

        public int Id { get => id; set { id = value; OnPropertyChanged("Id"); } }

        public string Insert { get => insert; set { insert = value; OnPropertyChanged("Insert"); } }

        public string Update { get => update; set { update = value; OnPropertyChanged("Update"); } }

       
        #endregion

        #region Private fields

        private Backend.Models.Request request;

        /// <summary>
        /// Key of the update message; subscribers must use the same string to receive it.
        /// </summary>
        public static string TaskUpdatedMessage = "TR_TaskUpdated";

		private int id;
		private string insert;
		private string update;

		#endregion
	}
}
