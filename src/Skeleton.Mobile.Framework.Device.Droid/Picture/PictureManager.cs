/*
 * Runs picture tasks on Android. Camera capture and gallery picking start an activity and turn its
 * result into a Task: a handler attached to the context's IPictureResult.ActivityResult event
 * detaches itself on the first result and completes a TaskCompletionSource. Gallery Uris become
 * file paths, falling back to an internal temporary copy. Resizing decodes the image, reads the
 * EXIF orientation for JPEG output and hands the bitmap to PhotoTools for cropping, scaling and
 * rotation. RefreshContext must run first, and camera and gallery also need that context to be an
 * Activity implementing IPictureResult.
 */
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Media;
using Android.Provider;
using Java.IO;
using Java.Text;
using Java.Util;

using System;
using System.IO;
using System.Threading.Tasks;

using Skeleton.Mobile.Framework.Device.Picture;

using File = Java.IO.File;

namespace Skeleton.Mobile.Framework.Device.Droid.Picture
{
    /// <summary>
    /// Android implementation of AbsPictureManager
    /// - save/load picture from/to gallery
    /// - resize picture
    /// - remove transparency from PNG
    /// </summary>
    public class PictureManager : AndroidPictureManager
    {
        /// <summary>
        /// Request codes passed to StartActivityForResult and checked in the result handlers, so a
        /// camera result can be told from a gallery one.
        /// </summary>
        private const int requestImageCapture = 1;
        private const int requestImageGallery = 2;
        /// <summary>
        /// Fixed names of internal files: one briefly holds image bytes for EXIF reading, the other
        /// holds the copy of a gallery image that has no file path.
        /// </summary>
        private const string exifTempName = "PictureManager_Exif_photo.jpg";
        private const string galleryTempName = "PictureManager_Gallery_photo.jpg";

        /// <summary>
        /// Set only by RefreshContext and read by every other member, so it must hold the live
        /// context before any call.
        /// </summary>
        private Context context;

        public override void RefreshContext(Context context)
        {
            this.context = context;
        }

        public override async Task<string> GetFilenameFromCamera(string photoDirectory = null)
        {
            Activity activity = null;
            IPictureResult pictureResult = null;
            // Any other context type throws NotImplementedException before a handler is attached
            // or an activity started.
            if (context is Activity && context is IPictureResult)
            {
                activity = (Activity)context;
                pictureResult = (IPictureResult)context;
            }
            else
            {
                throw new NotImplementedException("MainActivity musi implementovat rozhrani IPictureResult!");
            }

            TaskCompletionSource<string> taskCompleted = new TaskCompletionSource<string>();
            ActivityResultDelegate completeDelegate = null;
            string tempPath = "";
            // Whatever its request code, the first result delivered through the event ends the
            // wait. Only an OK camera result yields a path; anything else, cancelling included,
            // completes with null. tempPath is read when the result arrives, so it must be set
            // before the activity starts.
            completeDelegate = (requestCode, resultCode, data) =>
            {
                pictureResult.ActivityResult -= completeDelegate;
                if (requestCode == requestImageCapture && resultCode == Result.Ok)
                {
                    try
                    {
                        // A rotation failure completes the task with that exception, which the
                        // awaiting caller then receives.
                        PhotoTools.RotateImageCorrectly(new File(tempPath), context.ContentResolver);
                        taskCompleted.SetResult(tempPath);
                    }
                    catch (System.Exception ex)
                    {
                        taskCompleted.SetException(ex);
                    }
                }
                else
                {
                    taskCompleted.SetResult(null);
                }
            };
            pictureResult.ActivityResult += completeDelegate;

            //open camera
            Intent cameraIntent = new Intent(MediaStore.ActionImageCapture);
            // Returns null when no camera app is available or no file could be created; the
            // handler is then unsubscribed, as no result will come for it.
            if (cameraIntent.ResolveActivity(context.PackageManager) != null)
            {
                File photoFile = GetImageFile(photoDirectory ?? Device.Instance.CurrentAppManager.Name);
                if (photoFile != null)
                {
                    tempPath = photoFile.AbsolutePath;
                    // Below API 23 a plain file Uri is passed. From 23 on, a FileProvider content
                    // Uri is passed whose authority is the package name, so a provider with that
                    // authority must be declared, and read permission on the Uri is granted.
                    if ((int)Build.VERSION.SdkInt < 23)
                    {
                        cameraIntent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(photoFile));
                    }
                    else
                    {
                        cameraIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
                        cameraIntent.PutExtra(MediaStore.ExtraOutput, FileProvider.GetUriForFile(activity, activity.PackageName, photoFile));
                    }
                    activity.StartActivityForResult(cameraIntent, requestImageCapture);
                }
                else
                {
                    pictureResult.ActivityResult -= completeDelegate;
                    return null;
                }
            }
            else
            {
                pictureResult.ActivityResult -= completeDelegate;
                return null;
            }

