using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using PhoneStandIn;
using Skeleton.Mobile.Framework.Device.Droid;
using Skeleton.Mobile.Framework.Device.Picture;
using SkiaSharp;
using Xunit;
using Device = Skeleton.Mobile.Framework.Device.Device;

namespace Droid.Tests
{
    /// <summary>
    /// Device.Droid's PictureManager on the stand-in phone, set up by its AndroidDevice for an activity
    /// that forwards its results as the app's MainActivity does.
    /// </summary>
    public class PictureManagerTests
    {
        /// <summary>
        /// A new GUID per test run keeps files from earlier runs out of the way. Save writes the
        /// test inputs here, and the phone's home lives beneath it.
        /// </summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "Droid.Tests", Guid.NewGuid().ToString());
        private static readonly AbsPictureManager pictures;

        static PictureManagerTests()
        {
            // Set before the device is created, so the phone's storage starts under the fresh
            // folder.
            Phone.Home = Path.Combine(folder, "phone");
            // ResultActivity is handed over as the IPictureResult. Its ActivityResult event
            // carries each OnActivityResult call on to the device built around it.
            Device.Instance = AndroidDevice.Create(new ResultActivity());
            pictures = Device.Instance.PictureManager;
        }

        [Fact]
        public void ResizePictureFitsALargeRotatedPhotoAndTurnsItUpright()
        {
            // Stored 3000x2000 with the red corner top left; EXIF 6 says: turn it 90° clockwise.
            byte[] photo = Jpeg(3000, 2000, exifOrientation: 6);

            // A stored 3000x2000 picture becomes an upright 2000x3000. Fitting it into 1000x1000
            // scales it by 1000/3000, giving 1000 high and about 667 wide, hence the 660-670 range
            // that allows for rounding.
            using var resized = SKBitmap.Decode(pictures.ResizePicture(photo, 1000, 1000, AbsPictureManager.ScalingLogic.Fit));

            Assert.Equal(1000, resized.Height);
            Assert.InRange(resized.Width, 660, 670);
            Assert.True(IsRed(resized.GetPixel(resized.Width - 20, 20)), "the stored top left corner is now top right");
            Assert.False(IsRed(resized.GetPixel(20, 20)));
        }

        [Fact]
        public void ResizePictureCropsARotatedPhotoToTheTargetsAspect()
        {
            // Upright 200x400 with the red corner top right; the square crop keeps its middle.
            using var cropped = SKBitmap.Decode(pictures.ResizePicture(Jpeg(400, 200, exifOrientation: 6), 100, 100, AbsPictureManager.ScalingLogic.Crop));

            // A stored 400x200 picture becomes an upright 200x400 with a 50x100 red block top
            // right. A centred square crop keeps rows 100-300, below the red, and scales 200 to
            // 100, so pixel (95, 5) is blue.
            Assert.Equal((100, 100), (cropped.Width, cropped.Height));
            Assert.False(IsRed(cropped.GetPixel(95, 5)));
        }

        [Fact]
        public void AFittingPictureFileAndAPngWithoutTransparencyComeBackAsImages()
        {
            // Given a file path, a 30x20 picture that already fits inside 1000x1000 keeps its
            // size.
            using var fitting = SKBitmap.Decode(pictures.ResizePicture(Save("small.jpg", Jpeg(30, 20, exifOrientation: 1)), 1000, 1000));
            Assert.Equal((30, 20), (fitting.Width, fitting.Height));

            using var transparent = new SKBitmap(10, 10);
            transparent.Erase(SKColors.Transparent);
            // A fully transparent PNG goes through RemoveTransparency. Reading the result back
            // with SKCodec shows the alpha type it was encoded with.
            using var codec = SKCodec.Create(new MemoryStream(pictures.RemoveTransparency(transparent.Encode(SKEncodedImageFormat.Png, 100).ToArray())));
            Assert.Equal(SKAlphaType.Opaque, codec.Info.AlphaType);
        }

