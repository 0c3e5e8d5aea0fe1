using System;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Assistant;
using Skeleton.Mobile.Framework.Error.Log;

namespace Skeleton.Mobile.Framework.Data.Manager
{
    /// <summary>
    /// Base of the business-logic classes: they catch every exception of a call and hand it to
    /// HandleException, then return their empty result.
    /// </summary>
    public abstract class AbsManager : IManager
    {
        public AbsManagerAssistant Assistant { get; set; }

        /// <summary>
        /// Logs the exception and passes it to the attached assistant, which decides on the
        /// dialog; showDialog false asks for none. Never throws the exception again.
        /// </summary>
        protected async Task HandleException(Exception ex, bool showDialog)
        {
            await ErrorLog.Instance.AddExceptionRecord(true, ex);
            Assistant?.HandleException(ex, showDialog);
        }
    }
}