            // Completes only when the handler runs, after the camera activity returns a result to
            // this context.
            return await taskCompleted.Task;
        }

        /// <summary>
        /// Return photo from phone's camera.
        /// </summary>
        /// <returns>Return null, when user cancels camera action. Or PictureData.</returns>
        public override async Task<PictureData> GetPictureFromCamera(string photoDirectory = null)
        {
            // imgPath points at the JPEG already rewritten upright by GetFilenameFromCamera.
            string imgPath = await GetFilenameFromCamera(photoDirectory);

            if (imgPath == null)
            {
                return null;
            }

            // Name is the text after the last '/', so "/a/b/x.jpg" gives "x.jpg"; with no '/' the
            // whole path is kept, since -1 + 1 is 0.
            PictureData output = new PictureData() { FilePath = imgPath, Name = imgPath.Substring(imgPath.LastIndexOf("/") + 1) };

            using (var reader = System.IO.File.OpenRead(imgPath))
            {
                output.Content = new byte[reader.Length];
                // The buffer is sized from the stream length and filled on a worker thread.
                await Task.Run(() => { return reader.Read(output.Content, 0, output.Content.Length); });
            }

            return output;
        }

        public override async Task<string> GetFilenameFromGallery()
        {
            Android.Net.Uri uri = await GetUriFromGallery();

            if (uri == null)
            {
                return null;
            }

            // The result may be the internal temporary copy rather than the gallery file itself.
            return await GetRealPathFromURI(uri);
        }

        /// <summary>
        /// Gets an image from device gallery.
        /// </summary>
        /// <returns>Null if canceled. Otherwise returns PictureData of choosen file.</returns>
        public override async Task<PictureData> GetPictureFromGallery()
        {
            Android.Net.Uri uri = await GetUriFromGallery();

            if (uri == null)
            {
                return null;
            }

            // A null path arises when the content resolver query returned no cursor for the Uri.
            string imgPath = await GetRealPathFromURI(uri);

            if (imgPath == null)
            {
                return null;
            }

            PictureData output = new PictureData() { FilePath = imgPath, Name = imgPath.Substring(imgPath.LastIndexOf("/") + 1) };

            // The content comes from the Uri stream and not from imgPath, which may be the
            // temporary copy.
            using (Stream newPhoto = context.ContentResolver.OpenInputStream(uri))
            {
                var ms = new MemoryStream();
                await newPhoto.CopyToAsync(ms);
                output.Content = ms.ToArray();
            }

            return output;
        }

        public override async Task<bool> SavePictureToGallery(string name, string folder, byte[] data, bool sendBroadcast)
        {
            try
            {
                // The folder sits under the public Pictures directory; Mkdirs also creates any
                // missing parents.
                File storageDir = new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures) + File.Separator + folder + File.Separator);
                if (!storageDir.Exists())
                {
                    storageDir.Mkdirs();
                }

                // An existing file with the same name in that folder is overwritten.
                File file = new File(storageDir, name);
                FileOutputStream outputFile = new FileOutputStream(file);
                try
                {
                    await outputFile.WriteAsync(data);
                }
                finally
                {
                    outputFile.Close();
                }

                if (sendBroadcast)
                {
                    // The media-scanner broadcast asks the system to index the new file so gallery
                    // apps list it.
                    context.SendBroadcast(new Intent(Intent.ActionMediaScannerScanFile, Android.Net.Uri.FromFile(file)));
                }

