/*
 * Adapts the framework's action manager to this app's logged-in user and configured web service.
 * The login id is read from UserManager each time it is needed. Every call to GetWebRepository
 * builds a fresh ActionWebRepository from the selected web service's URL and XML namespace. The
 * nested Tables and Actions classes hold the string codes that name the request table and the
 * actions on requests and their notes, logs and documents.
 */
using System;
using Skeleton.Mobile.Framework.Data.SF.Contracts.WebRepositories;
using Skeleton.Mobile.Framework.Data.SF.Managers;
using Skeleton.Mobile.Framework.Data.SF.Wcf.WebRepositories;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
	public class AccessManager : ActionManager<User>
	{
		public class Tables
		{
			public const string RequestTable = "TR_Request";
		}

		public class Actions
		{
			public const string TaskNew = "TR_Request_NEW";
			public const string TaskSearch = "TR_Request_ALL";
			public const string TaskEdit = "TR_Request_EDIT";
			public const string TaskEditState = "TR_Request_EDIT_RequestState";

			public const string TaskShow = "TR_Request_DETAIL";
			public const string TaskShowNotes = "SF_EntityNote_ALL_Request_TR";
			public const string TaskShowHistory = "SF_EntityLog_ALL_Request_TR";
			public const string TaskShowDocuments = "SF_EntityDocument_ALL_Request_TR";
			/// <summary>
			/// DocumentDelete and AttachmentDelete hold the same string, so both names refer to one
			/// action code.
			/// </summary>
			public const string DocumentDelete = "SF_EntityDocument_DEL_Request_TR";

			public const string NoteAdd = "SF_EntityNote_NEW_Request_TR";
			public const string NoteEdit = "SF_EntityNote_EDIT_Request_TR";
			public const string NoteDelete = "SF_EntityNote_DEL_Request_TR";
			public const string AttachmentAdd = "SF_EntityDocument_NEW_Request_TR";
			public const string AttachmentDelete = "SF_EntityDocument_DEL_Request_TR";
		}

		/// <summary>
		/// Gets the AccessManager current instance
		/// </summary>
		/// <value>The Instance.</value>
		public static AccessManager Instance;

        /// <summary>
        /// Reads UserManager.Instance.CurrentUser on every access, so a null current user makes
        /// this throw NullReferenceException.
        /// </summary>
        protected override Guid IdLogin
        {
            get
            {
                return UserManager.Instance.CurrentUser.IdLogin;
            }
        }

        protected override IActionWebRepository GetWebRepository()
        {
			// A new configuration factory and repository are created on each call; nothing is
			// cached between calls.
			var configuration = new TaskRequestConfigurationFactory();
			return new ActionWebRepository(configuration.AppWebServiceConfiguration.SelectedWebService.URL, configuration.AppWebServiceConfiguration.SelectedWebService.XmlNamespace);
        }
    }
}
