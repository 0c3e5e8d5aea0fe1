/*
 * Sends each ErrorReport through a WebServiceCall bound to one address and XML namespace, as the
 * ErrorReportNew operation.
 */
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;

namespace Skeleton.Mobile.Framework.Error.Report
{
    /// <summary>
    /// Sends error reports to the service at url (ErrorReportNew).
    /// </summary>
    public class ErrorReportWebRepository
    {
        public const string ErrorReportNew = "ErrorReportNew";

        private readonly WebServiceCall call;

        public ErrorReportWebRepository(string url, string xmlNamespace)
        {
            call = new WebServiceCall(url, xmlNamespace);
        }

        public Task SendErrorReport(ErrorReport report, CancellationToken token)
        {
            // The reply's result is dropped. Faults surface as WebServiceCall.MapFault maps them,
            // and cancelling token aborts the channel.
            return call.Invoke<object>(ErrorReportNew, report, token);
        }
    }
}
