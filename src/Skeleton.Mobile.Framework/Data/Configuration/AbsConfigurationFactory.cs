/*
 * Builds the three service configurations of an app, each once on first read, from the one service
 * list the subclass supplies. App and error-report calls default to AppDefaultWebServiceId, and
 * notification calls to NotificationtWebServiceId, which is that same id unless overridden. Each
 * configuration stores its selection under its own settings key, so choosing a service for one
 * kind of call leaves the others as they are.
 */
using System.Collections.Generic;
using Skeleton.Mobile.Framework.Data.Interfaces;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService.Models;

namespace Skeleton.Mobile.Framework.Data.Configuration
{
    /// <summary>
    /// The app's services: the app names its service list and default ids; the app, notification
    /// and error-report calls each select one entry of that list.
    /// </summary>
    public abstract class AbsConfigurationFactory
    {
        private WebServiceConfiguration appWebServiceConfiguration;
        private WebServiceConfiguration notificationServiceConfiguration;
        private WebServiceConfiguration errorReportWebServiceConfiguration;

        protected abstract List<WebServiceModel> AppWebServiceList { get; }

        protected abstract byte AppDefaultWebServiceId { get; }

        protected virtual byte NotificationtWebServiceId => AppDefaultWebServiceId;

        public abstract IConfig SFMConfiguration { get; }

        public WebServiceConfiguration AppWebServiceConfiguration =>
            appWebServiceConfiguration ??= new WebServiceConfiguration("App", AppWebServiceList, AppDefaultWebServiceId);

        public WebServiceConfiguration NotificationServiceConfiguration =>
            notificationServiceConfiguration ??= new WebServiceConfiguration("Notification", AppWebServiceList, NotificationtWebServiceId);

        public WebServiceConfiguration ErrorReportWebServiceConfiguration =>
            errorReportWebServiceConfiguration ??= new WebServiceConfiguration("ErrorReport", AppWebServiceList, AppDefaultWebServiceId);
    }
}
