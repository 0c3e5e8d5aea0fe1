// Stand-in: this program replaces the task web service (a SOAP/WCF service that can't be had
// here). It answers the app's and the framework's operations on 127.0.0.1 from an in-memory store.
using System;
using System.IO;
using System.Threading;

namespace TaskRequestService
{
    public static class Program
    {
        public const int DefaultPort = 5080;

        /// <summary>
        /// Arguments: [port (default 5080)] [folder for the error reports]. Runs until Ctrl+C.
        /// </summary>
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            var reportsFolder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "TaskRequestService", "error-reports"));
            using (var endpoint = new SoapEndpoint(port, reportsFolder, Console.Out))
            {
                Console.WriteLine("Task service stand-in at " + endpoint.Url);
                Console.WriteLine("Error reports are written to " + reportsFolder);
                Console.WriteLine("Users: vyvojar / vyvojar123 (developer), uzivatel / uzivatel123. Ctrl+C stops.");
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                stop.Wait();
            }
        }
    }
}
