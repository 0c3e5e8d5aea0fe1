using Skeleton.Mobile.Framework.Device.Files;
using Skeleton.Mobile.Framework.Device.Picture;

namespace Skeleton.Mobile.Framework.Device
{
    /// <summary>
    /// The phone's services for the app. The platform sets Instance up at start, giving it the
    /// app's files folder and its own dialogs (toasts), app info, permissions and pictures;
    /// settings, localisation, hashing and internal files work the same on every platform.
    /// </summary>
    public class Device
    {
        public static Device Instance { get; set; }

        public Device(string filesFolder, AbsDialogs dialogs, CurrentAppManager currentAppManager, AbsPermissionsManager permissionsManager, AbsPictureManager pictureManager)
        {
            FilesFolder = filesFolder;
            Dialogs = dialogs;
            CurrentAppManager = currentAppManager;
            PermissionsManager = permissionsManager;
            PictureManager = pictureManager;
            Settings = new Settings(System.IO.Path.Combine(filesFolder, "Settings.json"));
        }

        /// <summary>
        /// The app's private files folder: settings, the log and internal files live there.
        /// </summary>
        public string FilesFolder { get; }

        public AbsDialogs Dialogs { get; }

        public Settings Settings { get; }

        public LanguageManager LanguageManager { get; } = new LanguageManager();

        public CurrentAppManager CurrentAppManager { get; }

        public Authentication Authentication { get; } = new Authentication();

        public AbsPermissionsManager PermissionsManager { get; }

        public AbsPictureManager PictureManager { get; }

        public AbsInternalFileManager GetInternalFileManager(string fileName)
        {
            return new InternalFileManager(System.IO.Path.Combine(FilesFolder, fileName));
        }
    }
}
