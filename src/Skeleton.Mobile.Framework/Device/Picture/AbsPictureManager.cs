/*
 * Declares the picture operations that each platform implements and hands to Device. The camera
 * and gallery each have two calls: one gives only a file name, the other a PictureData. Resizing
 * takes either the picture's bytes or a file path.
 */
using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Device.Picture
{
    /// <summary>
    /// The platform's camera, gallery and picture processing. The pickers give null when the
    /// user cancels.
    /// </summary>
    public abstract class AbsPictureManager
    {
        public enum ScalingLogic
        {
            Fit,
            Crop
        }

        public enum PictureFormat
        {
            Jpeg,
            Png
        }

        /// <summary>
        /// photoDirectory defaults to null, which leaves the folder choice to the implementation.
        /// </summary>
        public abstract Task<string> GetFilenameFromCamera(string photoDirectory = null);

        public abstract Task<PictureData> GetPictureFromCamera(string photoDirectory = null);

        public abstract Task<string> GetFilenameFromGallery();

        public abstract Task<PictureData> GetPictureFromGallery();

        public abstract Task<bool> SavePictureToGallery(string name, string folder, byte[] data, bool sendBroadcast);

        /// <summary>
        /// Unless told otherwise, resizing uses Fit scaling, compression quality 80 and JPEG
        /// output; the path overload below has the same defaults.
        /// </summary>
        public abstract byte[] ResizePicture(byte[] data, int width, int height, ScalingLogic scalingLogic = ScalingLogic.Fit, int compressionQuality = 80, PictureFormat pictureFormat = PictureFormat.Jpeg);

        public abstract byte[] ResizePicture(string path, int width, int height, ScalingLogic scalingLogic = ScalingLogic.Fit, int compressionQuality = 80, PictureFormat pictureFormat = PictureFormat.Jpeg);

        public abstract byte[] RemoveTransparency(byte[] data);
    }
}
