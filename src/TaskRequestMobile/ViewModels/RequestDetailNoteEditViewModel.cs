/*
 * Edits an existing note's text and hidden flag, saves the change and passes the result to whoever
 * awaits GetNote. The constructor copies the note's values into the bound properties and keeps the
 * original for its ID, date and author. A successful save completes the source with the edited
 * copy and pops the page. CancelEditTask completes the source with null, so the waiter can tell a
 * cancel from a save.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestDetailNoteEditViewModel : CancellationViewModel
    {
        private TaskCompletionSource<Note> source = new TaskCompletionSource<Note>();

        private string note;
        private bool isHidden;
        private Note noteObj;

        public RequestDetailNoteEditViewModel(Note note)
        {
            CompletationCommand = new Command(CompletationCommand_Execute);

            this.Note = note.Text;
            this.IsHidden = note.Hidden;

            this.noteObj = note;
        }

        public async Task<Note> GetNote()
        {

            return await source.Task;
        }

        public void CancelEditTask()
        {
            // Null marks a cancel; once a save has completed the source, this call has no effect.
            source.TrySetResult(null);
        }

        public Command CompletationCommand { get; set; }

        public async void CompletationCommand_Execute()
        {
            // The edit goes into a copy, so the caller's note keeps its values until the save
            // succeeds.
            Note note = new Note { Id = noteObj.Id, Date = noteObj.Date, User = noteObj.User, Text = this.Note, Hidden = this.IsHidden };

            RequestDetailManager requestManager = new RequestDetailManager();

            bool ok = false;

            using (new ManagerAssistant(this, requestManager, "RequestDetailAdd_Uploading".LocalizeResx(), true, false, true, true))
            {
                ok = await requestManager.EditNote(note);
                
            }

            // A false result keeps the page open and the source pending, so the user can retry or
            // cancel.
            if (ok == false)
                return;


            source.TrySetResult(note);
            await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
        }

        public int RequestId { get => RequestDetailPage.RequestId; }

        /// <summary>
        /// Computed from the current user on each read; a null flag counts as false.
        /// </summary>
        public bool IsDeveloper { get => UserManager.Instance.CurrentUser.IsDeveloper == true; }
      
        public string Title { get => "RequestDetailNotes_Edit".LocalizeResx();}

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
