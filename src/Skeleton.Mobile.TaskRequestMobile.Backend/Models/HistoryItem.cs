/*
 * Records one request history entry: its date, user, event and details. IsSeen depends only on
 * whether the current user is a developer or super user.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
	public class HistoryItem
	{
		public DateTime Date { get; set; }

		public ProjectUser User { get; set; }

		public EventType Event { get; set; }

		public string Details { get; set; }

		public bool Hidden { get; set; }

		public bool IsSeen
		{
			get
			{
				return UserManager.Instance.CurrentUser.IsDeveloper;
			}
		}
	}
}
