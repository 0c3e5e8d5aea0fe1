using System.IO;
using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Device.Files
{
    /// <summary>
    /// A file in the app's private files folder.
    /// </summary>
    public abstract class AbsInternalFileManager
    {
        public abstract string AbsolutePath { get; }

        /// <summary>
        /// Replaces the file's content; the file is complete when the call returns.
        /// </summary>
        public abstract Task WriteBytes(byte[] data);

        public abstract void Delete();
    }

    internal class InternalFileManager : AbsInternalFileManager
    {
        public InternalFileManager(string absolutePath)
        {
            AbsolutePath = absolutePath;
        }

        public override string AbsolutePath { get; }

        public override Task WriteBytes(byte[] data)
        {
            File.WriteAllBytes(AbsolutePath, data);
            return Task.CompletedTask;
        }

        public override void Delete()
        {
            File.Delete(AbsolutePath);
        }
    }
}
