using Android.Content;
using Skeleton.Mobile.Framework.Device.Picture;

namespace Skeleton.Mobile.Framework.Device.Droid.Picture
{
    /// <summary>
    /// The Android picture manager: it picks through activities, so it must be given the current
    /// Activity (which must also be an IPictureResult) before any picking.
    /// </summary>
    public abstract class AndroidPictureManager : AbsPictureManager
    {
        public abstract void RefreshContext(Context context);
    }
}
