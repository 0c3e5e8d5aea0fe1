/*
 * Creates a new task from the fields of the shared task form. The save command validates the
 * input, builds a request object from the selected items and posts it through the request manager.
 * Only when an id comes back does it open the detail page of the created task.
 */
using System;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.Abstract;
using Skeleton.Mobile.Framework.Data;
using Xamarin.Forms;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System.Text;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class AddTaskViewModel : TaskViewModel
    {
        #region Constructor

        public AddTaskViewModel() : base()
        {
            SaveCommand = new Command(SaveCommand_Execute);

            // Developers start with the task marked hidden; for everyone else IsHidden keeps
            // whatever value the base form gave it.
            if (IsDeveloper)
                IsHidden = true;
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
                int? requestId = null;
                RequestManager manager = new RequestManager();
                // Runs before the request is built because ReminderDate is read from
                // NotificationDate below.
                CreateNotificationDate();

                using (ManagerAssistant assistant = new ManagerAssistant(this, manager, "RequestDetailAdd_Uploading".LocalizeResx(), true, false, true))
                {
                    // Picker placeholders are sent as null: an ID of -1 marks an unset source,
                    // version, assignee or tester, while the severity placeholder has a null ID.
                    // Empty hour fields become null, so Hours "" gives null and "3" gives 3. Both
                    // dates are set to now because the task is new.
                    SimpleRequest request = new SimpleRequest
                    {
                        Project = new Backend.Models.Searching.Project(ProjectSelectedIdItem.ID, ProjectSelectedIdItem.DisplayName),
                        Name = Name,
                        Severity = SelectedSeverity.ID != null ? SelectedSeverity : null,
                        Source = SelectedSource.ID != -1 ? SelectedSource : null,
                        Version = SelectedVersion.ID != -1 ? SelectedVersion : null,
                        Category = SelectedCategory,
                        UserAssigned = SelectedUserAssigned.ID != -1 ? SelectedUserAssigned : null,
                        Hours = String.IsNullOrEmpty(Hours) ? (decimal?)null : Decimal.Parse(Hours),
                        IsHidden = IsHidden,
                        Tester = SelectedTester.ID != -1 ? SelectedTester : null,
                        UserUpdate = new Backend.Models.Searching.ProjectUser(UserManager.Instance.CurrentUser.ID, UserManager.Instance.CurrentUser.UserDisplayName),
                        TermDate = TermDate,
                        DateInsert = DateTime.Now,
                        DateUpdate = DateTime.Now,
                        GuessHours = String.IsNullOrEmpty(GuessHours) ? (decimal?)null : Decimal.Parse(GuessHours),
                        ReminderDate = NotificationDate
                    };

                    requestId = await manager.CreateRequest(request, Note);
                }

                // A null id means no request was created, so the user stays on the form.
                // SafeGoToPage skips the push when a RequestDetailPage is already on top.
                if (requestId != null)
                    TaskRequestPage.SafeGoToPage(new RequestDetailPage((int)requestId));
            }
            else
            {
                // Validation failed: all messages gathered by Validate are shown in one alert and
                // nothing is sent.
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Error".LocalizeResx(), builder.ToString(), "Ok");
            }
        }

        #endregion
    }
}
