/*
 * Shrinks bitmaps while decoding them. Each decode method first reads only the image bounds into a
 * BitmapFactory.Options, then passes those options to CalculateInSampleSize to pick a subsampling
 * factor. It then decodes again with that factor, so the full-size pixels are never loaded. The
 * three decode methods differ only in their source: a file path, an app resource or a file
 * descriptor.
 */
using Android.Graphics;
using Java.IO;

namespace Skeleton.Mobile.Framework.Device.Droid.Picture
{
    internal static class BitmapTools
    {
        /// <summary>
        /// Returns 1 unless both raw sides exceed the request. The raw size is halved before
        /// comparing, so the factor stops growing once half the image divided by it is no longer
        /// above the request on either side.
        /// </summary>
        public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            int height = options.OutHeight;
            int width = options.OutWidth;

            int inSampleSize = 1;

            if (height > reqHeight && width > reqWidth)
            {

                int heightRatio = height / 2;
                int widthRatio = width / 2;

                // The factor grows by x2 while below 4, by x1.5 while below 9, then by x1.25,
                // truncating each time. For 8000x6000 and 500x500 the halves are 3000x4000 and the
                // factor goes 1, 2, 4, 6. At 6, 3000/6 = 500 is no longer above 500, so 6 is
                // returned.
                while ((heightRatio / inSampleSize) > reqHeight && (widthRatio / inSampleSize) > reqWidth)
                {
                    if (inSampleSize < 4)
                    {
                        inSampleSize *= 2;
                    }
                    else if (inSampleSize < 9)
                    {
                        inSampleSize = (int)(inSampleSize * 1.5f);
                    }
                    else
                    {
                        inSampleSize = (int)(inSampleSize * 1.25f);
                    }
                }
            }

            return inSampleSize;
        }

        public static Bitmap DecodeSampledBitmapFromFile(string path, int reqWidth, int reqHeight)
        {
            // First decode with inJustDecodeBounds=true to check dimensions
            var options = new BitmapFactory.Options()
            {
                InJustDecodeBounds = true
            };
            // With InJustDecodeBounds set, this call only fills OutWidth and OutHeight; the bitmap
            // it returns is not used.
            BitmapFactory.DecodeFile(path, options);

            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFile(path, options);
        }

        public static Bitmap DecodeSampledBitmapFromResources(Android.Content.Res.Resources res, int resId, int reqWidth, int reqHeight)
        {
            // First decode with inJustDecodeBounds=true to check dimensions
            var options = new BitmapFactory.Options()
            {
                InJustDecodeBounds = true
            };
            BitmapFactory.DecodeResource(res, resId, options);

            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeResource(res, resId, options);
        }

        public static Bitmap DecodeSampledBitmapFromFile(FileDescriptor fileDescriptor, int reqWidth, int reqHeight)
        {
            // First decode with inJustDecodeBounds=true to check dimensions
            var options = new BitmapFactory.Options()
            {
                InJustDecodeBounds = true
            };
            BitmapFactory.DecodeFileDescriptor(fileDescriptor, new Rect(0,0,0,0), options);

            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFileDescriptor(fileDescriptor, new Rect(0, 0, 0, 0), options);
        }
    }
}
