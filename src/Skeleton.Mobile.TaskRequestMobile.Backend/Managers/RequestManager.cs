using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
    /// <summary>
    /// Manager for data access for requests.
    /// </summary>
    public class RequestManager : AbsManager
    {
        /// <summary>
        /// Download all requests available for user.
        /// </summary>
        /// <param name="parameters">Search parameters.</param>
        /// <returns>List of requests.</returns>
        public async Task<IEnumerable<SimpleRequest>> GetRequestList(SearchParameters parameters)
        {
            // Starts empty so that a failed search returns an empty list instead of null.
            var requestList = new List<SimpleRequest>();

            using (var repository = new RequestWebRepository())
            {
                try
                {
                    // Parameters are passed whole, and States and Text are also passed on their
                    // own. States must not be null, or ToArray throws and the catch below handles
                    // it.
                    requestList = await repository.SearchRequests(
                        parameters,
                        parameters.States.ToArray(),
                        parameters.Text,
                        UserManager.Instance.CurrentUser.IdLogin);

                    // Saved only after the search succeeds, so a failed search never replaces the
                    // stored last search. False marks this as the all-requests search.
                    DataManager.SaveLastSearch(parameters, false);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                }
            }

            return requestList;
        }

        /// <summary>
        /// Download requests of a current user.
        /// </summary>
        /// <param name="parameters">Search parameters.</param>
        /// <returns>List of requests.</returns>
        public async Task<IEnumerable<SimpleRequest>> GetMyRequestList(SearchParameters parameters)
        {
            var requestList = new List<SimpleRequest>();

            using (var repository = new RequestWebRepository())
            {
                try
                {
                    // Unlike GetRequestList, this also sends the user's ID, so the server can
                    // limit results to that user's requests.
                    requestList = await repository.SearchMyRequests(
                        parameters, 
                        parameters.States.ToArray(), 
                        parameters.Text, 
                        UserManager.Instance.CurrentUser.IdLogin, 
                        UserManager.Instance.CurrentUser.ID);

                    // True marks this as the my-requests search, so it is stored apart from the
                    // all-requests search.
                    DataManager.SaveLastSearch(parameters, true);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                }
            }

            return requestList;
        }

        /// <summary>
        /// Get request with provided request ID.
        /// </summary>
        /// <param name="requestId">ID of a request.</param>
        /// <returns>Request.</returns>
        public async Task<Request> GetRequest(int requestId)
        {
            using (var repository = new RequestWebRepository())
            {
                try
                {
                    // Returns null on failure, so callers must check before they use the request.
                    return await repository.DownloadRequest(requestId, UserManager.Instance.CurrentUser.IdLogin);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    return null;
                }
            }
        }

        /// <summary>
        /// Create request.
        /// </summary>
        /// <param name="request">Request to create.</param>
        /// <param name="note">First request note.</param>
        /// <returns>Request ID.</returns>
        public async Task<int?> CreateRequest(SimpleRequest request, string note)
        {
            using (var repository = new RequestWebRepository())
            {
                try
                {
                    // The first note goes in the same call as the request. Null means creation
                    // failed, otherwise this is the new request ID.
                    return await repository.CreateRequest(request, UserManager.Instance.CurrentUser.IdLogin, note);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    return null;
                }
            }
        }

        /// <summary>
        /// Edit request.
        /// </summary>
        /// <param name="request">Request to edit.</param>
        /// <returns>Edition result.</returns>
        public async Task<bool> EditRequest(SimpleRequest request)
        {
            using (var repository = new RequestWebRepository())
            {
                try
                {
                    // The service's own bool is returned. False can mean the service rejected the
                    // edit or an error was handled below.
                    return await repository.EditRequest(request, UserManager.Instance.CurrentUser.IdLogin);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    return false;
                }
            }
        }

        /// <summary>
        /// Download all states for request with provided request ID.
        /// </summary>
        /// <param name="requestId">ID of a request.</param>
        /// <returns>List of states.</returns>
        public async Task<IEnumerable<State>> GetRequestStates(int requestId)
        {
            // The empty list is returned if the download throws.
            var requestList = new List<State>();

            using (var repository = new RequestStateWebRepository())
            {
                try
                {
                    requestList = await repository.DownloadAllRequestStates(requestId, UserManager.Instance.CurrentUser.IdLogin);

                    return requestList;
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                }
            }

            return requestList;
        }

        /// <summary>
        /// Get information for changing request state.
        /// </summary>
        /// <param name="requestId">ID of a request.</param>
        /// <param name="stateId">ID of a state to change.</param>
        /// <returns>Request state change info.</returns>
        public async Task<RequestStateChangeInfo> GetRequestStateChangeInfo(int requestId, int stateId)
        {
            // If the download fails, the caller gets this empty instance rather than null, so it
            // cannot tell failure from a real empty result.
            var request = new RequestStateChangeInfo();

            using (var repository = new RequestStateWebRepository())
            {
                try
                {
                    request = await repository.DownloadChangeRequestStatesDetail(requestId, stateId, UserManager.Instance.CurrentUser.IdLogin);

                    return request;
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                }
            }

            return request;
        }

        /// <summary>
        /// Change request state.
        /// </summary>
        /// <param name="changeData">Data of the state change.</param>
        /// <returns>Change result.</returns>
        public async Task<bool> ChangeRequestState(RequestStateChange changeData)
        {
            // Disposed when the method returns, as in the other methods.
            using var repository = new RequestStateWebRepository();
            // False covers both a refused change and a handled exception.
            var result = false;

            try
            {
                result = await repository.ChangeRequestState(changeData, UserManager.Instance.CurrentUser.IdLogin);

                return result;
            }
            catch (Exception ex)
            {
                await HandleException(ex, true);
            }

            return result;
        }
    }
}
