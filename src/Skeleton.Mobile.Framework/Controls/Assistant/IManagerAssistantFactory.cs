using Skeleton.Mobile.Framework.Data.Manager;

namespace Skeleton.Mobile.Framework.Controls.Assistant
{
    /// <summary>
    /// Supplied by the app to the error report: makes the assistant that sends the report, and
    /// says which app and which database the report is about.
    /// </summary>
    public interface IManagerAssistantFactory
    {
        AbsManagerAssistant CreateManagerAssistant(IBackgroundPage page, AbsManager manager, string loadingText, bool startPageBackgroundWorking = true, bool finishAfterError = false, bool showDialogAfterError = true, bool showDialogAfterNetworkError = true);

        void CommitConnectionCache();

        string ApplicationID { get; }

        /// <summary>
        /// Null when the app keeps no database.
        /// </summary>
        string DatabaseName { get; }
    }
}
