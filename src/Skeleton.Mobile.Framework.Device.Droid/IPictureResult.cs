using Android.App;
using Android.Content;

namespace Skeleton.Mobile.Framework.Device.Droid
{
    public delegate void ActivityResultDelegate(int requestCode, Result resultCode, Intent data);

    /// <summary>
    /// Implemented by the app's activity: it raises ActivityResult from its OnActivityResult, which
    /// hands the camera's and the gallery's results to the picture manager.
    /// </summary>
    public interface IPictureResult
    {
        event ActivityResultDelegate ActivityResult;
    }
}
