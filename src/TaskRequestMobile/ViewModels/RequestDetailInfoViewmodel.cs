/*
 * Shows one request's details as a list of labelled rows and offers edit, state change, browser
 * and reload actions. The constructor stores the request, builds the rows, creates the commands
 * and subscribes to the task-updated message. As a result, a save in the edit screen triggers the
 * same reload as the reload command. A reload fetches the request again by the page's current
 * request ID, replaces the stored request and rebuilds the rows. LoadActions must run before
 * CanEditTask, CanEditState and ShowEditState mean anything, because it is the only code that sets
 * the two permission flags.
 */
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    /// <summary>
    /// ViewModel pro detail požadavku
    /// </summary>
    public class RequestDetailInfoViewmodel : CancellationViewModel
    {
        /// <summary>
        /// Replaced on each successful reload; the rows and RequestName are read from whichever
        /// request is stored here.
        /// </summary>
        private Request request;
        private ObservableCollection<IRequestDetailInfoItemViewModel> infoList;

        /// <summary>
        /// States offered by the change-state sheet; the chosen display text is mapped back to a
        /// state by its position in this list.
        /// </summary>
        private List<State> requestStates;

        public RequestDetailInfoViewmodel(Request request, List<State> requestStates)
        {
            this.request = request;

            InfoList = new ObservableCollection<IRequestDetailInfoItemViewModel>();
            // Rows are built before requestStates is assigned, which works because row generation
            // never reads the states.
            GenerateInfoCollection();

            EditCommand = new Command(EditCommand_Execute);
            ChangeStateCommand = new Command(ChangeStateCommand_Execute);
            this.requestStates = requestStates;
            OpenUrlCommand = new Command(OpenUrlCommand_Execute);
            ReloadCommand = new Command(ReloadCommand_Execute);

            // Any EditTaskViewModel sending TaskUpdatedMessage makes this view model reload the
            // request from the server.
            MessagingCenter.Subscribe<EditTaskViewModel>(this, EditTaskViewModel.TaskUpdatedMessage, Refresh);
        }

        private void Refresh(EditTaskViewModel sender)
        {
            ReloadCommand_Execute();
        }

        /// <summary>
        /// Vygeneruje informace o požadavku
        /// </summary>
        private void GenerateInfoCollection()
        {
            // The same collection is cleared and refilled rather than replaced, so bound lists
            // update through collection change events.
            InfoList.Clear();

            // A missing lookup leaves the row with a null value instead of dropping it; only the
            // source row below is left out when absent.
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Project".LocalizeResx(), Value = request.Project?.DisplayName });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Id".LocalizeResx(), Value = request.ID.ToString() });
            // The format d.M.yyyy H:mm:ss writes day, month and hour without leading zeros; a
            // missing user leaves the value ending in a comma and a space.
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_DateInsert".LocalizeResx(), Value = $"{request.DateInsert:d.M.yyyy H:mm:ss}" + $", {request.UserInsert?.DisplayName}" });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_DateUpdate".LocalizeResx(), Value = $"{request.DateUpdate:d.M.yyyy H:mm:ss}" + $", {request.UserUpdate?.DisplayName}" });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_State".LocalizeResx(), Value = request.State?.DisplayName });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Severity".LocalizeResx(), Value = request.Severity?.DisplayName });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Version".LocalizeResx(), Value = request.Version?.DisplayName });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Category".LocalizeResx(), Value = request.Category?.DisplayName });

            if (request.Source != null)
            {
                InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Source".LocalizeResx(), Value = request.Source?.DisplayName }); 
            }

            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_UserAssigned".LocalizeResx(), Value = request.UserAssigned?.DisplayName });
            // Two decimals are always shown, so 2.5 becomes 2.50 with the current culture's
            // separator; a null value gives a null row value.
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Hours".LocalizeResx(), Value = request.Hours?.ToString("0.00") });
            InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_IsInvoiced".LocalizeResx(), Value = request.IsInvoiced ? "Yes".LocalizeResx() : "No".LocalizeResx() });

            // Internal rows appear only for developer users: a header row, then the hidden flag as
            // an icon, followed by the tester, hour, term and reminder fields.
            if (IsDeveloper)
            {
                InfoList.Add(new RequestDetailDefaultItemViewModel() { Name = "AddTask_InternalData".LocalizeResx() });
                // The glyph is picked by IsHidden and drawn with the font stored under
                // FontAwesomeSolid in the application resources.
                InfoList.Add(new RequestDetailInfoImageItemViewModel() { Name = "RequestDetailInfo_IsHidden".LocalizeResx(), Icon = request.IsHidden.Value ? "\uF070" : "\uF06E", FontFamily = (String)Application.Current.Resources["FontAwesomeSolid"] });
                InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_Tester".LocalizeResx(), Value = request.Tester?.DisplayName });
                InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_GuessHours".LocalizeResx(), Value = request.GuessHours?.ToString("0.00") });
                InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_RealHours".LocalizeResx(), Value = request.RealHours?.ToString("0.00") });
                InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_TermDate".LocalizeResx(), Value = request.TermDate?.ToString("dd.MM.yyyy") });
                InfoList.Add(new RequestDetailInfoTextItemViewModel() { Name = "RequestDetailInfo_NotificationDate".LocalizeResx(), Value = request.ReminderDate?.ToString("dd.MM.yyyy H:mm:ss") });
            }
        }

        public async Task LoadActions()
        {
            using (new ManagerAssistant(this, AccessManager.Instance, string.Empty, true, false, true, true))
            {

                await AccessManager.Instance.LoadActions(RequestDetailPage.RequestId, "TR_Request", CancelToken);
                // Both checks query the action set just loaded for this request; editing and state
                // change are checked separately, so a user may have one without the other.
                this.CanEditTask = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "TR_Request_EDIT");
                this.CanEditState = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "TR_Request_EDIT_RequestState");
            }
        }

        public ICommand ChangeStateCommand { get; set; }
        public ICommand EditCommand { get; set; }
        public ICommand OpenUrlCommand { get; set; }
        public ICommand ReloadCommand { get; set; }
       
        public string RequestName { get => request.Name; }
        public ObservableCollection<IRequestDetailInfoItemViewModel> InfoList
        {
            get { return infoList; }
            set 
            {
                infoList = value;
                OnPropertyChanged(nameof(InfoList));
            }
        }

        private void EditCommand_Execute()
        {
            TaskRequestPage.SafeGoToPage(new EditTaskPage(request));
        }

        private async void ChangeStateCommand_Execute()
        {
            // Deferred query over requestStates; it is enumerated again by ToArray, Contains and
            // IndexOf, so all three see the same order.
            IEnumerable<string> options = requestStates.Select(item => item.DisplayName);

            string result = await Application.Current.MainPage.DisplayActionSheet("RequestDetailInfo_ChangeState".LocalizeResx(), null, "Cancel".LocalizeResx(), options.ToArray());

            // The cancel text or a dismissed sheet matches no option unless a state carries that
            // same name. On a match, the position in options equals the position in requestStates,
            // which yields the target state ID. If two states share a display name, the first one
            // wins.
            if (options.Contains(result))
            {
                int index = options.IndexOf(result);
                TaskRequestPage.SafeGoToPage(new ChangeRequestStatePage(request.ID, requestStates[index].ID, request.Name));
            }
        }

        private void OpenUrlCommand_Execute()
        {
            // Opens the request's web detail in the system browser, keyed by the stored request's
            // ID.
            Device.OpenUri(new Uri($"https://tasks.example/TaskRequest/TaskRequest/Detail.aspx?ID_Detail={this.request.ID}"));
        }

        private bool isRefreshing;
        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set 
            { 
                isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        /// <summary>
        /// Příkaz pro aktuálizaci dat o požadavku
        /// </summary>
        private async void ReloadCommand_Execute()
        {
            IsRefreshing = true;

            // The reload uses the page's static RequestId, not the ID of the request currently
            // stored here.
            int requestId = RequestDetailPage.RequestId;
            RequestManager requestManager = new RequestManager();

            using (ManagerAssistant assistant = new ManagerAssistant(this, requestManager, "", false, false, true, true))
            {
                // The title carries the request ID; for ID 42 it is the localized title, four
                // spaces and "ID:42".
                assistant.AuthenticationErrorTitle = "RequestDetail_AuthErrorTitle".LocalizeResx() + "    ID:" + requestId.ToString();
                assistant.AuthenticationErrorMessage = "RequestDetail_AuthErrorMessage".LocalizeResx();

                Request request = await requestManager.GetRequest(requestId);

                // A null result keeps the stored request untouched and sends the user back to the
                // request list instead.
                if (request == null)
                {
                    ((Application.Current.MainPage as RootPage)).GoToPage(new RequestListPage());
                }
                else
                {
                    this.request = request;
                    this.GenerateInfoCollection();
                    // RequestName reads the stored request, so it needs an explicit change notice
                    // after the swap.
                    OnPropertyChanged(nameof(RequestName));
                }
            }


            IsRefreshing = false;
        }

        /// <summary>
        /// True only when the current user's IsDeveloper is exactly true; a null value counts as
        /// false.
        /// </summary>
        public bool IsDeveloper { get => UserManager.Instance.CurrentUser.IsDeveloper == true; }

        /// <summary>
        /// True, if user can change task
        /// </summary>
        public bool CanEditTask { get; private set; }

        /// <summary>
        /// true, if user can change state
        /// </summary>
        public bool CanEditState { get; private set; }

        /// <summary>
        /// The state button needs both the permission and at least one state; a null state list
        /// yields false through the lifted comparison.
        /// </summary>
        public bool ShowEditState { get => this.CanEditState && requestStates?.Count > 0; }
    }
}
