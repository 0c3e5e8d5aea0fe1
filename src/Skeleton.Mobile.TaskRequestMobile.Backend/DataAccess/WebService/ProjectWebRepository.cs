/*
 * Fetches lookup lists for task requests from an event-based web service client and turns each
 * into an awaitable Task. The lists are all projects for a login; the categories, users, sources
 * and versions of one project; and all severities and request states. Each method creates a
 * TaskCompletionSource, attaches a one-shot handler to the client's completion event, logs a Begin
 * record, starts the call with the source as user state, then awaits the source. The handler
 * ignores completions carrying another call's state, detaches itself, checks the outcome through
 * the inherited validations helper, logs the item count and maps each returned item to a model
 * built from its ID and display name.
 */
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Version = Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching.Version;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
    /// <summary>
    /// Works only through the inherited service client and validations helper and declares no
    /// fields, so concurrent calls on one instance are kept apart solely by the per-call user
    /// state.
    /// </summary>
    public class ProjectWebRepository : ServiceWebRepository
    {
        #region Metody GDR


        /// <summary>
        /// Returns every project the service lists for the given login, built from each item's ID
        /// and DisplayName. The task faults with whatever exception the validation helper returns
        /// for a failed or cancelled call.
        /// </summary>
        public async Task<List<Project>> DownloadProjects(Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<Project>> source = new TaskCompletionSource<List<Project>>();
            // Declared as default before the lambda is assigned, because a lambda cannot name the
            // local it is initialising, and the handler needs this variable to detach itself.
            EventHandler<ProjectAllUserCompletedEventArgs> completeDelegate = default(EventHandler<ProjectAllUserCompletedEventArgs>);
            #endregion
            // The handler is async so it can await the End log record, so the caller's await
            // resumes only after that record is written and SetResult has run.
            completeDelegate = async delegate (object sender, ProjectAllUserCompletedEventArgs data)
            {
                // Unsubscribes first, because the service event is shared by every call on this
                // client. A handler left attached would also run when a later call completes, and
                // would try to set a result on a task that is already finished.
                // Each call passes its own source as the user state, so a completion of another
                // call on this client is left to that call's handler.
                if (data.UserState != source) return;
                service.ProjectAllUserCompleted -= completeDelegate;

                // A null result is treated as success. Any other value is the exception handed to
                // SetException, so the caller's await rethrows it.
                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "ProjectAllUser - End");

                    var list = data.Result.Select((item) =>
                    {
                        // ID is read through Value, so each returned item must carry an ID. A null
                        // ID makes Value throw InvalidOperationException before any list is
                        // produced.
                        return new Project(item.ID.Value, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            // Subscribed before the request is started, so a completion raised as soon as the call
            // begins cannot be missed.
            service.ProjectAllUserCompleted += completeDelegate;

            // The Begin record is awaited before the request is sent, so it is written ahead of
            // the End record of the same call.
            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"ProjectAllUser - Begin", false);
            // The source doubles as user state. The handler compares it by reference to recognise
            // this call's completion among others on the shared client.
            service.ProjectAllUserAsync(new ProjectAllUserInput() { ID_Login = idLogin }, source);

            // Suspends until the handler calls SetResult or SetException. If the completion event
            // never fires, this await does not finish.
            return await source.Task;
        }


        /// <summary>
        /// Same flow as DownloadProjects, scoped to one project. The request carries both the
        /// project ID and the login, and the project ID is written into the Begin record so the End
        /// record's count can be matched to it in the log.
        /// </summary>
        public async Task<List<Category>> DownloadCategories(int idProject, Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<Category>> source = new TaskCompletionSource<List<Category>>();
            EventHandler<CategoryAllProjectCompletedEventArgs> completeDelegate = default(EventHandler<CategoryAllProjectCompletedEventArgs>);
            #endregion
            completeDelegate = async delegate (object sender, CategoryAllProjectCompletedEventArgs data)
            {
                // Reference check against this call's own source. For example, two category
                // downloads for projects 3 and 7 on one client each complete only from their own
                // event.
                if (data.UserState != source) return;
                service.CategoryAllProjectCompleted -= completeDelegate;

                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "CategoryAllProject - End");

                    var list = data.Result.Select((item) =>
                    {
                        // Each category keeps the service's ID and DisplayName unchanged. The item
                        // order follows the service's result order, since Select and ToList
                        // preserve it.
                        return new Category(item.ID.Value, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            service.CategoryAllProjectCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Project ID - {idProject}", string.Empty, "CategoryAllProject - Begin");
            service.CategoryAllProjectAsync(new CategoryAllProjectInput() { ID_Project = idProject, ID_Login = idLogin }, source);

            return await source.Task;
        }


        /// <summary>
        /// Returns the users of one project for the login, following the same subscribe, log, call
        /// and await sequence as DownloadCategories.
        /// </summary>
        public async Task<List<ProjectUser>> DownloadUsers(int idProject, Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<ProjectUser>> source = new TaskCompletionSource<List<ProjectUser>>();
            EventHandler<ProjectUserAllCompletedEventArgs> completeDelegate = default(EventHandler<ProjectUserAllCompletedEventArgs>);
            #endregion
            completeDelegate = async delegate (object sender, ProjectUserAllCompletedEventArgs data)
            {
                if (data.UserState != source) return;
                service.ProjectUserAllCompleted -= completeDelegate;

                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "ProjectUserAll - End");

                    var list = data.Result.Select((item) =>
                    {
                        // As with projects, a null item ID fails here through Value.
                        return new ProjectUser(item.ID.Value, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            service.ProjectUserAllCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Project ID - {idProject}", string.Empty, "ProjectUserAll - Begin");
            service.ProjectUserAllAsync(new ProjectUserAllInput() { ID_Project = idProject, ID_Login = idLogin }, source);

            return await source.Task;
        }


        /// <summary>
        /// Returns the sources of one project. The local named source is the completion source, not
        /// an item of type Source.
        /// </summary>
        public async Task<List<Source>> DownloadSources(int idProject, Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<Source>> source = new TaskCompletionSource<List<Source>>();
            EventHandler<SourceAllProjectCompletedEventArgs> completeDelegate = default(EventHandler<SourceAllProjectCompletedEventArgs>);
            #endregion
            completeDelegate = async delegate (object sender, SourceAllProjectCompletedEventArgs data)
            {
                if (data.UserState != source) return;
                service.SourceAllProjectCompleted -= completeDelegate;

                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "SourceAllProject - End");

                    var list = data.Result.Select((item) =>
                    {
                        // Source here is the searching model. The completion source of the same
                        // name is a different, local variable.
                        return new Source(item.ID.Value, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            service.SourceAllProjectCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Project ID - {idProject}", string.Empty, "SourceAllProject - Begin");
            service.SourceAllProjectAsync(new SourceAllProjectInput() { ID_Project = idProject, ID_Login = idLogin }, source);

            return await source.Task;
        }


        /// <summary>
        /// Returns the versions of one project through the same per-call completion source pattern.
        /// </summary>
        public async Task<List<Version>> DownloadVersions(int idProject, Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<Version>> source = new TaskCompletionSource<List<Version>>();
            EventHandler<VersionAllProjectCompletedEventArgs> completeDelegate = default(EventHandler<VersionAllProjectCompletedEventArgs>);
            #endregion
            completeDelegate = async delegate (object sender, VersionAllProjectCompletedEventArgs data)
            {
                if (data.UserState != source) return;
                service.VersionAllProjectCompleted -= completeDelegate;

                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "VersionAllProject - End");

                    var list = data.Result.Select((item) =>
                    {
                        // Version resolves to the searching model through the using alias, not
                        // System.Version, which the System import would otherwise make ambiguous.
                        return new Version(item.ID.Value, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            service.VersionAllProjectCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Project ID - {idProject}", string.Empty, "VersionAllProject - Begin");
            service.VersionAllProjectAsync(new VersionAllProjectInput() { ID_Project = idProject, ID_Login = idLogin }, source);

            return await source.Task;
        }


        /// <summary>
        /// Returns all severities for the login. No project ID is sent, so the Begin record is
        /// logged without one, as for projects.
        /// </summary>
        public async Task<List<Severity>> DownloadSeverities(Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<Severity>> source = new TaskCompletionSource<List<Severity>>();
            EventHandler<SeverityAllCompletedEventArgs> completeDelegate = default(EventHandler<SeverityAllCompletedEventArgs>);
            #endregion
            completeDelegate = async delegate (object sender, SeverityAllCompletedEventArgs data)
            {
                if (data.UserState != source) return;
                service.SeverityAllCompleted -= completeDelegate;

                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "SeverityAll - End");

                    var list = data.Result.Select((item) =>
                    {
                        // Unlike the five list methods above, item.ID is passed as is, without
                        // reading Value.
                        return new Severity(item.ID, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            service.SeverityAllCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"SeverityAll - Begin", false);
            service.SeverityAllAsync(new SeverityAllInput() { ID_Login = idLogin }, source);

            return await source.Task;
        }


        /// <summary>
        /// Returns all request states for the login, following the same sequence as
        /// DownloadSeverities.
        /// </summary>
        public async Task<List<State>> DownloadRequestStates(Guid idLogin)
        {
            #region Definice promennych
            TaskCompletionSource<List<State>> source = new TaskCompletionSource<List<State>>();
            EventHandler<RequestStateAllCompletedEventArgs> completeDelegate = default(EventHandler<RequestStateAllCompletedEventArgs>);
            #endregion
            completeDelegate = async delegate (object sender, RequestStateAllCompletedEventArgs data)
            {
                if (data.UserState != source) return;
                service.RequestStateAllCompleted -= completeDelegate;

                var res = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (res == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"Count - {data.Result.Count}", string.Empty, "RequestStateAll - End");

                    var list = data.Result.Select((item) =>
                    {
                        // Request states are mapped like severities, taking item.ID directly
                        // rather than through Value.
                        return new State(item.ID, item.DisplayName);
                    }).ToList();

                    source.SetResult(list);
                }
                else
                    source.SetException(res);
            };
            service.RequestStateAllCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Information, $"RequestStateAll - Begin", false);
            // Starting the call after subscribing and logging keeps the same order as every other
            // method in this class.
            service.RequestStateAllAsync(new RequestStateAllInput() { ID_Login = idLogin }, source);

            return await source.Task;
        }


        #endregion
    }
}
