/*
 * Holds one note on a request: its id, date, author, text and hidden flag. IsSeen follows the
 * current user's developer or super user role.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class Note
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public ProjectUser User { get; set; }

        public string Text { get; set; }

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
