// Stand-in for the Plugin.FilePicker package (not served): CrossFilePicker.Current.PickFile() goes through the
// stand-in phone's file picker, as the plugin's Android side does through its own picker activity.
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using PhoneStandIn;

namespace Plugin.FilePicker.Abstractions
{
    public interface IFilePicker
    {
        /// <summary>The picked file, or null when the user cancels.</summary>
        Task<FileData> PickFile(string[] allowedTypes = null);
    }

    public class FileData
    {
        public FileData(string filePath, byte[] dataArray)
        {
            FilePath = filePath;
            DataArray = dataArray;
        }

        public string FilePath { get; }

        public byte[] DataArray { get; }
    }
}

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        public static Abstractions.IFilePicker Current { get; } = new FilePickerImplementation();

        private sealed class FilePickerImplementation : Abstractions.IFilePicker
        {
            public Task<Abstractions.FileData> PickFile(string[] allowedTypes = null)
            {
                var picker = new PickerActivity();
                // allowedTypes is ignored and every file type is offered, whereas the plugin
                // passes the given types to Android's picker as a MIME type filter.
                picker.StartActivityForResult(new Intent(Intent.ActionGetContent).SetType("*/*"), 0);
                return picker.Picked.Task;
            }
        }

        private sealed class PickerActivity : Activity
        {
            public readonly TaskCompletionSource<Abstractions.FileData> Picked = new TaskCompletionSource<Abstractions.FileData>();

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                string path = resultCode == Result.Ok ? data.Data.Path : null;
                Picked.SetResult(path == null ? null : new Abstractions.FileData(path, File.ReadAllBytes(path)));
            }
        }
    }
}
