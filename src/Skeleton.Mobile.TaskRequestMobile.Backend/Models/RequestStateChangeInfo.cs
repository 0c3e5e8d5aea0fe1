/*
 * Describes a change from one state to another, with a display label and a flag for hours.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class RequestStateChangeInfo
    {
        public string DisplayName { get; set; }

        public State StateFrom { get; set; }

        public State StateTo { get; set; }

        public bool IsHours { get; set; }
    }
}
