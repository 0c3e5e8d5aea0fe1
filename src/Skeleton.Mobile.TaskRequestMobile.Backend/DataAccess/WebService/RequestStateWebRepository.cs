/*
 * Turns event-based calls on the shared `service` client into awaitable tasks for reading and
 * changing request states. Each public method creates a TaskCompletionSource, subscribes a
 * self-removing completion handler, writes a performance "Begin" record, starts the service call
 * with that source as user state, and awaits the source. The handler checks the result through
 * `validations`, writes an "End" record, and then either maps the rows into models through a
 * private loader or faults the task. The handler must be subscribed before the call starts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;
using System.Linq;
namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
	public class RequestStateWebRepository : ServiceWebRepository
	{
		/// <summary>
		/// Resolves to every state of the request whose row has an ID. It faults with the exception
		/// from CheckWebServiceResult when the call errors or is cancelled.
		/// </summary>
		public async Task<List<State>> DownloadAllRequestStates(int idRequest, Guid idLogin)
		{
			TaskCompletionSource<List<State>> source = new TaskCompletionSource<List<State>>();
			// The delegate starts as null so the lambda can refer to its own variable when it
			// unsubscribes itself.
			EventHandler<RequestStateAllRequestCompletedEventArgs> completeDelegate = null;
			completeDelegate = async delegate (object sender, RequestStateAllRequestCompletedEventArgs data)
			{
				// Unsubscribes first so this handler runs once, and a later call on the shared
				// service cannot complete a task that already finished.
				// Each call passes its own source as the user state, so a completion of another
				// call on this client is left to that call's handler.
				if (data.UserState != source) return;
				service.RequestStateAllRequestCompleted -= completeDelegate;
				// A null result means the call succeeded; any other value is handed to the
				// awaiting caller through SetException.
				Exception validationEx = validations.CheckWebServiceResult(data.Error, data.Cancelled);
				if (validationEx == null)
				{
					// The End record is awaited before SetResult, so the caller resumes only after
					// the log write.
					await ErrorLog.Instance.AddRecord(ErrorTypes.Performance, $"Count - {data.Result.Count}", string.Empty, "RequestStateAllRequest - End");
					source.SetResult(LoadAllRequestStates(data.Result.ToArray()));
				}
				else
				{
					source.SetException(validationEx);
				}
			};
			// Subscribing before the call starts means a completion raised at once is not missed.
			service.RequestStateAllRequestCompleted += completeDelegate;
			await ErrorLog.Instance.AddRecord(ErrorTypes.Performance, $"Request ID - {idRequest}", string.Empty, "RequestStateAllRequest - Begin");
			// Passing the source as user state lets the handler recognise its own completion.
			service.RequestStateAllRequestAsync(new RequestStateAllRequestInput
			{
				ID_Login = idLogin,
				ID_Request = idRequest
			}, source);
			return await source.Task;
		}
		/// <summary>
		/// Resolves to the change info for one state transition of a request, or null when the
		/// service returns no rows.
		/// </summary>
		public async Task<RequestStateChangeInfo> DownloadChangeRequestStatesDetail(int idRequest, int idState, Guid idLogin)
		{
			TaskCompletionSource<RequestStateChangeInfo> source = new TaskCompletionSource<RequestStateChangeInfo>();
			EventHandler<RequestStateTreeDetailCompletedEventArgs> completeDelegate = null;
			completeDelegate = async delegate (object sender, RequestStateTreeDetailCompletedEventArgs data)
			{
				if (data.UserState != source) return;
				service.RequestStateTreeDetailCompleted -= completeDelegate;
				Exception validationEx = validations.CheckWebServiceResult(data.Error, data.Cancelled);
				if (validationEx == null)
				{
					await ErrorLog.Instance.AddRecord(ErrorTypes.Performance, $"Count - {data.Result.Count}", string.Empty, "RequestStateTreeDetail - End");
					source.SetResult(LoadPossibleRequestStates(data.Result.ToArray()));
				}
				else
				{
					source.SetException(validationEx);
				}
			};
			service.RequestStateTreeDetailCompleted += completeDelegate;
			// Both IDs go into the Begin record, so the log shows which request and transition
			// were asked for.
			await ErrorLog.Instance.AddRecord(ErrorTypes.Performance, $"Request ID - {idRequest} Request State ID {idState}", string.Empty, "RequestStateTreeDetail - Begin");
			service.RequestStateTreeDetailAsync(new RequestStateTreeDetailInput
			{
				ID = idState,
				ID_Request = idRequest,
				ID_Login = idLogin
			}, source);
			return await source.Task;
		}
		/// <summary>
		/// Success always yields true; a failed call surfaces as an exception, never as false.
		/// </summary>
		public async Task<bool> ChangeRequestState(RequestStateChange changeData, Guid idLogin)
		{
			TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
			EventHandler<RequestEditRequestStateCompletedEventArgs> completeDelegate = null;
			completeDelegate = async delegate (object sender, RequestEditRequestStateCompletedEventArgs data)
			{
				if (data.UserState != source) return;
				service.RequestEditRequestStateCompleted -= completeDelegate;
				Exception validationEx = validations.CheckWebServiceResult(data.Error, data.Cancelled);
				if (validationEx == null)
				{
					await ErrorLog.Instance.AddRecord(ErrorTypes.Performance, string.Empty, string.Empty, "RequestEditRequestState - End");
					source.SetResult(result: true);
				}
				else
				{
					source.SetException(validationEx);
				}
			};
			service.RequestEditRequestStateCompleted += completeDelegate;
			await ErrorLog.Instance.AddRecord(ErrorTypes.Performance, $"Request ID - {changeData.IdRequest} Request State ID {changeData.IdRequestState}", string.Empty, "RequestEditRequestState - Begin");
			// A hidden note sends the role value "TR_Developer"; a visible note sends null.
			service.RequestEditRequestStateAsync(new RequestEditRequestStateInput
			{
				ID_Login = idLogin,
				ID = changeData.IdRequest,
				ID_RequestStateTree = changeData.IdRequestState,
				Note = changeData.Note,
				Hours = changeData.Hours,
				ID_RoleNote = changeData.IsHidden ? "TR_Developer" : null
			}, source);
			return await source.Task;
		}
		/// <summary>
		/// Rows without an ID are skipped, so three rows with one null ID give two states. The list
		/// capacity is the row count, not the kept count.
		/// </summary>
		private List<State> LoadAllRequestStates(RequestStateAllRequestOutput[] result)
		{
			List<State> list = new List<State>(result.Length);
			foreach (RequestStateAllRequestOutput allowed in result)
			{
				if (allowed.ID.HasValue)
				{
					list.Add(new State
					{
						ID = allowed.ID.Value.ToString(),
						DisplayName = allowed.DisplayName
					});
				}
			}
			return list;
		}
		private RequestStateChangeInfo LoadPossibleRequestStates(RequestStateTreeDetailOutput[] result)
		{
			// Only the first row is read; an empty result gives no change info (null), as callers
			// expect when the service has none.
			if (result.Length == 0)
			{
				return null;
			}
			// A missing IsHours reads as false. StateFrom and StateTo are null when their ID is
			// null or empty, so a row with an empty ID_RequestStateFrom yields only StateTo.
			return new RequestStateChangeInfo
			{
				IsHours = (result[0].IsHours ?? false),
				DisplayName = result[0].DisplayName,
				StateFrom = ((!string.IsNullOrEmpty(result[0].ID_RequestStateFrom)) ? new State(result[0].ID_RequestStateFrom, result[0].RequestStateFrom) : null),
				StateTo = ((!string.IsNullOrEmpty(result[0].ID_RequestStateTo)) ? new State(result[0].ID_RequestStateTo, result[0].RequestStateTo) : null)
			};
		}
	}
}
