/*
 * Presents one image attachment: display strings for its metadata, an image built from its bytes,
 * and a command that saves those bytes to external storage. The constructor shows the image at
 * once when the bytes are already held. Otherwise LoadDataInternal fetches them through
 * DocumentManager's cache, fills in the extension and then builds the image. The attachment object
 * is shared state, written by both the loading path and the save path.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.DependencyServices;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.SF.Managers;
using System;
using System.Threading.Tasks;
using System.IO;
using Xamarin.Forms;
using System.Windows.Input;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Tools.Notification;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class ImageAttachmentViewModel : CancellationViewModel
    {
        /// <summary>
        /// The attachment being shown. LoadDataInternal fills its File.Data and File.Extension, and
        /// DownloadImage writes File.Path.
        /// </summary>
        Document attachment;

        
        /// <summary>
        /// Inicialize values.
        /// </summary>
        public ImageAttachmentViewModel(Document attachment)
        {
            this.attachment = attachment;

            DownloadImageCommand = new Command(DownloadImage);

            LoadImage();
        }

        ImageSource image;

        /// <summary>
        /// Creates the image from the attachment data, if present.
        /// </summary>
        private void LoadImage()
        {
            // Without bytes nothing is set, and Image stays null until LoadDataInternal has
            // fetched the data.
            if(attachment.File.Data != null)
            {
                // Every call of the factory gets a new stream, so each load reads the whole image.
                var imageSource = ImageSource.FromStream(() =>
                {
                    return new MemoryStream(attachment.File.Data);
                });

                Image = imageSource;
            }
        }

        /// <summary>
        /// Return author of the attachment.
        /// </summary>
        public string Author
        {
            // The localized label and the value are joined with a single space; Date below follows
            // the same pattern.
            get { return "ImageAttachmentPage_Author".LocalizeResx() + " " + attachment.Author.DisplayName; }
        }

        /// <summary>
        /// Return date for the attachment.
        /// </summary>
        public string Date
        {
            get { return "ImageAttachmentPage_Date".LocalizeResx() + " " + attachment.Date.ToString(); }
        }

        /// <summary>
        /// Return FileNameExtension for the attachment.
        /// </summary>
        public string FileNameExtension
        {
            get { return attachment.FileNameExtension; }
        }

        /// <summary>
        /// Return Size for the attachment.
        /// </summary>
        public string Size
        {
            get { return attachment.SizeFormatted; }
        }

        public ImageSource Image
        {
            get
            {
                return image;
            }
            set
            {
                // Raising the change lets the bound view pick up an image that arrives after the
                // asynchronous load.
                image = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        private async void DownloadImage()
        {
            var downloader = DependencyService.Get<IExternalFileManager>();


            var file = attachment.File;

            // The returned path is stored on the shared file object, so later reads of
            // attachment.File.Path see where the copy was saved.
            file.Path = await downloader.SaveToExternalStorage(attachment.File.Data,attachment.Name, attachment.File.Extension);
            
            if(attachment.File.Path != "")
            {
                ToastNotification.Notify("FileDownloaded".LocalizeResx());
            }
        }     

        protected override async Task<bool> LoadDataInternal()
        {
            // Fetches only when the bytes are missing. An attachment created with data skips both
            // the download and the extension lookup.
            if (attachment.File.Data == null)
            {
                var documentManager = new DocumentManager();

                using (new ManagerAssistant(this, documentManager, "", true, false, true, true))
                {
                    var downloadedData = await documentManager.GetDocumentWithCache(attachment.IdDocument, attachment.DocumentHash, UserManager.Instance.CurrentUser.IdLogin, CancelToken);

                    attachment.File.Data = downloadedData.Content;
                }

                attachment.File.Extension = attachment.GetExtensionFromFileNameExtension();
            }

            
            // Returns false when the fetch still left the data null, so the caller learns that no
            // image can be shown.
            if (attachment.File.Data != null)
            {
                LoadImage();
                return true;
            }
            return false;
        }

        public System.Windows.Input.ICommand DownloadImageCommand { get; set; }
    }
}
