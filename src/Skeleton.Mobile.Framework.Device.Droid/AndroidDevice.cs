/*
 * Builds the framework's Device for an Android activity: the files folder, the app's label and
 * version from the package manager, toast dialogs, the permission manager and a picture manager
 * bound to the activity. The permission manager turns Android's callback-based permission requests
 * into tasks. Each request stores a TaskCompletionSource under a fresh request code, and the
 * activity must pass its permission results to OnRequestPermissionsResult, which completes and
 * removes the matching entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Skeleton.Mobile.Framework.Device.Droid.Picture;
using Skeleton.Mobile.Framework.Device.Tools;

namespace Skeleton.Mobile.Framework.Device.Droid
{
    /// <summary>
    /// The Android side of Device: the app's files folder, name and version from the package, toasts,
    /// runtime permissions and the picture manager, all for the given activity.
    /// </summary>
    public static class AndroidDevice
    {
        public static Device Create(Activity activity)
        {
            var pictureManager = new PictureManager();
            // The picture manager gets the activity before it is used.
            pictureManager.RefreshContext(activity);
            // Flags 0 request the basic package info, which is enough for VersionName.
            var app = new CurrentAppManager(activity.ApplicationInfo.LoadLabel(activity.PackageManager), activity.PackageManager.GetPackageInfo(activity.PackageName, 0).VersionName);
            return new Device(activity.FilesDir.AbsolutePath, new AndroidDialogs(activity), app, new AndroidPermissionsManager(activity), pictureManager);
        }
    }

    public class AndroidDialogs : AbsDialogs
    {
        private readonly Context context;

        public AndroidDialogs(Context context)
        {
            this.context = context;
        }

        public override void ShowToast(string message, Length length)
        {
            // Any length other than Long gives a short toast.
            Toast.MakeText(context, message, length == Length.Long ? ToastLength.Long : ToastLength.Short).Show();
        }
    }

    /// <summary>
    /// Asks the user through the activity; the activity hands its OnRequestPermissionsResult to
    /// OnRequestPermissionsResult here.
    /// </summary>
    public class AndroidPermissionsManager : AbsPermissionsManager
    {
        private readonly Activity activity;
        /// <summary>
        /// Requests still waiting for an answer, keyed by the request code sent to Android.
        /// </summary>
        private readonly Dictionary<int, TaskCompletionSource<bool>> requests = new Dictionary<int, TaskCompletionSource<bool>>();
        /// <summary>
        /// Incremented before each use, so the first request code is 101.
        /// </summary>
        private int lastRequestCode = 100;

        public AndroidPermissionsManager(Activity activity)
        {
            this.activity = activity;
        }

        public override Task<bool> RequestCameraPermission(bool request)
        {
            return Request(Android.Manifest.Permission.Camera, request);
        }

        public override Task<bool> RequestWriteExternalStoragePermission(bool request)
        {
            return Request(Android.Manifest.Permission.WriteExternalStorage, request);
        }

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Unknown codes are ignored. Removing the entry means each request completes only
            // once.
            if (requests.Remove(requestCode, out var answer))
            {
                // True only when every result is Granted. An empty result array, which is what an
                // interrupted request delivers, gives false.
                answer.SetResult(grantResults.Length > 0 && grantResults.All(result => result == Permission.Granted));
            }
        }

        private Task<bool> Request(string permission, bool request)
        {
            bool granted = activity.CheckSelfPermission(permission) == Permission.Granted;
            // An already-granted permission returns true without asking. A missing one with
            // request set to false returns false, also without asking.
            if (granted || !request)
            {
                return Task.FromResult(granted);
            }
            var answer = new TaskCompletionSource<bool>();
            // Each request gets its own code, so two open requests do not overwrite each other's
            // pending task.
            requests[++lastRequestCode] = answer;
            activity.RequestPermissions(new[] { permission }, lastRequestCode);
            return answer.Task;
        }
    }
}
