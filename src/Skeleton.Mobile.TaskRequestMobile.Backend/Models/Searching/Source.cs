/*
 * Request source identified by an integer id and display name, both passed to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class Source : IDItem<int>
    {
        public Source()
        {
        }

        public Source(
            int id,
            string displayName) : base(id, displayName)
        {
        }
    }
}
