/*
 * Project category identified by an integer id and display name, both passed to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class Category : IDItem<int>
    {
        public Category() { }

        public Category(
            int id,
            string displayName) : base(id, displayName)
        {
        }
    }
}
