/*
 * Option keyed by a nullable bool, so true, false and null can each carry a display name.
 */
using Skeleton.Mobile.Framework.Data.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
	public class IsHidden : IDItem<bool?>
	{
		public IsHidden() { }

		public IsHidden(bool? val, string displayName) : base(val, displayName)
		{

		}
	}
}
