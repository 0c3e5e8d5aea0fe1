using Skeleton.Mobile.Framework.Controls.Assistant;

namespace Skeleton.Mobile.Framework.Data.Manager
{
    /// <summary>
    /// A manager whose handled exceptions go to the assistant attached to it.
    /// </summary>
    public interface IManager
    {
        /// <summary>
        /// Set by the assistant while it is in use; null when none is attached.
        /// </summary>
        AbsManagerAssistant Assistant { get; set; }
    }
}
