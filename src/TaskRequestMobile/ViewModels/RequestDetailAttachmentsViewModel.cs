/*
 * Backs the attachment list of a request detail, exposing the request's documents as an observable
 * collection plus a refresh flag, and raising a property change whenever either is replaced. The
 * pull-to-refresh command and ReloadData both fetch documents for the static
 * RequestDetailPage.RequestId and drop Hidden ones unless the current user is a developer.
 * LoadActions is the only place that sets CanAdd and CanDelete, so it has to finish before
 * AddAttachment or DeleteAttachment can succeed; until then both flags are false and the user gets
 * the unauthorized alerts. Downloading an attachment fetches its content through a cache, then
 * shows images in an in-app page and saves any other file to external storage before opening it.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.SF.Contracts;
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.DependencyServices;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Tools.Notification;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestDetailAttachmentsViewModel : CancellationViewModel
    {
        private Document selectedAttachment;
        private ObservableCollection<Document> attachments;
        private bool showAttachments;
        private bool isRefreshing;
        /// <summary>
        /// The list is copied into a new observable collection, and a null list makes that
        /// constructor throw ArgumentNullException. showAttachments is set only here and decides
        /// whether the reload command fetches anything.
        /// </summary>
        public RequestDetailAttachmentsViewModel(
            List<Document> attachments,
            bool showAttachments
            )
        {
            this.Attachments = new ObservableCollection<Document>(attachments);
            this.showAttachments = showAttachments;
            this.ReloadCommand = new Command(ReloadCommand_Execute);
            this.GalleryCommand = new Command(GalleryCommand_Execute);
        }

        public ICommand ReloadCommand { get; set; }

        public ICommand GalleryCommand { get; set; }

        /// <summary>
        /// IsRefreshing is set to true before the fetch and back to false after it, including when
        /// showAttachments is false and nothing is fetched.
        /// </summary>
        private async void ReloadCommand_Execute()
        {
            this.IsRefreshing = true;
            if (this.showAttachments)
            {
                var manager = new RequestDetailManager();
                using (var assistant = new ManagerAssistant(this, manager, "", false, false, true, true))
                {
                    var attachments = await manager.DownloadDocuments(RequestDetailPage.RequestId);

                    // Hidden documents are dropped for everyone except developers.
                    if (!UserManager.Instance.CurrentUser.IsDeveloper)
                    {
                        // Assigning a new collection instead of editing the current one raises a
                        // single Attachments property change, so the bound list is swapped as a
                        // whole.
                        this.Attachments = new ObservableCollection<Document>(attachments.Where(x => x.Hidden == false));
                    }
                    else
                    {
                        this.Attachments = new ObservableCollection<Document>(attachments);
                    }
                }

            }
            this.IsRefreshing = false;
        }

        /// <summary>
        /// Keeps only the attachments whose extension is jpg, jpeg or png, compared in lower case,
        /// and opens the gallery with them, or shows a short toast when there are none.
        /// </summary>
        private void GalleryCommand_Execute()
        {
            var imgDocuments = new List<Document>();

            foreach (var item in Attachments)
            {
                // Takes the text after the last dot; with no dot LastIndexOf gives -1, so idx is 0
                // and the whole value is used. For "a.b.JPG" idx is 4 and the result is "jpg".
                var idx = item.FileNameExtension.LastIndexOf('.') + 1;
                var extension = item.FileNameExtension.Substring(idx).ToLowerInvariant();
                if (extension == "jpg" || extension == "jpeg" || extension == "png")
                {
                    imgDocuments.Add(item);
                }
            }

            if (imgDocuments.Count != 0)
            {
                // The gallery title carries the request id, so request 42 gives "taskid#42".
                TaskRequestPage.SafeGoToPage(new RequestDetailAttachmentsImageGalleryPage(imgDocuments) { Title = $"taskid#{RequestDetailPage.RequestId}" });
            }
            else
            {
                Skeleton.Mobile.Framework.Device.Device.Instance.Dialogs.ShowToast("RequestDetailAttachmentsPage_NoImages".LocalizeResx(), Skeleton.Mobile.Framework.Device.Tools.Length.Short);
            }
        }

        /// <summary>
        /// Simply awaits DownloadAttachmentData, so a null attachment does nothing.
        /// </summary>
        public async Task DownloadAttachment(Document attachment)
        {
            await DownloadAttachmentData(attachment);
        }

        /// <summary>
        /// Loads the actions for this request under the entity "TR_Request" and then reads the add
        /// and delete document permissions from them into CanAdd and CanDelete.
        /// </summary>
        public async Task LoadActions()
        {
            using (new ManagerAssistant(this, AccessManager.Instance, string.Empty, true, false, true, true))
            {
                await AccessManager.Instance.LoadActions(RequestDetailPage.RequestId, "TR_Request", this.CancelToken);

                this.CanAdd = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "SF_EntityDocument_NEW_Request_TR");
                this.CanDelete = AccessManager.Instance.CheckOnly(RequestDetailPage.RequestId, "TR_Request", "SF_EntityDocument_DEL_Request_TR");
            }
        }

        /// <summary>
        /// Opens the add page bound to a fresh view model and awaits that view model's
        /// AttachmentAdded result, and the list is reloaded only when the result is true.
        /// </summary>
        public async Task AddAttachment()
        {
            if (this.CanAdd)
            {
                var vm = new RequestDetailAttachmentAddViewModel();

                TaskRequestPage.SafeGoToPage(new RequestDetailAttachmentPage() { BindingContext = vm });
                var res = await vm.AttachmentAdded();
                if (res)
                {
                    await this.ReloadData();
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(null, "RequestDetailAttachments_AddUnauthorized".LocalizeResx(), "OK");
            }
        }

        public async Task DeleteAttachment(Document attachment)
        {
            // The confirmation comes before the permission check, so a user without the delete
            // right confirms first and only then sees the unauthorized alert.
            var response = await Application.Current.MainPage.DisplayAlert(null, "RequestDetailAttachments_DeleteConfirm".LocalizeResx(), "Yes".LocalizeResx(), "No".LocalizeResx());

            if (response)
            {
                var manager = new RequestDetailManager();

                if (this.CanDelete)
                {
                    using (var assistant = new ManagerAssistant(this, manager, "", true, false, true, true))
                    {
                        var success = await manager.DeleteAttachment(attachment);
                        if (success)
                        {
                            // On success the item is removed from the local collection only, with
                            // no reload from the server.
                            this.Attachments.Remove(attachment);
                        }
                    }
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(null, "RequestDetailAttachments_DeleteUnauthorized".LocalizeResx(), "OK");
                }
            }
        }

        

        /// <summary>
        /// The downloaded content is written into attachment.File.Data, which changes the Document
        /// passed in. The lookup is keyed by document id, document hash and the current login id.
        /// </summary>
        private async Task DownloadAttachmentData(Document attachment)
        {
            if (attachment != null)
            {
                var manager = new DocumentManager();

                using (var assistant = new ManagerAssistant(this, manager, "", true, false, true, true))
                {
                    var doc = await manager.GetDocumentWithCache(attachment.IdDocument, attachment.DocumentHash, UserManager.Instance.CurrentUser.IdLogin, this.CancelToken);
                    attachment.File.Data = doc.Content;
                }

                // The extension is set after the assistant is disposed, and the file is opened
                // only when content was actually returned.
                attachment.File.Extension = attachment.GetExtensionFromFileNameExtension();

                if (attachment.File.Data != null)
                {
                    this.OpenAttachment(attachment);
                }
            }
        }

        /// <summary>
        /// Because this is async void and is called without await, the task from DownloadAttachment
        /// can complete before a non-image file has finished saving and opening.
        /// </summary>
        private async void OpenAttachment(Document attachment)
        {
            string extension = attachment.File.Extension;

            // This test is case-sensitive, unlike the lower-cased test in GalleryCommand_Execute.
            if (extension == "png" || extension == "jpg" || extension == "jpeg")
            {
                OpenImage(attachment);
            }
            else
            {
                await OpenAndSaveFile(attachment);
            }
        }

        private async Task OpenAndSaveFile(Document attachment)
        {
            if (attachment != null)
            {
                var fileManager = DependencyService.Get<IExternalFileManager>();
                // The saved path is stored on attachment.File.Path before OpenFile gets the same
                // document, so the path is already set when the file is opened.
                attachment.File.Path = await fileManager.SaveToExternalStorage(attachment.File.Data, attachment.Name, attachment.File.Extension);
                ToastNotification.Notify("FileDownloaded".LocalizeResx());
                fileManager.OpenFile(attachment);
            }
        }

        private void OpenImage(Document attachment)
        {
            TaskRequestPage.SafeGoToPage(new ImageAttachmentPage(attachment));
        }

        /// <summary>
        /// The permission check runs under the AccessManager, and when the
        /// "SF_EntityDocument_ALL_Request_TR" action is missing the method returns and the current
        /// list stays as it is. Unlike the reload command, this path does not look at
        /// showAttachments.
        /// </summary>
        private async Task ReloadData()
        {
            var requestDetailManager = new RequestDetailManager();

            using (var assistant = new ManagerAssistant(this, AccessManager.Instance, "RequestDetail_Loading".LocalizeResx(), true, false, true, true))
            {
                var hasActionOnPage = await AccessManager.Instance.CheckAndLoad(RequestDetailPage.RequestId, "TR_Request", CancelToken, "SF_EntityDocument_ALL_Request_TR");
                if (!hasActionOnPage)
                {
                    return;
                }

                // The assistant is switched to the request manager before the download, so the
                // download runs under that manager instead of AccessManager.
                assistant.SetManager(requestDetailManager);
                var attachments = await requestDetailManager.DownloadDocuments(RequestDetailPage.RequestId);
                // This applies the same Hidden rule as ReloadCommand_Execute, written as a single
                // predicate.
                this.Attachments = new ObservableCollection<Document>(attachments.Where(x => UserManager.Instance.CurrentUser.IsDeveloper || !x.Hidden));
            }
        }

        public ObservableCollection<Document> Attachments
        {
            get
            {
                return attachments;
            }
            set
            {
                attachments = value;
                OnPropertyChanged(nameof(Attachments));
            }
        }

        public Document SelectedAttachment
        {
            get
            {
                // The getter always returns null, whatever was set; the set value goes only into
                // selectedAttachment.
                return null;
            }

            set
            {
                this.selectedAttachment = value;
            }
        }

        /// <summary>
        /// Set only in LoadActions; false until it runs.
        /// </summary>
        public bool CanAdd { get; private set; }
        public bool CanDelete { get; private set; }

        public bool IsRefreshing
        {
            get
            {
                return isRefreshing;
            }

            set
            {
                isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }
    }
}
