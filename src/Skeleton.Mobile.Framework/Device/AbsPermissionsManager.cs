using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Device
{
    /// <summary>
    /// The platform's runtime permissions. Each call says whether the permission is granted;
    /// with request set, the user is asked for it when it is not granted yet.
    /// </summary>
    public abstract class AbsPermissionsManager
    {
        public abstract Task<bool> RequestCameraPermission(bool request);

        public abstract Task<bool> RequestWriteExternalStoragePermission(bool request);
    }
}
