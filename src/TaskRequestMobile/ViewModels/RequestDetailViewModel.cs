/*
 * Loads one request for the detail screen in a fixed order. It fetches the main record first, then
 * access flags that decide which of notes, history and attachments may be shown, then only the
 * permitted sections, then the request states. All of this runs in LoadDataInternal inside one
 * ManagerAssistant scope, whose manager is switched as the work moves from the request manager to
 * the access manager to the detail manager. The Notes, Histories and Attachments getters return an
 * empty list while their flag is false, so views get nothing from sections the user may not see.
 * Items marked Hidden are dropped for users who are not developers.
 */
using Skeleton.Mobile.Framework.Data.SF.Managers;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestDetailViewModel : CancellationViewModel
    {
        /// <summary>
        /// Read from the current user each time it is used.
        /// </summary>
        private bool isDeveloper => UserManager.Instance.CurrentUser.IsDeveloper;

        /// <summary>
        /// Gets the histories.
        /// </summary>
        public List<HistoryItem> Histories
        {
            get
            {
                // With ShowHistory false, a fresh empty list comes back even if Request.Histories
                // holds data; Notes and Attachments follow the same rule.
                if (!ShowHistory)
                    return new List<HistoryItem>();
                return Request.Histories;
            }
        }
        /// <summary>
        /// Gets the attachments.
        /// </summary>
        public List<Document> Attachments
        {
            get
            {
                if (!ShowAttachments)
                    return new List<Document>();
                return Request.Attachments;
            }
        }
        /// <summary>
        /// Gets the notes.
        /// </summary>
        public List<Note> Notes
        {
            get
            {
                if (!ShowNotes)
                    return new List<Note>();
                return Request.Notes;
            }
        }
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        public Request Request { get; set; }

        /// <summary>
        /// Null until LoadDataInternal reaches its last step for a request that exists.
        /// </summary>
        public List<State> RequestStates { get; private set; }

        /// <summary>
        /// Gets notes availability
        /// </summary>
        public bool ShowNotes { get; private set; }

        /// <summary>
        /// Gets history availability
        /// </summary>
        public bool ShowHistory { get; private set; }

        /// <summary>
        /// Gets attachments availability.
        /// </summary>
        public bool ShowAttachments { get; private set; }

        /// <summary>
        /// Set once by the constructor and used as the key for every load in this class.
        /// </summary>
        private int requestId;

        private string title;

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestDetailViewModel" /> class.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        public RequestDetailViewModel(int requestId)
        {
            this.requestId = requestId;
            // For request 42 the title becomes "taskid#42".
            Title = $"{TaskId}{requestId}";
        }

        private const string TaskId = "taskid#";

        /// <summary>
        /// Loads request.
        /// </summary>
        /// <returns></returns>
        protected override async Task<bool> LoadDataInternal()
        {
            // The base result is what is returned on success; the secondary downloads below do not
            // change it.
            bool output = await base.LoadDataInternal();

            RequestManager requestManager = new RequestManager();
            RequestDetailManager requestDetailManager = new RequestDetailManager();

            using (ManagerAssistant assistant = new ManagerAssistant(this, requestManager, "RequestDetail_Loading".LocalizeResx(), true, false, true, true)
            {
                AuthenticationErrorTitle = "RequestDetail_AuthErrorTitle".LocalizeResx() + @"    ID:" + requestId,
                AuthenticationErrorMessage = "RequestDetail_AuthErrorMessage".LocalizeResx()
            }) // Load request main data
            {
                // The assistant's authentication messages include the request id, so an access
                // error names which request failed.
                Request = await requestManager.GetRequest(requestId);
                // A missing request leads back to the list, and nothing more is loaded for it.
                if (Request == null)
                {
                    //request not found

                    (Application.Current.MainPage as RootPage).GoToPage(new RequestListPage());
                    // On this path no flags are set and the section getters keep returning empty
                    // lists.
                    return false;
                }
                //load authorizations
                assistant.SetManager(AccessManager.Instance);
                // CheckOnly answers only after the actions for this request are loaded, so this
                // await has to come before the three flag reads.
                await AccessManager.Instance.LoadActions(requestId, "TR_Request", CancelToken);
                ShowAttachments = AccessManager.Instance.CheckOnly(requestId, "TR_Request", "SF_EntityDocument_ALL_Request_TR");
                ShowHistory = AccessManager.Instance.CheckOnly(requestId, "TR_Request", "SF_EntityLog_ALL_Request_TR");
                ShowNotes = AccessManager.Instance.CheckOnly(requestId, "TR_Request", "SF_EntityNote_ALL_Request_TR");

                // download the secondary data based on authorizations
                assistant.SetManager(requestDetailManager);

                // A section that is not permitted is never downloaded and keeps whatever
                // GetRequest put in it, which the getters hide anyway.
                if (ShowNotes)
                {
                    var notes = await requestDetailManager.DownloadNotes(requestId);
                    // Developers see every note; everyone else sees only notes whose Hidden flag
                    // is false, and history and attachments below use the same split.
                    if (isDeveloper)
                        Request.Notes = notes.ToList();
                    else
                        Request.Notes = notes.Where(x=>!x.Hidden).ToList();
                }
                if (ShowHistory)
                {
                    var hist = await requestDetailManager.DownloadHistory(requestId);
                    if (isDeveloper)
                        Request.Histories = hist.ToList();
                    else
                        Request.Histories = hist.Where(x => !x.Hidden).ToList();
                }
                if (ShowAttachments)
                {
                    var att = await requestDetailManager.DownloadDocuments(requestId);
                    if (isDeveloper)
                        Request.Attachments = att.ToList();
                    else
                        Request.Attachments = att.Where(x => !x.Hidden).ToList();
                }
                // States are loaded for every request that was found, whatever the three flags
                // are.
                RequestStates = await LoadRequestStates();
            }
            return output;
        }

        /// <summary>
        /// Uses its own RequestManager and copies the result into a new List for RequestStates.
        /// </summary>
        private async Task<List<State>> LoadRequestStates()
        {
            RequestManager manager = new RequestManager();
            var states = await manager.GetRequestStates(requestId);
            return states.ToList();
        }
    }
}
