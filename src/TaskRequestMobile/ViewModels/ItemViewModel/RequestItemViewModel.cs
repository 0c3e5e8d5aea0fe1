/*
 * Wraps one SimpleRequest for display in a list of requests. The constructor copies the request's
 * fields, turns its hidden flag into localized Yes or No text, and records whether the current
 * user is a developer. OpenDetail then navigates to the detail page for the stored Id.
 */
using System;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Version = Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching.Version;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel
{
	class RequestItemViewModel
	{
		public RequestItemViewModel(SimpleRequest request)
		{
			Severity = request.Severity;
			Project = request.Project;
			Name = request.Name;
			State = request.State;
			Category = request.Category;
			Version = request.Version;
			UserAssigned = request.UserAssigned;
			DateUpdate = request.DateUpdate;
			Id = request.ID;
			IsHidden = request.IsHidden.Value ? "Yes".LocalizeResx() : "No".LocalizeResx();
			// This is read once, when the item is built, so a later change of the current user
			// does not update it.
			IsDeveloper = UserManager.Instance.CurrentUser.IsDeveloper;
		}

		public int Id { get; set; }
		public Project Project { get; set; }
		public Severity Severity { get; set; }
		public string Name { get; set; }
		public State State { get; set; }
		public Category Category { get; set; }
		public Version Version { get; set; }
		public ProjectUser UserAssigned { get; set; }
		public DateTime? DateUpdate { get; set; }
		public string IsHidden { get; set; }
		public bool IsDeveloper { get; set; }

		public void OpenDetail()
		{
			// Only the request's Id is passed to the detail page, not the fields copied into this
			// item.
			TaskRequestPage.SafeGoToPage(new RequestDetailPage(Id));
		}
	}
}
