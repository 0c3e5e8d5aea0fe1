/*
 * Project version identified by an integer id and display name, both passed to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class Version : IDItem<int>
    {
        public Version()
        {
        }

        public Version(
            int id,
            string displayName) : base(id, displayName)
        {
        }
    }
}
