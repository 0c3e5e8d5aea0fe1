/*
 * Specializes the framework's error report view model for this app. It supplies the app's
 * configuration factory and gives the titles, messages and checkbox labels as localized resource
 * text, while the report logic itself stays in the base class.
 */
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Error.Forms.ErrorReport;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Tools;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class ErrorReportViewModel : Framework.Error.Forms.ErrorReport.ErrorReportViewModel
    {
        #region Properties

        /// <summary>
        /// The size is appended with no separator, so any spacing before it has to come from the
        /// resource text.
        /// </summary>
        public string LogCheckBoxText => "ErrorReport_AttachLog".LocalizeResx() + LogSize;

        public string DatabaseCheckBoxText => "ErrorReport_AttachDatabase".LocalizeResx() + DatabaseSize;

        #endregion

        #region Constructor

        public ErrorReportViewModel()
        {}

        #endregion

        #region Override methods

        /// <summary>
        /// A new factory instance is created on each read.
        /// </summary>
        public override AbsConfigurationFactory ConfigurationFactory => new TaskRequestConfigurationFactory();

        /// <summary>
        /// These strings are resolved on each access, so they follow the current localization.
        /// </summary>
        protected override string ReportSuccessfullySendedMessage => "ErrorReport_SuccessMessage".LocalizeResx();

        protected override string ReportSuccessfullySendedTitle => "ErrorReport_SuccessTitle".LocalizeResx();

        protected override string SendingReportString => "ErrorReport_Loading".LocalizeResx();

        protected override string ReportUnsuccessfullySendedTitle => "ErrorReport_UnsuccessTitle".LocalizeResx();

        protected override string ReportUnsuccessfullySendedMessage => "ErrorReport_UnsuccessMessage".LocalizeResx();

        protected override string InputNotValidTitle => "ErrorReport_InputNotValidTitle".LocalizeResx();

        protected override string InputNotValidMessage => "ErrorReport_InputNotValidMessage".LocalizeResx();

        #endregion
    }
}
