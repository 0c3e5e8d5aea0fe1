// Stand-in for Android: the Java.Lang, Java.IO, Java.Text and Java.Util members that Device.Droid and TaskRequestMobile.Droid call,
// and Android.Runtime's ResourceIdManager, done with System.IO on the stand-in phone's folders.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Java.Lang
{
    public class Object
    {
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        private readonly string path;

        public File(string pathname)
        {
            // Java drops a trailing separator and doubled separators.
            path = pathname.Length > 1 ? pathname.Replace("//", "/").TrimEnd('/') : pathname;
        }

        public File(File parent, string child)
            : this(parent.path + Separator + child)
        {
        }

        public static string Separator => "/";

        public string AbsolutePath => System.IO.Path.GetFullPath(path);

        public bool Exists() => System.IO.File.Exists(path) || Directory.Exists(path);

        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            Directory.CreateDirectory(path);
            return true;
        }

        /// <summary>Creates an empty file prefix + random number + suffix in the directory.</summary>
        public static File CreateTempFile(string prefix, string suffix, File directory)
        {
            while (true)
            {
                var file = new File(directory, prefix + Random.Shared.NextInt64(long.MaxValue) + suffix);
                try
                {
                    new FileStream(file.path, FileMode.CreateNew).Dispose();
                    return file;
                }
                catch (IOException) when (System.IO.File.Exists(file.path))
                {
                }
            }
        }

        public bool SetReadable(bool readable, bool ownerOnly)
        {
            if (OperatingSystem.IsWindows())
            {
                return false;
            }
            var read = ownerOnly ? UnixFileMode.UserRead : UnixFileMode.UserRead | UnixFileMode.GroupRead | UnixFileMode.OtherRead;
            var mode = System.IO.File.GetUnixFileMode(path);
            System.IO.File.SetUnixFileMode(path, readable ? mode | read : mode & ~read);
            return true;
        }

        public override string ToString() => path;
    }

    public class FileDescriptor : Java.Lang.Object
    {
    }

    public abstract class OutputStream : Java.Lang.Object
    {
        public abstract Task WriteAsync(byte[] b);

        public abstract void Close();
    }

    public class FileOutputStream : OutputStream
    {
        private readonly FileStream stream;

        public FileOutputStream(File file)
        {
            stream = new FileStream(file.AbsolutePath, FileMode.Create);
        }

        public override Task WriteAsync(byte[] b) => stream.WriteAsync(b, 0, b.Length);

        public override void Close() => stream.Dispose();
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        internal readonly DateTime Time = DateTime.Now;
    }
}

namespace Java.Text
{
    public abstract class DateFormat : Java.Lang.Object
    {
        public abstract string Format(Java.Util.Date date);
    }

    /// <summary>Only the letters y, M, d, H, m and s, which mean the same in .NET.</summary>
    public class SimpleDateFormat : DateFormat
    {
        private readonly string pattern;

        public SimpleDateFormat(string pattern)
        {
            this.pattern = pattern;
        }

        public override string Format(Java.Util.Date date) => date.Time.ToString(pattern, System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>On a phone this copies the app's resource ids into library designers; the app has none here.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
