/*
 * Drives the screen that moves a request into another state. It first loads which states the
 * change goes between and whether hours may be entered. It then sends the new state with optional
 * hours, hidden flag and note, and on success returns to the request search. Loading and saving
 * both run inside a ManagerAssistant with a localized progress message, and the page base cancels
 * and rechecks this view model's work as the page hides and reappears.
 */
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Xamarin.Forms;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using System.Threading.Tasks;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using System;
using System.Windows.Input;
using Skeleton.Mobile.Framework.Data;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class ChangeRequestStateViewModel : CancellationViewModel
    {
        #region Constructories

        public ChangeRequestStateViewModel(int requestId, int stateId, string taskName)
        {
            this.requestId = requestId;
            this.stateId = stateId;

            this.Name = taskName;
            this.IsHidden = false;

            SaveCommand = new Command(SaveCommand_Execute);

            // The hidden flag is cleared above and then switched on only for developers, so a
            // developer's state change starts out hidden.
            if(UserManager.Instance.CurrentUser.IsDeveloper)
                IsHidden = true;
        }

        #endregion

        #region Override methods

        protected override async Task<bool> LoadDataInternal()
        {
            RequestManager manager = new RequestManager();

            using (ManagerAssistant assistant = new ManagerAssistant(this, manager, "RequestDetail_Loading".LocalizeResx(), true, false, true))
            {
                RequestStateChangeInfo info = await manager.GetRequestStateChangeInfo(requestId, stateId);

                // With no info for this request and state, false is returned and none of the
                // properties are assigned.
                if (info == null)
                    return false;

                IsHours = info.IsHours;
                // The null-conditional leaves the label null instead of throwing when either end
                // of the change is missing.
                StateFrom = info.StateFrom?.DisplayName;
                StateTo = info.StateTo?.DisplayName;
            }

            return true;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Hours must be empty or parse as a decimal in the current culture; otherwise an alert
        /// says so and nothing is sent.
        /// </summary>
        public async void SaveCommand_Execute()
        {
            if (!String.IsNullOrEmpty(Hours) && !Decimal.TryParse(Hours, out _))
            {
                await Application.Current.MainPage.DisplayAlert("Error".LocalizeResx(), "ChangeRequestState_Hours".LocalizeResx() + ": " + "AddTask_MustBeDecimal".LocalizeResx(), "Ok");
                return;
            }

            RequestManager manager = new RequestManager();

            using (ManagerAssistant assistant = new ManagerAssistant(this, manager, "ChangeRequestState_Uploading".LocalizeResx(), true, false, true))
            {
                // Hours is known here to be empty or parseable in the same culture, so Parse
                // cannot fail. An empty entry is sent as null.
                RequestStateChange model = new RequestStateChange()
                {
                    IdRequest = requestId,
                    IdRequestState = stateId,
                    Hours = String.IsNullOrEmpty(Hours) ? (decimal?)null : Decimal.Parse(Hours),
                    IsHidden = IsHidden,
                    Note = Note
                };

                bool result = await manager.ChangeRequestState(model);

                // On failure the page stays open with the user's input kept. On success the search
                // view is marked selected on the root page before the detail stack is popped.
                if (result)
                {
                    (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();
					await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
                }
            }
        }

        #endregion


        #region Properties

        public ICommand SaveCommand { get; set; }

        /// <summary>
        /// Each setter raises PropertyChanged with a literal name, so renaming a property means
        /// updating its string too.
        /// </summary>
        public string Name { get => name; set { name = value; OnPropertyChanged("Name"); } }

        public string StateFrom { get => stateFrom; set { stateFrom = value; OnPropertyChanged("StateFrom"); } }

        public string StateTo { get => stateTo; set { stateTo = value; OnPropertyChanged("StateTo"); } }

        public bool IsHours { get => isHours; set { isHours = value; OnPropertyChanged("IsHours"); } }

        /// <summary>
        /// Hours stays as the raw entry text and is parsed only on save.
        /// </summary>
        public string Hours { get => hours; set { hours = value; OnPropertyChanged("Hours"); }}

        public bool IsHidden { get => isHidden; set { isHidden = value; OnPropertyChanged("IsHidden"); }}

        public string Note { get => note; set { note = value; OnPropertyChanged("Note"); } }

        /// <summary>
        /// Read from the current user on every access, not cached.
        /// </summary>
        public bool IsDeveloper => UserManager.Instance.CurrentUser.IsDeveloper;

        #endregion

        #region Private fields

        private int requestId;
        private int stateId;

        private string name;
        private string stateFrom;
        private string stateTo;
        private bool isHours;
        private string hours;
        private bool isHidden;
        private string note;

        #endregion
    }
}
