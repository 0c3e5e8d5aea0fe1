/*
 * Abstract view model for the error-report page, which collects a description, an optional e-mail
 * and the choice to attach the log, then sends them with the database file and device details.
 * ShowPage is the only place that sets the factory and navigation, and both commands use them, so
 * the page must be opened through ShowPage before Cancel or Send runs. Send checks the e-mail,
 * builds the report and passes it to a private ReportManager while an assistant from the factory
 * wraps the call. It then shows a success or failure dialog. The derived class supplies every
 * dialog text and the configuration that picks the web service.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Controls.Forms.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.Framework.Error.Report;
using Xamarin.Forms;
using ReportData = Skeleton.Mobile.Framework.Error.Report.ErrorReport;

namespace Skeleton.Mobile.Framework.Error.Forms.ErrorReport
{
    /// <summary>
    /// The error report: the user's description, an optional e-mail and the app's log, sent to the
    /// selected error-report service through an assistant of the app's factory.
    /// </summary>
    public abstract class ErrorReportViewModel : CancellationViewModel
    {
        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Set by ShowPage rather than by the constructor, because the page creates the view model
        /// through its parameterless constructor.
        /// </summary>
        private IManagerAssistantFactory factory;
        private INavigation navigation;

        protected ErrorReportViewModel()
        {
            // Closes the report page without sending anything.
            CancelCommand = new Command(async () => await navigation.PopAsync());
            SendCommand = new SafetyCommand(Send);
        }

        /// <summary>
        /// Pushes a new TPage, whose binding context is an ErrorReportViewModel, onto navigation.
        /// </summary>
        public static void ShowPage<TPage>(IManagerAssistantFactory factory, INavigation navigation) where TPage : Page, new()
        {
            var page = new TPage();
            // The page's parameterless constructor must already have set an ErrorReportViewModel
            // as its binding context; any other object makes the cast throw, and null fails on the
            // next line.
            var viewModel = (ErrorReportViewModel)page.BindingContext;
            viewModel.factory = factory;
            viewModel.navigation = navigation;
            // Not awaited, so ShowPage returns before the page is on screen.
            navigation.PushAsync(page);
        }

        /// <summary>
        /// Send reads the selected error-report web service from this configuration.
        /// </summary>
        public abstract AbsConfigurationFactory ConfigurationFactory { get; }

        /// <summary>
        /// The titles and messages below are the texts of Send's dialogs.
        /// </summary>
        protected abstract string ReportSuccessfullySendedMessage { get; }

        protected abstract string ReportSuccessfullySendedTitle { get; }

        protected abstract string SendingReportString { get; }

        protected abstract string ReportUnsuccessfullySendedTitle { get; }

        protected abstract string ReportUnsuccessfullySendedMessage { get; }

        protected abstract string InputNotValidTitle { get; }

        protected abstract string InputNotValidMessage { get; }

        private string description;
        public string Description
        {
            get => description;
            set
            {
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private string email;
        public string Email
        {
            get => email;
            set
            {
                email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        /// <summary>
        /// Starts as true, so the log is attached unless the user unchecks it.
        /// </summary>
        private bool log = true;
        /// <summary>
        /// Whether the app's log goes with the report.
        /// </summary>
        public bool Log
        {
            get => log;
            set
            {
                log = value;
                OnPropertyChanged(nameof(Log));
            }
        }

        /// <summary>
        /// The log's size as " (N kB)", to follow the log check box's text.
        /// </summary>
        public string LogSize => SizeText(ErrorLog.Instance.LogFilePath);

        /// <summary>
        /// The database's size as " (N kB)"; empty when the app keeps no database.
        /// </summary>
        public string DatabaseSize => factory?.DatabaseName == null ? string.Empty : SizeText(DatabasePath);

        public ICommand CancelCommand { get; }

        public ICommand SendCommand { get; }

        /// <summary>
        /// Used only after DatabaseName has been checked for null, as DatabaseSize and Send both
        /// do.
        /// </summary>
        private string DatabasePath => Path.Combine(Framework.Device.Device.Instance.FilesFolder, factory.DatabaseName);

        private static string SizeText(string path)
        {
            var length = File.Exists(path) ? new FileInfo(path).Length : 0;
            // Rounds up to whole kilobytes: 0 bytes gives " (0 kB)", 1 byte or 1024 bytes give "
            // (1 kB)", and 1025 gives " (2 kB)". A missing file counts as 0.
            return $" ({(length + 1023) / 1024} kB)";
        }

        private static byte[] ReadFile(string path)
        {
            // A missing file gives null, not an empty array, so the report carries no log or
            // database at all.
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// An e-mail, when given, must look like one. The page closes once the report is sent.
        /// </summary>
        private async Task Send()
        {
            var dialogs = Framework.Device.Device.Instance.Dialogs;
            // A blank e-mail counts as none. The trim applies only to the check, and the report
            // receives Email as typed.
            if(!string.IsNullOrWhiteSpace(Email) && !EmailPattern.IsMatch(Email.Trim()))
            {
                dialogs.ShowDialog(InputNotValidTitle, InputNotValidMessage);
                return;
            }

            // This runs before ReadFile reads the database file below.
            if(factory.DatabaseName != null)
            {
                factory.CommitConnectionCache();
            }

            var app = Framework.Device.Device.Instance.CurrentAppManager;
            // DeviceInfo reads like "Android <OS version>; <app name> <version>". Without a
            // current app manager, the name and version parts are empty.
            var report = new ReportData
            {
                ApplicationID = factory.ApplicationID,
                Description = Description,
                Email = Email,
                Log = Log ? ReadFile(ErrorLog.Instance.LogFilePath) : null,
                Database = factory.DatabaseName != null ? ReadFile(DatabasePath) : null,
                DeviceInfo = $"{Xamarin.Forms.Device.RuntimePlatform} {Environment.OSVersion}; {app?.Name} {app?.Version}",
                Date = DateTime.Now
            };

            // ReportManager turns any exception into false, so the code after the using block only
            // needs to look at the returned flag.
            var manager = new ReportManager();
            bool sent;
            // The using block disposes the assistant as soon as the send finishes, before either
            // result dialog appears.
            using(factory.CreateManagerAssistant(this, manager, SendingReportString, true, false, false, false))
            {
                sent = await manager.Send(report, ConfigurationFactory.ErrorReportWebServiceConfiguration.SelectedWebService, CancelToken);
            }

            // On success the page closes. On failure it stays open with its inputs, so the user
            // can send again.
            if(sent)
            {
                dialogs.ShowDialog(ReportSuccessfullySendedTitle, ReportSuccessfullySendedMessage);
                await navigation.PopAsync();
            }
            else
            {
                dialogs.ShowDialog(ReportUnsuccessfullySendedTitle, ReportUnsuccessfullySendedMessage);
            }
        }

        private class ReportManager : AbsManager
        {
            /// <summary>
            /// Any exception, including one raised by cancelling through CancelToken, is passed to
            /// HandleException and returns false, so the failure dialog follows.
            /// </summary>
            public async Task<bool> Send(ReportData report, WebServiceModel service, CancellationToken token)
            {
                try
                {
                    await new ErrorReportWebRepository(service.URL, service.XmlNamespace).SendErrorReport(report, token);
                    return true;
                }
                catch(Exception ex)
                {
                    await HandleException(ex, true);
                    return false;
                }
            }
        }
    }
}
