using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
	public class ProjectManager : AbsManager
	{
		/// <summary>
		/// Gets all the projects related to the user
		/// </summary>
		/// <returns>The all project items.</returns>
		public async Task<List<Project>> LoadAllProjectItems(bool reloadData = false)
		{
			using (var repository = new ProjectWebRepository())
			{
				try
				{
					// Projects are downloaded only on the first call or when reloadData is set;
					// otherwise the cache is returned.
					if (DataManager.Projects == null || reloadData == true)
					{
						// Getting the projects from the server
						var projects = await repository.DownloadProjects(UserManager.Instance.CurrentUser.IdLogin);

						// The list is replaced only after the download succeeds, so a failed
						// download leaves the old cache in place.
						DataManager.Projects = new List<Cache<Project>>();
						foreach (var item in projects)
						{
							DataManager.Projects.Add(new Cache<Project>() { Data = item });
						}

						return DataManager.GetProjects();
					}
					else
					{
						return DataManager.GetProjects();
					}
				}
				catch (System.Exception ex)
				{
					// Errors go to HandleException and the method then returns null, so callers
					// must check for null.
					await HandleException(ex, true);
				}
			}

			return null;
		}

		/// <summary>
		/// Load the indicated project
		/// </summary>
		/// <returns>The project.</returns>
		/// <param name="projectId">Project identifier.</param>
		/// <param name="reloadData">If set to <c>true</c> reload data.</param>
		public async Task<Project> LoadProject(int projectId, bool reloadData = false)
		{
			try
			{
				// This reads DataManager.Projects directly, so LoadAllProjectItems must have run
				// first.
				var projectCache = DataManager.Projects.FirstOrDefault(item => item.Data.ID == projectId);
				if (projectCache == null || reloadData == true || !(DataManager.ProjectLoaded(projectId)))
				{
					// Getting the project details from the server; a project that is not cached
					// is loaded by its id.
					var project = projectCache?.Data ?? new Project(projectId, null);
					var idLogin = UserManager.Instance.CurrentUser.IdLogin;
					using var repository = new ProjectWebRepository();
					// The four lists are downloaded one after another; if any download fails, the
					// lists fetched before it stay set on the cached project.
					project.Categories = await repository.DownloadCategories(project.ID, idLogin);
					project.Sources = await repository.DownloadSources(project.ID, idLogin);
					project.Users = await repository.DownloadUsers(project.ID, idLogin);
					project.Versions = await repository.DownloadVersions(project.ID, idLogin);

					// The project is written back to its own cache slot, found by its id; one that
					// was not cached is only returned.
					if (projectCache != null)
						DataManager.Projects[DataManager.Projects.FindIndex(item => item.Data.ID == projectCache.Data.ID)].Data = project;

					return project;
				}
				else
				{
					return projectCache.Data;
				}
			}
			catch (System.Exception ex)
			{
				await HandleException(ex, true);
			}

			return null;
		}

		/// <summary>
		/// Loads the severity.
		/// </summary>
		/// <returns>The severity.</returns>
		/// <param name="reloadData">If set to <c>true</c> reload data.</param>
		public async Task<List<Severity>> LoadSeverity(bool reloadData = false)
		{
			try
			{
				if (DataManager.Severities == null || reloadData == true)
				{
					// Getting the severities from the server
					using var repository = new ProjectWebRepository();
					var severities = await repository.DownloadSeverities(UserManager.Instance.CurrentUser.IdLogin);
					DataManager.Severities = new List<Cache<Severity>>();
					foreach (var item in severities)
					{
						DataManager.Severities.Add(new Cache<Severity>() { Data = item });
					}

					return DataManager.GetSeverities();
				}
				else
				{
					return DataManager.GetSeverities();
				}
			}
			catch (System.Exception ex)
			{
				await HandleException(ex, true);
			}

			return null;
		}

		/// <summary>
		/// Loads the request states.
		/// </summary>
		/// <returns>The states.</returns>
		/// <param name="reloadData">If set to <c>true</c> reload data.</param>
		public async Task<List<State>> LoadStates(bool reloadData = false)
		{
			try
			{
				if (DataManager.States == null || reloadData == true)
				{
					// Getting the states from the server
					using var repository = new ProjectWebRepository();
					var states = await repository.DownloadRequestStates(UserManager.Instance.CurrentUser.IdLogin);
					DataManager.States = new List<Cache<State>>();
					foreach (var item in states)
					{
						DataManager.States.Add(new Cache<State>() { Data = item });
					}

					return DataManager.GetStates();
				}
				else
				{
					return DataManager.GetStates();
				}
			}
			catch (System.Exception ex)
			{
				await HandleException(ex, true);
			}

			return null;
		}
	}
}
