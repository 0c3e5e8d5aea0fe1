/*
 * Holds fixed IConfig settings for the task-request app: its id, XML namespace and a UTC
 * logout-date flag.
 */
using Skeleton.Mobile.Framework.Data.Interfaces;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Configuration
{
    public class TaskRequestConfig : IConfig
    {
        public const string ApplicationId = "TaskRequest";

        public string XmlNamespace => "http://www.vendor.example/vendor-framework";

        public bool DateLogoutInUTC => true;
    }
}
