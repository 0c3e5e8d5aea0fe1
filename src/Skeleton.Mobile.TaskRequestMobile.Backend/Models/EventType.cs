/*
 * Names a history event type by a string id and display name, both passed to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class EventType : IDItem<string>
    {
        public EventType()
        {
        }

        public EventType(
            string id,
            string displayName) : base(id, displayName)
        {
        }
    }
}