                return true;
            }
            catch (System.Exception)
            {
                // Any failure, from creating the folder to writing or broadcasting, yields false
                // rather than an exception.
                return false;
            }
        }

        public override byte[] ResizePicture(byte[] data, int width, int height, AbsPictureManager.ScalingLogic scalingLogic = AbsPictureManager.ScalingLogic.Fit, int compressionQuality = 80, AbsPictureManager.PictureFormat pictureFormat = AbsPictureManager.PictureFormat.Jpeg)
        {
            // Decodes at full resolution, so the fit test below compares the image's full size.
            var unscaled = BitmapFactory.DecodeByteArray(data, 0, data.Length);

            // With Fit, an image already within width x height comes back as the very same array,
            // unrotated and keeping its format and EXIF data. Crop always goes on to re-encode.
            if (scalingLogic == AbsPictureManager.ScalingLogic.Fit && unscaled.Width <= width && unscaled.Height <= height)
            {
                return data;
            }

            // The EXIF tag is read from the input bytes, but only when the output is JPEG; PNG
            // output keeps rotation 0.
            float rotate = pictureFormat == AbsPictureManager.PictureFormat.Jpeg ? ConvertOrientation(GetExifOrientation(data)) : 0;

            return PerformResize(unscaled, rotate, width, height, scalingLogic, compressionQuality, pictureFormat);
        }

        public override byte[] ResizePicture(string path, int width, int height, AbsPictureManager.ScalingLogic scalingLogic = AbsPictureManager.ScalingLogic.Fit, int compressionQuality = 80, AbsPictureManager.PictureFormat pictureFormat = AbsPictureManager.PictureFormat.Jpeg)
        {
            // Unlike the byte[] overload, the file is subsampled while decoding, so the fit test
            // and the resize both work on the reduced bitmap.
            var unscaled = PhotoTools.DecodeFile(path, width, height, scalingLogic);

            // A bitmap that already fits is encoded as it is, unscaled and, as in the byte[]
            // overload, without EXIF rotation.
            if (scalingLogic == AbsPictureManager.ScalingLogic.Fit && unscaled.Width <= width && unscaled.Height <= height)
            {
                using (var stream = new MemoryStream())
                {
                    unscaled.Compress(pictureFormat == AbsPictureManager.PictureFormat.Png ? Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg, compressionQuality, stream);
                    return stream.ToArray();
                }
            }

            // EXIF is read from the file on disk, not from the decoded bitmap.
            float rotate = pictureFormat == AbsPictureManager.PictureFormat.Jpeg ? ConvertOrientation(GetExifOrientation(path)) : 0;

            return PerformResize(unscaled, rotate, width, height, scalingLogic, compressionQuality, pictureFormat);
        }

        public override byte[] RemoveTransparency(byte[] data)
        {
            var picture = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            // Clearing HasAlpha marks the bitmap as opaque, so it is encoded as an opaque PNG.
            picture.HasAlpha = false;

            using (var stream = new MemoryStream())
            {
                picture.Compress(Bitmap.CompressFormat.Png, 100, stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Scales and optionally rotates through PhotoTools.CreateScaledBitmap, then encodes the
        /// result. A PictureFormat other than Jpeg or Png writes nothing, so an empty array is
        /// returned. The quality is passed for PNG too, where Compress ignores it because the
        /// format is lossless.
        /// </summary>
        private byte[] PerformResize(Bitmap unscaled, float rotation, int width, int height, AbsPictureManager.ScalingLogic scalingLogic, int compressionQuality, AbsPictureManager.PictureFormat pictureFormat)
        {
            var picture = PhotoTools.CreateScaledBitmap(unscaled, width, height, scalingLogic, rotation);

            using (var stream = new MemoryStream())
            {
                switch (pictureFormat)
                {
                    case AbsPictureManager.PictureFormat.Jpeg:
                        picture.Compress(Bitmap.CompressFormat.Jpeg, compressionQuality, stream);
                        break;
                    case AbsPictureManager.PictureFormat.Png:
                        picture.Compress(Bitmap.CompressFormat.Png, compressionQuality, stream);
                        break;
                }

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Gets an image from device gallery.
        /// </summary>
        /// <returns>Null if canceled. Otherwise returns uri of choosen file.</returns>
        private async Task<Android.Net.Uri> GetUriFromGallery()
        {
            Activity activity = null;
            IPictureResult pictureResult = null;
            if (context is Activity && context is IPictureResult)
            {
                activity = (Activity)context;
                pictureResult = (IPictureResult)context;
            }
            else
            {
                throw new NotImplementedException("MainActivity musi implementovat rozhrani IPictureResult!");
            }

            TaskCompletionSource<Android.Net.Uri> taskCompleted = new TaskCompletionSource<Android.Net.Uri>();
            ActivityResultDelegate completeDelegate = null;
            // The first result on the event ends the wait. Only an OK result with the gallery
            // request code yields data.Data, the chosen item's content Uri, and data is read only
            // in that case; anything else completes with null.
            completeDelegate = (requestCode, resultCode, data) =>
            {
                pictureResult.ActivityResult -= completeDelegate;

                if (requestCode == requestImageGallery && resultCode == Result.Ok)
                {
                    taskCompleted.SetResult(data.Data);
                }
                else
                {
                    taskCompleted.SetResult(null);
                }
            };
            pictureResult.ActivityResult += completeDelegate;

            Intent galleryIntent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
            galleryIntent.SetType("image/*");
            activity.StartActivityForResult(galleryIntent, requestImageGallery);

            return await taskCompleted.Task;
        }

        /// <summary>
        /// In API >=19, file from Gallery has path of a different form. This method will handle it.
        /// </summary>
        /// <param name="uri">Uri of the chosen file.</param>
        /// <returns>Actual filepath.</returns>
        private async Task<string> GetRealPathFromURI(Android.Net.Uri uri)
        {
            string resultPath = null;

            // Asks for the MediaStore DATA column, the file path the provider records for the
            // item.
            string[] pathColumn = { MediaStore.MediaColumns.Data };

            using (ICursor cursor = context.ContentResolver.Query(uri, pathColumn, null, null, null))
            {
                // With no cursor, null is returned at once, without the temporary-copy fallback
                // below.
                if (cursor == null) return resultPath;

                // GetColumnIndexOrThrow throws when the provider lacks the column, whereas a null
                // value in it is handled below.
                int columnIndex = cursor.GetColumnIndexOrThrow(MediaStore.MediaColumns.Data);
                cursor.MoveToFirst();
                resultPath = cursor.GetString(columnIndex);
            }


            if (resultPath == null) //Probably in gallery and therefore does not exist in filesystem - write a temporary copy
            {
                using (Stream newPhoto = context.ContentResolver.OpenInputStream(uri))
                {
                    // The copy always goes to the internal file named by galleryTempName, so every
                    // call uses the same location.
                    Skeleton.Mobile.Framework.Device.Files.AbsInternalFileManager manager = Device.Instance.GetInternalFileManager(galleryTempName);
                    var ms = new MemoryStream();
                    await newPhoto.CopyToAsync(ms);
                    await manager.WriteBytes(ms.ToArray());

                    return manager.AbsolutePath;
                }
            }
            else
            {
                return resultPath;
            }
        }

        /// <summary>
        /// Creates a File where image can be saved
        /// </summary>
        /// <returns>Empty File.</returns>
        /// <param name="photoDirectory">Subfolder of the pictures directory.</param>
        private File GetImageFile(string photoDirectory)
        {
            // The 14-digit timestamp is only a prefix: CreateTempFile appends a unique number
            // before ".jpg", so two photos in the same second still get different names.
            SimpleDateFormat dateFormat = new SimpleDateFormat("yyyyMMddHHmmss");
            var timestamp = dateFormat.Format(new Date());

            // photoDirectory is a subfolder of the public Pictures directory; from
            // GetFilenameFromCamera it defaults to the app's name.
            File storageDir = Android.OS.Environment.GetExternalStoragePublicDirectory(System.IO.Path.Combine(Android.OS.Environment.DirectoryPictures, photoDirectory));
            storageDir.Mkdirs();

            File image = File.CreateTempFile(timestamp, ".jpg", storageDir);
            // Made readable for all users, not only the owner.
            image.SetReadable(true, false);

            return image;
        }

        /// <summary>
        /// Maps an EXIF orientation to degrees for Matrix rotation: 6 gives 90, 3 gives 180 and 8
        /// gives 270. Normal (1), mirrored codes and unknown values give 0.
        /// </summary>
        private float ConvertOrientation(int exifOrientation)
        {
            if (exifOrientation == 6)
            {
                return 90;
            }
            else if (exifOrientation == 3)
            {
                return 180;
            }
            else if (exifOrientation == 8)
            {
                return 270;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the tag straight from the bytes first. If that throws for any reason, it writes
        /// them to the exifTempName internal file, reads the tag there and deletes the file. A
        /// missing tag gives Normal, which ConvertOrientation maps to 0.
        /// </summary>
        private int GetExifOrientation(byte[] data)
        {
            int orientation;
            try
            {
                using (var stream = new MemoryStream(data))
                {
                    orientation = new ExifInterface(stream).GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
                }
            }
            catch (System.Exception)
            {
                var tempManager = Device.Instance.GetInternalFileManager(exifTempName);
                // The write is waited for, so ExifInterface reads the complete file.
                tempManager.WriteBytes(data).Wait();
                orientation = new ExifInterface(tempManager.AbsolutePath).GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
                tempManager.Delete();
            }
            return orientation;
        }

        private int GetExifOrientation(string fileName)
        {
            // A missing tag gives Normal, so ConvertOrientation returns 0.
            return new ExifInterface(fileName).GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
        }
    }
}