        [Fact]
        public async Task CameraPickReturnsTheTakenPicture()
        {
            string shot = Save("shot.jpg", Jpeg(40, 30, exifOrientation: 1));

            // The pick is started before the phone answers, so the request is pending when Do
            // delivers the file.
            var taking = pictures.GetPictureFromCamera();
            Phone.Current.Do(shot);
            var picture = await taking;

            using var taken = SKBitmap.Decode(picture.Content);
            Assert.Equal((40, 30), (taken.Width, taken.Height));
            // The red quarter of a 40x30 image covers 10x7 pixels, so a red pixel at (2, 2) shows
            // the picture was not turned.
            Assert.True(IsRed(taken.GetPixel(2, 2)));
            // The taken picture is kept under the external Pictures folder in a directory named
            // after the app, and Content holds that file's bytes.
            Assert.StartsWith(Path.Combine(Phone.ExternalStorage, "Pictures", Device.Instance.CurrentAppManager.Name), picture.FilePath);
            Assert.Equal(File.ReadAllBytes(picture.FilePath), picture.Content);
        }

        [Fact]
        public async Task GalleryPickReturnsThePickedFilesBytes()
        {
            string chosen = Save("chosen.jpg", Jpeg(50, 20, exifOrientation: 1));

            var picking = pictures.GetPictureFromGallery();
            Phone.Current.Do(chosen);
            var picture = await picking;

            // A gallery pick hands back the picked file itself: the same path, file name and
            // bytes.
            Assert.Equal(chosen, picture.FilePath);
            Assert.Equal("chosen.jpg", picture.Name);
            Assert.Equal(File.ReadAllBytes(chosen), picture.Content);
        }

        [Fact]
        public async Task CancelledPicksReturnNull()
        {
            var taking = pictures.GetPictureFromCamera();
            // An empty answer and "back" each end a pick without a picture, and both picks resolve
            // to null.
            Phone.Current.Do("");
            Assert.Null(await taking);

            var picking = pictures.GetPictureFromGallery();
            Phone.Current.Do("back");
            Assert.Null(await picking);
        }

        /// <summary>
        /// JPEG compression shifts colours, so red is tested by thresholds rather than exact
        /// equality. The blue background has a red channel near 0 and a blue channel near 255.
        /// </summary>
        private static bool IsRed(SKColor color) => color.Red > 200 && color.Blue < 60;

        private static string Save(string name, byte[] data)
        {
            // CreateDirectory does nothing when the folder already exists, so every call may
            // safely request it.
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// A blue JPEG with a red top left quarter; orientation other than 1 is written as an EXIF
        /// segment (one IFD entry: Orientation, SHORT).
        /// </summary>
        private static byte[] Jpeg(int width, int height, int exifOrientation)
        {
            using var bitmap = new SKBitmap(width, height);
            using (var canvas = new SKCanvas(bitmap))
            using (var red = new SKPaint { Color = SKColors.Red })
            {
                canvas.Clear(SKColors.Blue);
                // Integer division sets the red block's size: a 30x20 picture gets a 7x5 block at
                // the origin.
                canvas.DrawRect(0, 0, width / 4, height / 4, red);
            }
            byte[] jpeg = bitmap.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            // Orientation 1 needs no EXIF segment, so the plain encoding is returned.
            if (exifOrientation == 1)
            {
                return jpeg;
            }
            byte[] exif = "Exif\0\0II*\0\b\0\0\0\u0001\0\u0012\u0001\u0003\0\u0001\0\0\0"u8.ToArray().Concat(new byte[] { (byte)exifOrientation, 0, 0, 0, 0, 0, 0, 0 }).ToArray();
            // A JPEG segment length counts its own two bytes, hence exif.Length + 2. Only the low
            // byte is written, so the EXIF data must stay under 254 bytes.
            byte[] segment = new byte[] { 0xFF, 0xE1, 0, (byte)(exif.Length + 2) }.Concat(exif).ToArray();
            // The APP1 segment goes right after the two-byte start-of-image marker, ahead of
            // everything the encoder wrote.
            return jpeg.Take(2).Concat(segment).Concat(jpeg.Skip(2)).ToArray();
        }

        /// <summary>
        /// Forwards its activity results as the app's MainActivity does.
        /// </summary>
        private sealed class ResultActivity : Activity, IPictureResult
        {
            public event ActivityResultDelegate ActivityResult;

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                // With no subscriber, the null-conditional call drops the result.
                ActivityResult?.Invoke(requestCode, resultCode, data);
            }
        }
    }
}
