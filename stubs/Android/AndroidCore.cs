// Stand-in for Android: the Android.OS, Net, Database, Content, App, Provider, Support.V4.Content, Webkit, Widget
// and Manifest members that Device.Droid and TaskRequestMobile.Droid call. What the phone itself does behind them (its folders, its camera,
// gallery, file picker, viewer and media store) is in Phone.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using PhoneStandIn;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        P = 28,
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The stand-in phone runs Android 9.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public static class Environment
    {
        public const string DirectoryPictures = "Pictures";
        public const string DirectoryDownloads = "Download";

        /// <summary>A folder under the phone's external storage; it is not created.</summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return new Java.IO.File(Path.Combine(Phone.ExternalStorage, type));
        }
    }

    public interface IParcelable
    {
    }

    public class Bundle : Java.Lang.Object
    {
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly string text;

        private Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        public string Scheme => System.Uri.TryCreate(text, UriKind.Absolute, out var uri) ? uri.Scheme : null;

        public string Authority => System.Uri.TryCreate(text, UriKind.Absolute, out var uri) ? uri.Authority : null;

        /// <summary>The decoded path; for a file:// Uri the file's path.</summary>
        public string Path => System.Uri.TryCreate(text, UriKind.Absolute, out var uri) ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text;

        public override string ToString() => text;
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int GetColumnIndexOrThrow(string columnName);

        bool MoveToFirst();

        string GetString(int columnIndex);

        int GetInt(int columnIndex);

        void Close();
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public PackageManager PackageManager { get; } = new PackageManager();

        public string PackageName => Phone.Current.App.PackageName;

        public ApplicationInfo ApplicationInfo { get; } = new ApplicationInfo();

        /// <summary>The app's private files folder.</summary>
        public Java.IO.File FilesDir => new Java.IO.File(Phone.FilesDir);

        public void SendBroadcast(Intent intent)
        {
            Phone.Current.Broadcast(intent);
        }

        public void StartActivity(Intent intent)
        {
            Phone.Current.StartActivity(this as Android.App.Activity, intent, -1);
        }

        /// <summary>The stand-in phone has granted the app every permission.</summary>
        public Permission CheckSelfPermission(string permission) => Permission.Granted;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";

        internal readonly Dictionary<string, object> Extras = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
            : this(action)
        {
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; private set; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public Intent PutExtra(string name, Android.OS.IParcelable value)
        {
            Extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => Extras.TryGetValue(name, out var value) ? value as string : null;

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        /// <summary>As on Android, setting the type clears the data.</summary>
        public Intent SetType(string type)
        {
            Data = null;
            Type = type;
            return this;
        }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        /// <summary>Not null when one of the phone's apps handles the intent.</summary>
        public ComponentName ResolveActivity(PackageManager pm)
        {
            var app = Phone.Current.AppFor(this);
            // Unlike Android, which gives the component name of the activity that would handle the
            // intent, this returns an empty ComponentName; here only whether the result is null
            // carries meaning.
            return app == null ? null : new ComponentName();
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
    }

    public class ComponentName : Java.Lang.Object
    {
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message)
            : base(message)
        {
        }
    }

    /// <summary>The phone's content providers: its media store, the app's FileProvider and plain files.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>
        /// The selection, its arguments and the sort order are ignored here. Android's
        /// ContentResolver passes them to the provider, which filters and orders the rows.
        /// </summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            return Phone.Current.Query(uri, projection);
        }

        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            return File.OpenRead(Phone.Current.FilePathOf(uri) ?? throw new FileNotFoundException("No content provider for " + uri));
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Granted = 0,
        Denied = -1,
    }

    public enum PackageInfoFlags
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName;
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string LoadLabel(PackageManager pm) => Phone.Current.App.Label;
    }

    public class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // The package name and flags are ignored, so any name gives the app's own version.
            // Android throws PackageManager.NameNotFoundException for a package that is not
            // installed.
            return new PackageInfo { VersionName = Phone.Current.App.VersionName };
        }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
    }
}

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    /// <summary>On a phone the build writes it into the manifest; the stand-in phone reads MainLauncher from it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public bool MainLauncher { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>The intent that started the activity.</summary>
        public Intent Intent { get; set; }

        /// <summary>
        /// These lifecycle bases do nothing here. On Android, the Activity throws
        /// SuperNotCalledException when an override of OnCreate, OnStart or OnStop skips the base
        /// call, so an override that leaves it out still works here but fails on a phone.
        /// </summary>
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            Phone.Current.StartActivity(this, intent, requestCode);
        }

        /// <summary>The stand-in phone grants what is asked and answers later, as a phone does.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            Phone.Current.Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()));
        }

        internal void Create(Android.OS.Bundle bundle) => OnCreate(bundle);

        internal void Start() => OnStart();

        internal void Stop() => OnStop();

        internal void Deliver(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse(Phone.MediaStoreImages);
            }
        }

        public static class MediaColumns
        {
            public const string Data = "_data";
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class FileProvider
    {
        /// <summary>content://authority/root/path, as a FileProvider whose paths include the whole file system.</summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse("content://" + authority + "/root" + new System.Uri(file.AbsolutePath).AbsolutePath);
        }
    }
}

namespace Android.Webkit
{
    /// <summary>MIME types from the MimeTypes package's table (compiled from mime-db).</summary>
    public class MimeTypeMap : Java.Lang.Object
    {
        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        public string GetMimeTypeFromExtension(string extension)
        {
            return MimeTypes.TryGetMimeType("file." + extension?.ToLowerInvariant(), out var mime) ? mime : null;
        }

        public bool HasMimeType(string mimeType) => mimeType != null && MimeTypes.GetMimeTypeExtensions(mimeType).Any();
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        private readonly string text;

        private Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The context and the duration are ignored. Show prints the text at once instead of
        /// showing it for a short or long time.
        /// </summary>
        public static Toast MakeText(Android.Content.Context context, string text, ToastLength duration) => new Toast(text);

        /// <summary>The phone prints the toast.</summary>
        public void Show()
        {
            Phone.Current.Print("[toast] " + text);
        }
    }
}
