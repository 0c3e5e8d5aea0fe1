/*
 * App user extending the framework User with roles, role display names and a project id.
 */
using System.Collections.ObjectModel;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
	public class User : Skeleton.Mobile.Framework.Data.SF.Contracts.Models.User
	{
		public User()
		{
			// Both collections start empty, so IsDeveloper never meets a null Role unless one is
			// assigned later.
			Role = new ObservableCollection<UserRoles>();
			RoleDisplayNames = new ObservableCollection<string>();
		}

		public ObservableCollection<UserRoles> Role { get; set; }

		public ObservableCollection<string> RoleDisplayNames { get; set; }

		public int? UserProjectId { get; set; }

		public bool IsDeveloper
		{
			get
			{
				// True when Role holds Developer or SuperUser; the IsSeen properties of notes,
				// history items and documents read this.
				return Role.Contains(UserRoles.Developer) || Role.Contains(UserRoles.SuperUser);
			}
		}
	}
}
