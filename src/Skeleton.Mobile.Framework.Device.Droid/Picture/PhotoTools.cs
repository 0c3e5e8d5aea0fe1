/*
 * Straightens and rescales photos. RotateImageCorrectly takes an orientation from the content
 * resolver or, failing that, from EXIF, and rewrites the file upright as JPEG. The scaling helpers
 * share one geometry: CalculateSampleSize picks a decode-time reduction, CalculateSrcRect the part
 * of the source to keep and CalculateDstRect the output size. CreateScaledBitmap combines both
 * rectangles and an optional rotation into one matrix.
 */
using System;
using System.IO;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Java.IO;

using Skeleton.Mobile.Framework.Device.Picture;

namespace Skeleton.Mobile.Framework.Device.Droid.Picture
{
    internal class PhotoTools
    {
        /// <summary>
        /// Overwrites the file in place with a JPEG at quality 80, even when the rotation found is
        /// 0.
        /// </summary>
        public static void RotateImageCorrectly(Java.IO.File file, ContentResolver cr)
        {
            var uri = Android.Net.Uri.FromFile(file);
            float rotate = 0;
            string[] orientationColumn = {"orientation"};
            // A non-null cursor alone decides the angle: the first row's orientation, or 0 when
            // there are no rows. EXIF is read only when the query returns null.
            ICursor cursor = cr.Query(uri, orientationColumn, null, null, null);
            if (cursor != null)
            {
                if (cursor.MoveToFirst())
                {
                    rotate = cursor.GetInt(0);
                }
                cursor.Close();
            }
            else
            {
                var rotationValue = new ExifInterface(uri.Path).GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
                // EXIF codes 6, 3 and 8 are the plain quarter, half and three-quarter turns; every
                // other value, mirrored codes included, leaves the image unrotated.
                if (rotationValue == 6)
                {
                    rotate = 90;
                }
                else if (rotationValue == 3)
                {
                    rotate = 180;
                }
                else if (rotationValue == 8)
                {
                    rotate = 270;
                }
            }
            var matrix = new Matrix();
            matrix.PostRotate(rotate);
            // The image is decoded at full resolution with no sampling, so large photos cost their
            // full memory here until the bitmaps are recycled below.
            var bmp = Bitmap.CreateBitmap(BitmapFactory.DecodeFile(file.AbsolutePath));
            var bmpRotated = Bitmap.CreateBitmap(bmp, 0, 0, bmp.Width, bmp.Height, matrix, true);
            // FileMode.Create truncates the original, so afterwards the file holds only the
            // re-encoded image.
            var stream = new FileStream(file.AbsolutePath, System.IO.FileMode.Create);
            bmpRotated.Compress(Bitmap.CompressFormat.Jpeg, 80, stream);
            stream.Close();
            bmp.Recycle();
            bmpRotated.Recycle();
        }

        /// <summary>
        /// Decodes in two passes: the first fills only OutWidth and OutHeight, and the second
        /// decodes with the factor CalculateSampleSize derives from them and the target.
        /// </summary>
        public static Bitmap DecodeFile(string pathName, int dstWidth, int dstHeight, AbsPictureManager.ScalingLogic scalingLogic)
        {
            var options = new BitmapFactory.Options();

            // Decode image size
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(pathName, options);

            // Decode with inSampleSize
            options.InJustDecodeBounds = false;
            options.InSampleSize = CalculateSampleSize(options.OutWidth, options.OutHeight, dstWidth, dstHeight, scalingLogic);
            return BitmapFactory.DecodeFile(pathName, options);
        }

        public static Bitmap CreateScaledBitmap(Bitmap unscaledBitmap, int dstWidth, int dstHeight, AbsPictureManager.ScalingLogic scalingLogic, float rotation = 0f)
        {
            // For a quarter-turn the stored width and height are swapped, so both rectangles are
            // worked out for the upright result.
            int srcWidth = rotation == 90 || rotation == 270 ? unscaledBitmap.Height : unscaledBitmap.Width;
            int srcHeight = rotation == 90 || rotation == 270 ? unscaledBitmap.Width : unscaledBitmap.Height;

            Rect srcRect = CalculateSrcRect(srcWidth, srcHeight, dstWidth, dstHeight, scalingLogic);
            Rect dstRect = CalculateDstRect(srcWidth, srcHeight, dstWidth, dstHeight, scalingLogic);

            var matrix = new Matrix();
            matrix.PreRotate(rotation);
            // The rotation is applied first and the scale after it, so the dst/src ratio is
            // measured in the upright frame. With Fit, a 4000x3000 source and an 800x800 target,
            // srcRect is the whole image and dstRect is 800x600, so both scale factors are 0.2.
            matrix.PostScale((float)dstRect.Width() / (float)srcRect.Width(), (float)dstRect.Height() / (float)srcRect.Height());

            // srcRect is centered in the upright image, so for a quarter-turn its axes swap back
            // to the stored bitmap.
            bool quarterTurn = rotation == 90 || rotation == 270;
            return Bitmap.CreateBitmap(unscaledBitmap, quarterTurn ? srcRect.Top : srcRect.Left, quarterTurn ? srcRect.Left : srcRect.Top,
                quarterTurn ? srcRect.Height() : srcRect.Width(), quarterTurn ? srcRect.Width() : srcRect.Height(), matrix, true);
        }

