/*
 * Request state keyed by a string id and display name, given to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class State: IDItem<string>
    {
        public State() { }

        public State(string id, string displayName) : base(id, displayName)
        {
        }
    }
}
