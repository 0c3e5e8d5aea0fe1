/*
 * Backs a maintenance page where the app, notification and error-report web services can be
 * switched and recent log entries read. A static gate opens the page after three calls and a
 * matching password. The constructor copies each configuration's selected service into a bindable
 * property and sets picker visibility from whether a list exists. SaveCommand writes changed
 * selections back by ID and announces the change, or shows a toast when nothing changed.
 * LoadDataInternal fills the log entries through the inherited LoadData.
 */
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models;
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.Framework.Device.Tools;
using Skeleton.Mobile.Framework.Error.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.ViewModels
{
    public class MaintenancePageViewModel : CancellationViewModel
    {
        private readonly AbsConfigurationFactory config;
        /// <summary>
        /// Number of records requested from the error log for the log view.
        /// </summary>
        private const int LogEntriesAmount = 500;

        public static async Task GoToMaintenancePage(Action redirectAction)
        {
            // Counts calls across all instances because the counter is static; the third call
            // opens the prompt and the count restarts at zero.
            versionTapCounter++;

            if(versionTapCounter == 3)
            {
                versionTapCounter = 0;
                // The dialog cannot be dismissed by clicking outside it; its result carries the
                // entered text.
                var result = await Framework.Device.Device.Instance.Dialogs.DisplayOutsideClickNotCancelableDialogWithEntry("Přihlášení", "", "Pro tuto akci musíte zadat heslo", "cancel", "submit");
                // The entered text plus a constant repeated ten times is hashed, uppercased and
                // compared with a stored hash; only a match runs redirectAction.
                bool validPass = Framework.Device.Device.Instance.Authentication.SHA256(result.InputText + string.Concat(Enumerable.Repeat("SALT_PLACEHOLDER", 10))).ToUpper().Equals("PASSWORD_HASH_PLACEHOLDER");

                if(validPass)
                {
                    redirectAction();
                }
                else if(result.InputText != string.Empty)
                {
                    Framework.Device.Device.Instance.Dialogs.ShowDialog("Přihlášení", "Špatné heslo");
                }
            }
        }

        /// <summary>
        /// Shared by every caller of GoToMaintenancePage.
        /// </summary>
        private static int versionTapCounter;

        private WebServiceModel errorReportWebService;
        private WebServiceModel notificationWebService;
        private WebServiceModel appWebService;

        public MaintenancePageViewModel(AbsConfigurationFactory config)
        {
            this.config = config;
            // The initial picker values are the services currently selected in each configuration.
            appWebService = config.AppWebServiceConfiguration.SelectedWebService;
            notificationWebService = config.NotificationServiceConfiguration.SelectedWebService;
            errorReportWebService = config.ErrorReportWebServiceConfiguration.SelectedWebService;

            SetPickerVisibility();
            SaveCommand = new Command(SaveSettings);
        }

        /// <summary>
        /// Virtual so a subclass can react differently to a saved change; here it only shows a
        /// dialog.
        /// </summary>
        public virtual async Task ServiceChanged()
        {
            Framework.Device.Device.Instance.Dialogs.ShowDialog("Změna služeb", "Změnily se služby, je potřeba aplikaci restartovat, aby vše fungovalo jak má.");
        }

        public List<WebServiceModel> AppWebServiceList => config.AppWebServiceConfiguration.WebServiceList;
        public List<WebServiceModel> NotificationWebServiceList => config.NotificationServiceConfiguration.WebServiceList;
        public List<WebServiceModel> ErrorReportWebServiceList => config.ErrorReportWebServiceConfiguration.WebServiceList;

        public WebServiceModel AppWebService
        {
            get => appWebService;
            set
            {
                // Null and the service already chosen here are ignored.
                if(value != null && appWebService != value)
                {
                    appWebService = value;
                    OnPropertyChanged(nameof(AppWebService));
                }
            }
        }

        public WebServiceModel NotificationWebService
        {
            get => notificationWebService;
            set
            {
                if(value != null && notificationWebService != value)
                {
                    notificationWebService = value;
                    OnPropertyChanged(nameof(NotificationWebService));
                }
            }
        }

        public WebServiceModel ErrorReportWebService
        {
            get => errorReportWebService;
            set
            {
                if(value != null && errorReportWebService != value)
                {
                    errorReportWebService = value;
                    OnPropertyChanged(nameof(ErrorReportWebService));
                }
            }
        }

        /// <summary>
        /// Set once in the constructor; they raise no change notification.
        /// </summary>
        public bool IsAppWebServiceVisible { get; set; }
        public bool IsNotificationWebServiceVisible { get; set; }
        public bool IsErrorReportWebServiceVisible { get; set; }

        private List<string> logEntries;
        public List<string> LogEntries
        {
            get => logEntries;
            protected set
            {
                logEntries = value;
                OnPropertyChanged(nameof(LogEntries));
            }
        }

        private ICommand saveCommand;
        public ICommand SaveCommand
        {
            get => saveCommand;
            set
            {
                saveCommand = value;
                OnPropertyChanged(nameof(SaveCommand));
            }
        }

        protected override async Task<bool> LoadDataInternal()
        {
            // Splits on the record separator. For example, text 'a', separator, 'b', separator
            // splits into 'a', 'b' and an empty last piece.
            var entries = new List<string>((await ErrorLog.Instance.LoadLastRecords(LogEntriesAmount)).Split(new string[] { "\r_\n" }, StringSplitOptions.None));
            // Drops the piece after the final separator; Split with StringSplitOptions.None always
            // returns at least one piece, so this has something to remove.
            entries.RemoveAt(entries.Count - 1);
            // Reversed, so the last record in the loaded text comes first: 'b', 'a' in the
            // example.
            entries.Reverse();
            LogEntries = entries;
            return logEntries != null;
        }

        private void SetPickerVisibility()
        {
            // A missing list hides its picker and also keeps SaveSettings from touching that
            // configuration.
            IsAppWebServiceVisible = AppWebServiceList != null;
            IsNotificationWebServiceVisible = NotificationWebServiceList != null;
            IsErrorReportWebServiceVisible = ErrorReportWebServiceList != null;
        }

        private async void SaveSettings()
        {
            var result = false;
            if(IsAppWebServiceVisible)
            {
                // The |= operator evaluates every ChangeService call, so all visible selections
                // are saved even after an earlier one reports a change.
                result |= ChangeService(appWebService, config.AppWebServiceConfiguration);
            }

            if(IsNotificationWebServiceVisible)
            {
                result |= ChangeService(notificationWebService, config.NotificationServiceConfiguration);
            }

            if(IsErrorReportWebServiceVisible)
            {
                result |= ChangeService(errorReportWebService, config.ErrorReportWebServiceConfiguration);
            }

            if(result)
            {
                await ServiceChanged();
            }
            else
            {
                Framework.Device.Device.Instance.Dialogs.ShowToast("Nic se nezměnilo...", Length.Short);
            }
        }

        private bool ChangeService(WebServiceModel service, WebServiceConfiguration configuration)
        {
            // Compared by ID, not by reference; for example, selected ID 2 and picked ID 2 means
            // no change, and the call returns false.
            if(configuration.SelectedWebServiceID != service.ID)
            {
                configuration.SelectedWebServiceID = service.ID;
                return true;
            }

            return false;
        }
    }
}
