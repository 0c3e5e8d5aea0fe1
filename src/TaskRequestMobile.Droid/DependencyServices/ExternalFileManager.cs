/*
 * Writes byte arrays into a TaskRequest folder under the public Downloads directory and opens
 * stored attachments in another app through a view intent. Saving first asks for write permission
 * and returns the written path, or null when permission is refused. One semaphore per instance
 * serializes name choice and writing across concurrent saves. Opening fills in a missing MIME type
 * from the extension and shows a toast when the type is unknown or no app takes the intent.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using Android.Webkit;
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.DependencyServices;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

using Env = Android.OS.Environment;
using Document = Skeleton.Mobile.TaskRequestMobile.Backend.Models.Document;
using Device = Skeleton.Mobile.Framework.Device.Device;


namespace Skeleton.Mobile.TaskRequestMobile.Droid.DependencyServices
{
    public class ExternalFileManager: IExternalFileManager
    {
        private const string TrDirectory = "TaskRequest";

        /// <summary>
        /// Holds one permit, so only one save at a time runs its naming and writing section.
        /// </summary>
        private SemaphoreSlim semaphore;
        private Context context;

        public ExternalFileManager()
        {
            this.semaphore = new SemaphoreSlim(1);
            // Captured once here; OpenFile uses it both as the FileProvider context and to start
            // the activity.
            context = Forms.Context;
        }

        public async Task<string> SaveToExternalStorage(byte[] data, string name, string extension)
        {
            var directory = Env.GetExternalStoragePublicDirectory(Env.DirectoryDownloads);
            string directoryPath = Path.Combine(directory.ToString(), TrDirectory);

            // On refusal nothing is created and the caller gets null.
            if(!await Device.Instance.PermissionsManager.RequestWriteExternalStoragePermission(true))
            {
                return null;
            }

            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            // The semaphore covers the choice of a free name as well as the write, so two saves of
            // one name get two files.
            await semaphore.WaitAsync();
            string filePath = Path.Combine(directoryPath, $"{name}.{extension}");
            bool exists = File.Exists(filePath);
            int i = 0;
            // Example: if "report.pdf" exists, the loop tries "report(0).pdf", then
            // "report(1).pdf", stopping at the first free name.
            while(exists == true)
            {
                filePath = Path.Combine(directoryPath, $"{name}({i}).{extension}");
                i++;

                exists = File.Exists(filePath);
            }

            try
            {
                using (var writer = File.OpenWrite(filePath))
                {
                    // The write runs on a thread-pool task; the stream is disposed before the
                    // finally block releases the permit.
                    await Task.Run(() => 
                    { 
                        writer.Write(data, 0, data.Length);
                    });
                }
            }
            finally
            {
                // Releasing in finally keeps a failed open or write from blocking every later
                // save.
                semaphore.Release();
            }

            return filePath;
        }

        public async void OpenFile(Document attachment)
        {
            var uri = Android.Net.Uri.Parse(attachment.File.Path);

            if (string.IsNullOrEmpty(attachment.File.MimeType))
            {
                // The looked-up type is stored on the attachment itself, so later opens skip this
                // lookup.
                attachment.File.MimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(attachment.File.Extension);
            }

            if (MimeTypeMap.Singleton.HasMimeType(attachment.File.MimeType))
            {
                var intent = new Intent(Intent.ActionView);
                var file = new Java.IO.File(attachment.File.Path);
                // Below API 23 a plain file URI is passed; from 23 on a FileProvider content URI
                // with a read grant is used, with the package name as its authority.
                if ((int)Build.VERSION.SdkInt < 23)
                {
                    intent.SetDataAndType(Android.Net.Uri.FromFile(file), attachment.File.MimeType);
                }
                else
                {
                    intent.SetFlags(ActivityFlags.GrantReadUriPermission);
                    intent.SetDataAndType(FileProvider.GetUriForFile(context, context.PackageName, file), attachment.File.MimeType);
                }

                try
                {
                     context.StartActivity(intent);
                }
                catch (ActivityNotFoundException ex)
                {
                    // No app handles this type, so the failure is logged and the user told.
                    await ErrorLog.Instance.AddExceptionRecord(true, ex);
                    Device.Instance.Dialogs.ShowToast("CantOpenFile".LocalizeResx(), Framework.Device.Tools.Length.Long);
                }
            }
            else
            {
                Device.Instance.Dialogs.ShowToast("CantOpenFile".LocalizeResx(), Framework.Device.Tools.Length.Long);
            }
        }
    }
}
