/*
 * Severity level identified by a string id and display name passed to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class Severity: IDItem<string>
    {
        public Severity() { }

        public Severity(string id, string displayName): base(id, displayName)
        {

        }
    }
}
