/*
 * Project member identified by an integer id and name; ToString only forwards to IDItem.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
	public class ProjectUser : IDItem<int>
	{
		public ProjectUser()
		{
		}

		public ProjectUser(
			int id,
			string displayName) : base(id, displayName)
		{
		}

		public override string ToString()
		{
			return base.ToString();
		}
	}
}
