/*
 * Holds static caches of projects, states and severities, each item wrapped in Cache<T>, and saves
 * the last search parameters in device settings. The Get methods unwrap each cached Data into a
 * new list. ProjectManager's Load methods download and fill these lists. LoadLastSearch and
 * SaveLastSearch keep the "my work" search under a different key from the general search and store
 * it as JSON.
 */
using System.Collections.Generic;
using System.Linq;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
#pragma warning disable CS1591

	#region Data Access

	public static class DataManager
	{
		/// <summary>
		/// Two keys keep the my-work search and the general search apart, so saving one never
		/// overwrites the other.
		/// </summary>
		private static string LastSearchKey = "TaskRequest.LastSearch";
		private static string LastSearchMyWorkKey = "TaskRequest.LastSearchMyWork";

		public static List<Cache<Project>> Projects;
		public static List<Cache<State>> States;
		public static List<Cache<Severity>> Severities;

		public static List<Severity> GetSeverities()
		{
			// Select throws ArgumentNullException while Severities is still null;
			// ProjectManager.LoadSeverity fills it first.
			return Severities.Select(item => item.Data).ToList();
		}

		public static List<State> GetStates()
		{
			return States.Select(item => item.Data).ToList();
		}

		public static List<Project> GetProjects()
		{
			return Projects.Select(item => item.Data).ToList();
		}

		public static bool ProjectLoaded(int projectId)
		{
			// Throws if Projects is null; a missing project id yields null and the method returns
			// false.
			var projectCache = Projects.FirstOrDefault(item => item.Data.ID == projectId)?.Data;
			if (projectCache != null)
			{
				// Empty collections still count as loaded; only null means the details were never
				// downloaded.
				return (projectCache.Categories != null
						&& projectCache.Sources != null
						&& projectCache.Users != null
						&& projectCache.Versions != null);
			}

			return false;
		}

		/// <summary>
		/// Load last search done
		/// </summary>
		/// <returns></returns>
		public static SearchParameters LoadLastSearch(bool myWork)
		{
			var lastSearch = Device.Instance.Settings.GetVariable(myWork ? LastSearchMyWorkKey : LastSearchKey);
			// A missing or empty stored value falls through to defaults; anything else is parsed
			// as JSON.
			if (!string.IsNullOrEmpty(lastSearch))
			{
				return SearchParameters.FromString(lastSearch);
			}

			// Creating with default values
			var searchParameters = new SearchParameters();
			// With no logged-in user the default search keeps Project null.
			if (UserManager.Instance.IsUserLogin)
			{
				searchParameters.Project = UserManager.Instance.CurrentUser.UserProjectId;
			}

			return searchParameters;
		}

		/// <summary>
		/// Saves last done search
		/// </summary>
		/// <param name="search"></param>
		/// <returns></returns>
		public static void SaveLastSearch(SearchParameters search, bool myWork)
		{
			// search?.ToString() passes null instead of throwing when search is null.
			Device.Instance.Settings.SetVariable(search?.ToString(), myWork ? LastSearchMyWorkKey : LastSearchKey);
		}
	}
#pragma warning restore CS1591

	#endregion
}
