/*
 * Holds the notes of one request and lets the user add, edit, delete or reload them, keeping an
 * observable list in step with the backend. LoadActions sets the CanAdd, CanEdit and CanDelete
 * flags from AccessManager for the request id held by RequestDetailPage. Each note action checks
 * its flag first and shows a localized alert instead when it is false. Add and edit open
 * RequestDetailNotePage with their own view model and await its GetNote result to update the list
 * in place. Delete asks for confirmation and removes the note only after the backend reports
 * success, and reload swaps in a freshly downloaded list.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestDetailNotesViewModel : CancellationViewModel
    {
        /// <summary>
        /// Fixed at construction; when false, ReloadCommand only toggles IsRefreshing and downloads
        /// nothing.
        /// </summary>
        private bool showNotes;
        private bool isRefreshing;
        private ObservableCollection<Note> notes;

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestDetailNotesViewModel"/> class.
        /// </summary>
        /// <param name="notes">The notes.</param>
        /// <param name="showNotes">Toggles notes visibility.</param>
        public RequestDetailNotesViewModel(List<Note> notes, bool showNotes)
        {
            // Copying the given list into an ObservableCollection lets the later Insert, Remove
            // and RemoveAt calls notify the bound view item by item.
            Notes = new ObservableCollection<Note>(notes);
            this.showNotes = showNotes;
            // The command parameter is cast to Note, so binding any other parameter type throws
            // InvalidCastException at the cast.
            DeleteNoteCommand = new SafetyCommand(note => DeleteNote((Note)note));
            ModifyNoteCommand = new SafetyCommand(note => ModifyNote((Note)note));
            ReloadCommand = new Command(ReloadCommand_Execute);
        }

        /// <summary>
        /// Loads notes authorizations.
        /// </summary>
        /// <returns></returns>
        public async Task LoadActions()
        {
            // The scope ends when the using block is disposed, after all three flags are set.
            using (new ManagerAssistant(this, AccessManager.Instance, string.Empty))
            {
                // Actions must be loaded before CheckOnly is queried; until this method runs the
                // three flags keep their default false, so every note action is refused.
                await AccessManager.Instance.LoadActions(RequestDetailPage.RequestId, "TR_Request", CancelToken);
                CanAdd = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "SF_EntityNote_NEW_Request_TR");
                CanEdit = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "SF_EntityNote_EDIT_Request_TR");
                CanDelete = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "SF_EntityNote_DEL_Request_TR");
            }
        }

        public SafetyCommand DeleteNoteCommand { get; private set; }

        /// <summary>
        /// Asks user for deletion approval, calls the deletion through the backend and removes the note from the list on success.
        /// </summary>
        /// <param name="note">The note to delete.</param>
        public async Task DeleteNote(Note note)
        {
            RequestDetailManager manager = new RequestDetailManager();
            if (!CanDelete)
            {
                await Application.Current.MainPage.DisplayAlert(null, "RequestDetailNotes_DeleteUnauthorized".LocalizeResx(), "Ok".LocalizeResx());
                return;
            }

            // The two-button DisplayAlert returns true only when the user picks the localized
            // "Yes".
            if (await Application.Current.MainPage.DisplayAlert(null, "RequestDetailNotes_DeleteConfirm".LocalizeResx(), "Yes".LocalizeResx(), "No".LocalizeResx()))
            {
                using (new ManagerAssistant(this, manager, ""))
                {
                    // A false result from the backend leaves the list untouched, so the note stays
                    // visible.
                    if (await manager.DeleteNote(note))
                        Notes.Remove(note);
                }
            }
        }

        public SafetyCommand ModifyNoteCommand { get; private set; }

        /// <summary>
        /// Opens the note editor when editing is allowed and replaces the note in the list with the edited one.
        /// </summary>
        /// <param name="note">The note to modify.</param>
        public async Task ModifyNote(Note note)
        {
            if (!CanEdit)
            {
                await Application.Current.MainPage.DisplayAlert(null, "RequestDetailNotes_EditUnauthorized".LocalizeResx(), "Ok".LocalizeResx());
                return;
            }
            RequestDetailNoteEditViewModel viewmodel = new RequestDetailNoteEditViewModel(note);

            // The page is pushed first, and GetNote is then awaited for the edited note coming
            // back from it.
            TaskRequestPage.SafeGoToPage(new RequestDetailNotePage
            {
                BindingContext = viewmodel
            });
            
            Note output = await viewmodel.GetNote();
            // A null result means nothing replaces the original, which stays where it was.
            if (output != null)
            {
                // Removing and inserting at the same index keeps the order, so a note edited at
                // position 2 comes back at position 2.
                int index = Notes.IndexOf(note);
                Notes.RemoveAt(index);
                Notes.Insert(index, output);
            }
        }

        /// <summary>
        /// Opens the note editor when adding is allowed and inserts the new note at the top of the list.
        /// </summary>
        public async Task GoToAddNotePage()
        {
            if (CanAdd)
            {
                RequestDetailNoteAddViewModel viewmodel = new RequestDetailNoteAddViewModel();

                TaskRequestPage.SafeGoToPage(new RequestDetailNotePage
                {
                    BindingContext = viewmodel
                });
                Note newNote = await viewmodel.GetNote();
                // Index 0 puts the new note at the top of the list, ahead of existing notes.
                Notes.Insert(0, newNote);
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(null, "RequestDetailNotes_AddUnauthorized".LocalizeResx(), "Ok".LocalizeResx());
            }
        }

        /// <summary>
        /// Gets or sets the request notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public ObservableCollection<Note> Notes
        {
            get { return notes; }
            set
            {
                // Reload assigns a new collection, so this notification is what moves the bindings
                // onto the new instance.
                notes = value;
                OnPropertyChanged(nameof(Notes));
            }
        }

        /// <summary>
        /// Assigned only by LoadActions.
        /// </summary>
        public bool CanAdd { get; private set; }
        public bool CanEdit { get; private set; }
        public bool CanDelete { get; private set; }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        public ICommand ReloadCommand { get; set; }
        private async void ReloadCommand_Execute()
        {
            // Set for the whole reload so a pull-to-refresh indicator stays visible until the end
            // of the method.
            IsRefreshing = true;

            if (showNotes)
            {
                RequestDetailManager manager = new RequestDetailManager();
                using (new ManagerAssistant(this, manager, "", false, false, true, true))
                {
                    var output = await manager.DownloadNotes(RequestDetailPage.RequestId);
                    // Developers get every downloaded note; other users get only notes whose
                    // Hidden flag is false.
                    if (UserManager.Instance.CurrentUser.IsDeveloper)
                        Notes = new ObservableCollection<Note>(output);
                    else
                        Notes = new ObservableCollection<Note>(output.Where(x => !x.Hidden).ToList());
                }
            }

            IsRefreshing = false;
        }
    }
}
