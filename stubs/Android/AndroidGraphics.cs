// Stand-in for Android: the Android.Graphics and Android.Media members that Device.Droid calls, with the image work handed
// to SkiaSharp (decoding goes through SKCodec so that bad data gives null, as BitmapFactory does).
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;
    }

    /// <summary>Degrees turn clockwise on screen; post means op x M, pre means M x op.</summary>
    public class Matrix : Java.Lang.Object
    {
        internal SKMatrix Value = SKMatrix.Identity;

        public bool PostRotate(float degrees)
        {
            Value = SKMatrix.Concat(SKMatrix.CreateRotationDegrees(degrees), Value);
            return true;
        }

        public bool PreRotate(float degrees)
        {
            Value = SKMatrix.Concat(Value, SKMatrix.CreateRotationDegrees(degrees));
            return true;
        }

        public bool PostScale(float sx, float sy)
        {
            Value = SKMatrix.Concat(SKMatrix.CreateScale(sx, sy), Value);
            return true;
        }
    }

    /// <summary>An ARGB_8888 bitmap: its pixels are R, G, B, A bytes.</summary>
    public class Bitmap : Java.Lang.Object
    {
        internal readonly SKBitmap Pixels;

        internal Bitmap(SKBitmap pixels)
        {
            Pixels = pixels;
            HasAlpha = pixels.AlphaType != SKAlphaType.Opaque;
        }

        public int Width => Pixels.Width;

        public int Height => Pixels.Height;

        /// <summary>Only marks the bitmap; the pixels stay as they are, and it is encoded opaque when false.</summary>
        public bool HasAlpha { get; set; }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (var pixmap = new SKPixmap(HasAlpha ? Pixels.Info : Pixels.Info.WithAlphaType(SKAlphaType.Opaque), Pixels.GetPixels(), Pixels.RowBytes))
            {
                return pixmap.Encode(stream, format.Format, quality);
            }
        }

        public void Recycle() => Pixels.Dispose();

        /// <summary>
        /// This overload and the one with a matrix always return a new copy. Android's createBitmap
        /// returns the source itself when the source is immutable (as a decoded bitmap is), the
        /// part covers all of it and the matrix is identity. On Android, recycling such a result
        /// also recycles the source, which does not happen here.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap src) => new Bitmap(src.Pixels.Copy());

        /// <summary>The part x, y, width, height transformed by m, moved back to the origin.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var bounds = m.Value.MapRect(new SKRect(0, 0, width, height));
            var result = new SKBitmap(new SKImageInfo((int)Math.Round(bounds.Width), (int)Math.Round(bounds.Height), SKColorType.Rgba8888, source.Pixels.AlphaType));
            using (var canvas = new SKCanvas(result))
            using (var image = SKImage.FromBitmap(source.Pixels))
            {
                canvas.Translate(-bounds.Left, -bounds.Top);
                canvas.Concat(m.Value);
                var sampling = filter ? new SKSamplingOptions(SKFilterMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest);
                canvas.DrawImage(image, new SKRect(x, y, x + width, y + height), new SKRect(0, 0, width, height), sampling);
            }
            return new Bitmap(result);
        }

        public class CompressFormat : Java.Lang.Object
        {
            internal readonly SKEncodedImageFormat Format;

            private CompressFormat(SKEncodedImageFormat format)
            {
                Format = format;
            }

            public static CompressFormat Jpeg { get; } = new CompressFormat(SKEncodedImageFormat.Jpeg);

            public static CompressFormat Png { get; } = new CompressFormat(SKEncodedImageFormat.Png);
        }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public int OutWidth { get; set; }

            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!File.Exists(pathName))
            {
                return null;
            }
            using (var codec = SKCodec.Create(pathName))
            {
                return Decode(codec, opts);
            }
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            using (var codec = SKCodec.Create(new MemoryStream(data, offset, length)))
            {
                return Decode(codec, null);
            }
        }

        /// <summary>The stand-in phone holds no app resources.</summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id, Options opts)
        {
            throw new NotSupportedException("The stand-in phone has no app resources to decode.");
        }

        /// <summary>The stand-in phone hands out no file descriptors.</summary>
        public static Bitmap DecodeFileDescriptor(Java.IO.FileDescriptor fd, Rect outPadding, Options opts)
        {
            throw new NotSupportedException("The stand-in phone has no file descriptors to decode.");
        }

        /// <summary>Null for data that is no image; EXIF orientation is not applied. A sample size below 2 means
        /// full size, others are rounded down to a power of two.</summary>
        private static Bitmap Decode(SKCodec codec, Options opts)
        {
            if (codec == null)
            {
                return null;
            }
            var info = codec.Info;
            if (opts != null && opts.InJustDecodeBounds)
            {
                opts.OutWidth = info.Width;
                opts.OutHeight = info.Height;
                return null;
            }
            var pixels = new SKBitmap(info.WithColorType(SKColorType.Rgba8888).WithAlphaType(info.AlphaType == SKAlphaType.Opaque ? SKAlphaType.Opaque : SKAlphaType.Premul));
            var decoded = codec.GetPixels(pixels.Info, pixels.GetPixels());
            if (decoded != SKCodecResult.Success && decoded != SKCodecResult.IncompleteInput)
            {
                return null;
            }
            int sample = 1;
            while (opts != null && sample * 2 <= opts.InSampleSize)
            {
                sample *= 2;
            }
            if (sample > 1)
            {
                pixels = pixels.Resize(new SKImageInfo(Math.Max(1, info.Width / sample), Math.Max(1, info.Height / sample), SKColorType.Rgba8888, pixels.AlphaType), new SKSamplingOptions(SKFilterMode.Linear));
            }
            if (opts != null)
            {
                opts.OutWidth = pixels.Width;
                opts.OutHeight = pixels.Height;
            }
            return new Bitmap(pixels);
        }
    }
}

namespace Android.Media
{
    public enum Orientation
    {
        Normal = 1,
    }

    /// <summary>Reads the EXIF orientation (the only tag Device.Droid asks for).</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        private readonly int orientation;

        public ExifInterface(string filename)
            : this(File.OpenRead(filename), true)
        {
        }

        public ExifInterface(Stream inputStream)
            : this(inputStream, false)
        {
        }

        private ExifInterface(Stream stream, bool own)
        {
            var data = SKData.Create(stream);
            if (own)
            {
                stream.Dispose();
            }
            using (var codec = data == null ? null : SKCodec.Create(data))
            {
                // For an image with no orientation tag, SkiaSharp reports its default origin,
                // top-left (1). So GetAttributeInt gives 1 here, where Android's ExifInterface
                // gives the caller's default value when the tag is absent. Only data that is no
                // image gives 0 and so the default.
                orientation = codec == null ? 0 : (int)codec.EncodedOrigin;
            }
        }

        public int GetAttributeInt(string tag, int defaultValue)
        {
            return tag == TagOrientation && orientation != 0 ? orientation : defaultValue;
        }
    }
}
