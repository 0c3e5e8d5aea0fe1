using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Skeleton.Mobile.Framework.Error.Log
{
    /// <summary>
    /// The app's log: records are appended to a file in the app's files folder, each one ended by
    /// RecordEnd, so a record may itself span several lines.
    /// </summary>
    public class ErrorLog
    {
        private const string RecordEnd = "\r_\n";
        private const string FileName = "ErrorLog.txt";

        private static readonly object fileLock = new object();

        public static ErrorLog Instance { get; } = new ErrorLog();

        private ErrorLog()
        {
        }

        /// <summary>
        /// The log file in the files folder that the platform gave Device.Instance.
        /// </summary>
        public string LogFilePath => Path.Combine(Framework.Device.Device.Instance.FilesFolder, FileName);

        public Task AppStarted()
        {
            return AddRecord(ErrorTypes.Info, "Application started");
        }

        public Task AppGoToBackground()
        {
            return AddRecord(ErrorTypes.Info, "Application went to background");
        }

        public Task AppGoToForegroud()
        {
            return AddRecord(ErrorTypes.Info, "Application came to foreground");
        }

        public Task AddRecord(ErrorTypes type, string message, bool debugOutput = true)
        {
            return AddRecord(type, message, string.Empty, string.Empty, debugOutput);
        }

        public Task AddRecord(ErrorTypes type, string message, string title, bool debugOutput)
        {
            return AddRecord(type, message, string.Empty, title, debugOutput);
        }

        /// <summary>
        /// Writes "date type title: message detail". When debugOutput is set, the record also goes
        /// to the debugger's output. A log that cannot be written never breaks the caller.
        /// </summary>
        public Task AddRecord(ErrorTypes type, string message, string detail, string title, bool debugOutput = true)
        {
            var record = new StringBuilder()
                .Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(' ').Append(type)
                .Append(' ').Append(title).Append(": ").Append(message);
            if(!string.IsNullOrEmpty(detail))
            {
                record.Append(' ').Append(detail);
            }

            if(debugOutput)
            {
                System.Diagnostics.Debug.WriteLine(record);
            }

            try
            {
                lock(fileLock)
                {
                    File.AppendAllText(LogFilePath, record.Append(RecordEnd).ToString());
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }

            return Task.CompletedTask;
        }

        public void StartAddRecord(ErrorTypes type, string message, bool debugOutput = true)
        {
            AddRecord(type, message, debugOutput);
        }

        public void StartAddRecord(ErrorTypes type, string message, string title, bool debugOutput)
        {
            AddRecord(type, message, title, debugOutput);
        }

        public void StartAddRecord(ErrorTypes type, string message, string detail, string title, bool debugOutput = true)
        {
            AddRecord(type, message, detail, title, debugOutput);
        }

        public Task AddExceptionRecord(bool debugOutput, Exception ex)
        {
            return AddRecord(ErrorTypes.Error, ex.Message, ex.ToString(), ex.GetType().Name, debugOutput);
        }

        public void StartAddExceptionRecord(bool debugOutput, Exception ex)
        {
            AddExceptionRecord(debugOutput, ex);
        }

        /// <summary>
        /// The last count records, oldest first, each ended by "\r_\n"; empty when nothing is
        /// logged yet.
        /// </summary>
        public Task<string> LoadLastRecords(int count)
        {
            string text;
            lock(fileLock)
            {
                text = File.Exists(LogFilePath) ? File.ReadAllText(LogFilePath) : string.Empty;
            }

            var records = text.Split(new[] { RecordEnd }, StringSplitOptions.RemoveEmptyEntries);
            return Task.FromResult(string.Concat(records.Skip(Math.Max(0, records.Length - count)).Select(r => r + RecordEnd)));
        }
    }
}