        /// <summary>
        /// Returns the integer ratio along one side: Fit uses the width when the source is
        /// relatively wider and the height otherwise, while Crop does the opposite. For 4000x3000
        /// into 800x800, Fit gives 4000/800 = 5 and Crop gives 3000/800 = 3. A source smaller than
        /// the target gives 0, and both target sizes must be non-zero, as integer division by zero
        /// throws.
        /// </summary>
        public static int CalculateSampleSize(int srcWidth, int srcHeight, int dstWidth, int dstHeight, AbsPictureManager.ScalingLogic scalingLogic)
        {
            var srcAspect = 0.0f;
            var dstAspect = 0.0f;

            if (scalingLogic == AbsPictureManager.ScalingLogic.Fit)
            {
                srcAspect = (float)srcWidth / (float)srcHeight;
                dstAspect = (float)dstWidth / (float)dstHeight;

                if (srcAspect > dstAspect)
                {
                    return srcWidth / dstWidth;
                }
                else
                {
                    return srcHeight / dstHeight;
                }
            }
            else
            {
                srcAspect = (float)srcWidth / (float)srcHeight;
                dstAspect = (float)dstWidth / (float)dstHeight;

                if (srcAspect > dstAspect)
                {
                    return srcHeight / dstHeight;
                }
                else
                {
                    return srcWidth / dstWidth;
                }
            }
        }

        /// <summary>
        /// Only Crop trims, keeping the largest centred region with the target aspect. For
        /// 4000x3000 into 800x800 the source aspect 1.333 exceeds 1, so the width becomes 3000 and
        /// the left edge (4000-3000)/2 = 500, giving (500, 0, 3500, 3000). Any other mode keeps the
        /// whole source.
        /// </summary>
        public static Rect CalculateSrcRect(int srcWidth, int srcHeight, int dstWidth, int dstHeight, AbsPictureManager.ScalingLogic scalingLogic)
        {
            if (scalingLogic == AbsPictureManager.ScalingLogic.Crop)
            {
                var srcAspect = (float)srcWidth / (float)srcHeight;
                var dstAspect = (float)dstWidth / (float)dstHeight;

                if (srcAspect > dstAspect)
                {
                    var srcRectWidth = (int)(srcHeight * dstAspect);
                    var srcRectLeft = (srcWidth - srcRectWidth) / 2;
                    return new Rect(srcRectLeft, 0, srcRectLeft + srcRectWidth, srcHeight);
                }
                else
                {
                    var srcRectHeight = (int)(srcWidth / dstAspect);
                    var scrRectTop = (srcHeight - srcRectHeight) / 2;
                    return new Rect(0, scrRectTop, srcWidth, scrRectTop + srcRectHeight);
                }
            }
            else
            {
                return new Rect(0, 0, srcWidth, srcHeight);
            }
        }

        /// <summary>
        /// Only Fit keeps the source aspect, fixing the side that limits it: 4000x3000 into 800x800
        /// yields 800 by (int)(800/1.333) = 600. Every other mode fills the target exactly and
        /// relies on the cropped srcRect having the target aspect.
        /// </summary>
        public static Rect CalculateDstRect(int srcWidth, int srcHeight, int dstWidth, int dstHeight, AbsPictureManager.ScalingLogic scalingLogic)
        {
            if (scalingLogic == AbsPictureManager.ScalingLogic.Fit)
            {
                var srcAspect = (float)srcWidth / (float)srcHeight;
                var dstAspect = (float)dstWidth / (float)dstHeight;

                if (srcAspect > dstAspect)
                {
                    return new Rect(0, 0, dstWidth, (int)(dstWidth / srcAspect));
                }
                else
                {
                    return new Rect(0, 0, (int)(dstHeight * srcAspect), dstHeight);
                }
            }
            else
            {
                return new Rect(0, 0, dstWidth, dstHeight);
            }
        }
    }
}
