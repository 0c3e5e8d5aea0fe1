/*
 * Collects the text and hidden flag of a new note for the current request, uploads it, and hands
 * the saved note to whoever awaits GetNote. The result passes through a TaskCompletionSource that
 * is completed only after the server returns an ID. After that, the page is popped. A null ID
 * leaves the page open and the awaiting caller still waiting.
 */
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Data.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestDetailNoteAddViewModel : CancellationViewModel
    {
        /// <summary>
        /// One source per view model, so GetNote returns the same pending task however often it is
        /// called.
        /// </summary>
        private TaskCompletionSource<Note> source = new TaskCompletionSource<Note>();

        private bool isHidden;
        private string note;
        private bool isDeveloper;

        public RequestDetailNoteAddViewModel()
        {
            CompletationCommand = new Command(CompletationCommand_Execute);

            // Developers start with the note hidden and can see the hidden switch; everyone else
            // starts with a visible note.
            if (UserManager.Instance.CurrentUser.IsDeveloper == true)
            {
                IsDeveloper = true;
                IsHidden = true;
            }
            else
            {
                IsDeveloper = false;
                IsHidden = false;
            }
        }

        public async Task<Note> GetNote()
        {

            return await source.Task;
        }

        public Command CompletationCommand { get; set; }

        private async void CompletationCommand_Execute()
        {
            RequestDetailManager  requestManager = new RequestDetailManager();

            Note note;
            int? id;

            using (new ManagerAssistant(this, requestManager, "RequestDetailAdd_Uploading".LocalizeResx(), true, false, true, true))
            {
                // The note takes its date from the device clock and its author from the current
                // user's ID and display name.
                note = new Note()
                {
                    Date = DateTime.Now,
                    Hidden = IsHidden,
                    Text = Note,
                    User = new ProjectUser(UserManager.Instance.CurrentUser.ID, UserManager.Instance.CurrentUser.UserDisplayName)
                };

                id = await requestManager.AddNote(note, this.RequestId);
            }

            // A null ID ends here without completing the source or leaving the page, so the
            // command can be run again.
            if (id.HasValue == false)
                return;

            note.Id = id.Value;
            // TrySetResult ignores a second completion, so a repeated run cannot throw here.
            source.TrySetResult(note);

            await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
        }

        public int RequestId { get => RequestDetailPage.RequestId; }

        public bool IsDeveloper
        {
            get { return isDeveloper; }
            set 
            { 
                isDeveloper = value;
                OnPropertyChanged(nameof(IsDeveloper));
            }
        }
      
        public string Title { get => "RequestDetailNotes_Add".LocalizeResx();}

        public bool IsHidden
        {
            get { return isHidden; }
            set 
            { 
                isHidden = value;
                OnPropertyChanged(nameof(IsHidden));
            }
        }

        public string Note
        {
            get { return note; }
            set 
            { 
                note = value;
                OnPropertyChanged(nameof(Note));
            }
        }
    }
}
