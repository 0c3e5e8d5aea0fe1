/*
 * Builds one document attachment for the request shown on RequestDetailPage, lets the user fill it
 * from a file, a gallery photo or a camera photo, and uploads it. GetFile picks the content,
 * checks its size and sets Extension, which keeps the file name with extension in step through
 * FileNameChanged. CompletationCommand_Execute validates the name and data, uploads through
 * RequestDetailManager and pops the page. The caller awaits AttachmentAdded, whose task is
 * completed with the upload outcome.
 */
using System;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.Framework.Data.SF.Managers;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.Framework.Device.Picture;
using Skeleton.Mobile.Framework.Error.Log;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    /// <summary>
    /// Viewmodel pro Page: RequestDetailAttachmentAddPage
    /// </summary>
    public class RequestDetailAttachmentAddViewModel : CancellationViewModel
    {
        #region Constants

        /// <summary>
        /// Limit in decimal megabytes, checked in TestFileSize against bytes divided by 10^6:
        /// 4,500,000 bytes gives 4.5 and is rejected, 4,000,000 bytes gives 4.0 and is accepted.
        /// </summary>
        private static int MaxFileSizeInMB => 4;

        /// <summary>
        /// Width and height bound for camera photos; ResizePicture with Fit scales a photo to fit
        /// inside 2000 by 2000 before the size check.
        /// </summary>
        private static int MaxPictureSize => 2000;

        #endregion


        #region Properties


        /// <summary>
        ///  Gets the RequestId
        /// </summary>
        public int RequestId => RequestDetailPage.RequestId;

        /// <summary>
        /// Title
        /// </summary>
        public string Title => "RequestDetailAttachments_Add".LocalizeResx();


        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get => File.Name;

            set
            {
                File.Name = value;
                OnPropertyChanged();
                // Keeps File.FileNameExtension in step with the new name.
                FileNameChanged();
            }
        }

        private bool isDeveloper;

        /// <summary>
        /// Sets developer value
        /// </summary>
        public bool IsDeveloper
        {
            get => isDeveloper;

            set
            {
                isDeveloper = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Joins the name and the stored extension, for example Name "report" and extension "pdf"
        /// give "report.pdf".
        /// </summary>
        private void FileNameChanged()
        {
            File.FileNameExtension = Name + "." + File.File.Extension;
        }

        /// <summary>
        /// Popis
        /// </summary>
        public string Note
        {
            get => File.Description;

            set
            {
                File.Description = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Přípona
        /// </summary>
        public string Extension
        {
            // The stored extension has no leading dot; the getter adds it, and the callers in
            // GetFile pass "jpg" or the text after the last dot.
            get => "." + File.File.Extension;

            set
            {
                File.File.Extension = value;
                OnPropertyChanged();
                FileNameChanged();
            }
        }

        /// <summary>
        /// Má být příloha skrytá
        /// </summary>
        public bool IsHidden
        {
            get => File.Hidden;

            set
            {
                File.Hidden = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Soubor
        /// </summary>
        public Document File = new Document()
        {
            File = new File(),
        };

        #endregion

        #region Fields

        /// <summary>
        /// Completed only in CompletationCommand_Execute, so a caller awaiting AttachmentAdded
        /// waits until an upload has been tried; TrySetResult ignores any later completion.
        /// </summary>
        private TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();

        #endregion


        public RequestDetailAttachmentAddViewModel()
        {
            CompletationCommand = new Command(CompletationCommand_Execute);
            FileCommand = new Command(GetFile);

            // Developers see the hidden option and start with the attachment hidden; other users
            // start with it visible.
            if (UserManager.Instance.CurrentUser.IsDeveloper)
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

        public async Task<bool> AttachmentAdded()
        {
            return await source.Task;
        }

        /// <summary>
        /// Returns true when the data is over the limit, after showing an alert, so callers can
        /// stop without storing it.
        /// </summary>
        private async Task<bool> TestFileSize(byte[] file)
        {
            double sizeInMB = file.Length / Math.Pow(10, 6);
            bool isTooLarge = sizeInMB > MaxFileSizeInMB;
            if (isTooLarge)
            {
                await Application.Current.MainPage.DisplayAlert("RequestDetailAttachmentAdd_FileTooBigTitle".LocalizeResx(), "RequestDetailAttachmentAdd_FileTooBigText".LocalizeResx(), "Cancel".LocalizeResx());
            }

            return isTooLarge;
        }

        #region Commands

        /// <summary>
        /// Komando pro dokončení
        /// </summary>
        public ICommand CompletationCommand { get; set; }

        /// <summary>
        /// Provede komando pro dokončení
        /// </summary>
        public async void CompletationCommand_Execute()
        {
            // The name is checked before the data, so an empty name is reported even when no file
            // was picked.
            if (string.IsNullOrEmpty(Name))
            {
                await Application.Current.MainPage.DisplayAlert("Error".LocalizeResx(), "RequestDetailAttachments_ErrorName".LocalizeResx(), "Ok");
                return;
            }

            // Vytvoření manažera
            var mng = new RequestDetailManager();
            

            // Kontrola, zda byl vybrán soubor
            if (File.File.Data == null)
            {
                Framework.Device.Device.Instance.Dialogs.ShowDialog("RequestDetailAttachments_NoAttachment".LocalizeResx(), "RequestDetailAttachments_SelectAttachment".LocalizeResx(), false);
            }
            else
            {

                int? result;
                // Zprávička si ukazující co se děje
                using (var asistant = new ManagerAssistant(this, mng, "RequestDetailAdd_Uploading".LocalizeResx()))
                {
                    // nahrání souboru
                    result = await mng.AddAttachment(File, RequestId);
                    
                }
                // A null result means the upload did not return an ID; both outcomes complete the
                // task and leave the page.
                if (result != null)
                {
                    // potvrzení že jsme přidali soubor
                    source.TrySetResult(true);
                    
                    // Navrácení pohledu zpět
                    await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
                }
                else
                {
                    // nepodařilo se nám vložit soubor -> vracíme false
                    source.TrySetResult(false);
                    // Navrácení pohledu zpět
                    await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
                }

            }
        }
       
        /// <summary>
        /// Komando pro výběr souboru
        /// </summary>
        public ICommand FileCommand { get; set; }

        /// <summary>
        /// Výběr souboru
        /// </summary>
        public async void GetFile()
        {
            // Busy state is set at once and reset before each early return and at the end of both
            // branches.
            this.SetBackgroundWorking(true, "");

            var picmng = Framework.Device.Device.Instance.PictureManager;

            string[] options =
            {
                "RequestDetailAttachments_AddFile".LocalizeResx(),
                "RequestDetailAttachments_AddPhotoGallery".LocalizeResx(),
                "RequestDetailAttachments_AddPhotoCamera".LocalizeResx()
            };
            // The action sheet returns the chosen label or the cancel text; the Contains check
            // sends cancel or nothing to the else branch.
            var answ = await Application.Current.MainPage.DisplayActionSheet("RequestDetailAttachments_Add".LocalizeResx(), null, "Cancel".LocalizeResx(), options);

            if (options.Contains(answ))
            {
                // Index 1 is the gallery and 2 the camera; index 0, the file picker, falls to
                // default.
                switch (options.IndexOf(answ))
                {
                    // get image from gallery
                    case 1:
                        // Gallery photos are not resized, only size checked, so a large photo can
                        // be refused where a camera photo would be scaled down.
                        var galPicSource = await picmng.GetPictureFromGallery();

                        var galPicContent = galPicSource?.Content;

                        if (galPicContent != null)
                        {
                            if (await TestFileSize(galPicContent))
                            {
                                this.SetBackgroundWorking(false, "");
                                return;
                            }

                            File.File.Data = galPicContent;
                            // Setting Extension through the property also refreshes
                            // FileNameExtension.
                            Extension = "jpg";
                        }
                        break;

                    // get image from camera
                    case 2:
                        // If camera permission is refused nothing is stored and the switch just
                        // ends.
                        if (await Framework.Device.Device.Instance.PermissionsManager.RequestCameraPermission(true))
                        {
                            var camPicSource = await picmng.GetPictureFromCamera();

                            var camPicContent = camPicSource?.Content;

                            if (camPicContent != null)
                            {
                                camPicContent = picmng.ResizePicture(camPicContent, MaxPictureSize, MaxPictureSize, AbsPictureManager.ScalingLogic.Fit);
                                if (await TestFileSize(camPicContent))
                                {
                                    this.SetBackgroundWorking(false, "");
                                    return;
                                }

                                File.File.Data = camPicContent;
                                Extension = "jpg";
                            }
                        }
                        break;

                    // get file
                    default:
                        Plugin.FilePicker.Abstractions.FileData file = null;
                        // A picker failure is logged and shown; file stays null, so earlier data
                        // is kept.
                        try
                        {
                            file = await Plugin.FilePicker.CrossFilePicker.Current.PickFile();
                        }
                        catch (Exception e)
                        {
                            await ErrorLog.Instance.AddExceptionRecord(true, e);
                            await Application.Current.MainPage.DisplayAlert("Error".LocalizeResx(), "RequestDetailAttachments_Failed".LocalizeResx(), "Ok".LocalizeResx());
                        }


                        if (file != null)
                        {
                            // A file over the limit is dropped and any earlier data stays in
                            // place.
                            if (await TestFileSize(file.DataArray))
                            {
                                this.SetBackgroundWorking(false, "");
                                return;
                            }

                            // LastIndexOf gives -1 without a dot, so index is 0 then;
                            // "scan.v2.pdf" gives "pdf", while "README" keeps the previous
                            // extension.
                            int index = file.FilePath.LastIndexOf('.') + 1;
                            File.File.Data = file.DataArray;
                            if (index != 0)
                            {
                                Extension = file.FilePath.Substring(index);
                            }
                        }

                        break;
                }
                this.SetBackgroundWorking(false, "");

            }
            else
            {
                this.SetBackgroundWorking(false, "");
            }
        }

        #endregion

    }
}
