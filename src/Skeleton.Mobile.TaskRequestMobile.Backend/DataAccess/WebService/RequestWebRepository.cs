/*
 * Turns the inherited event-based web service client into Task-returning calls that create, edit,
 * search and fetch requests, and maps the service's output records onto the app's request models.
 * Each public method follows the same sequence: create a TaskCompletionSource, subscribe a
 * one-shot handler to the matching Completed event, write a "Begin" log record, start the service
 * call with the source as user state, then await the source's task. The handler unsubscribes
 * itself and checks the error and cancellation flags through the inherited validations object. It
 * then either faults the task or writes an "End" log record, converts the result and completes the
 * task. The input builders and loaders are protected virtual, so a subclass can change how
 * requests are mapped without touching the call sequence.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.Framework.Data.WebRepositories;
using Skeleton.Mobile.Framework.Error.Log;
using Version = Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching.Version;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
	/// <summary>
	/// Holds no state of its own; each call keeps its own completion source and handler in local
	/// variables, so several calls can be pending on the shared client at once.
	/// </summary>
	class RequestWebRepository : ServiceWebRepository
	{
		#region | Public Methods |

		/// <summary>
		/// Sends the edited fields of an existing request; the task completes with true once the
		/// service reports success, or faults with the exception produced from the service's error
		/// or cancellation.
		/// </summary>
		public async Task<bool> EditRequest(SimpleRequest request, Guid idLogin)
		{
			var source = new TaskCompletionSource<bool>();

			// The handler is declared as null first so the lambda can refer to itself when it
			// unsubscribes.
			EventHandler<RequestEditCompletedEventArgs> completeDelegate = null;

			completeDelegate = async (sender, data) =>
				{
					// Each call passes its own source as the user state, so a completion of another
					// call on this client is left to that call's handler.
					if (data.UserState != source) return;
					// Unsubscribing before any await keeps this handler from running again for
					// later calls and lets it be collected.
					service.RequestEditCompleted -= completeDelegate;

					// A non-null return means the call failed or was cancelled; that exception is
					// passed to the awaiting caller unchanged.
					var ex = validations.CheckWebServiceResult(data.Error, data.Cancelled);

					if (ex != null)
					{
						source.SetException(ex);
					}
					else
					{
						// The end record is awaited before SetResult, so the caller resumes only
						// after logging has finished.
						await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Empty, string.Empty, "RequestEdit - End");

						source.SetResult(true);
					}
				};

			// Subscribing before the service call starts ensures the completion event cannot fire
			// before a handler is attached.
			service.RequestEditCompleted += completeDelegate;

			await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Format("Request ID - {0}", request.ID),
																	  string.Empty, "RequestEdit - Begin");

			// Passing the source as user state is what lets the identity check in the handler
			// match this completion to this call.
			service.RequestEditAsync(CreateRequestEditInput(request, idLogin), source);

			return await source.Task;
		}

		/// <summary>
		/// Searches the requests tied to the given user id with the given filters, states and text,
		/// and returns them mapped by LoadMyWorkRequests.
		/// </summary>
		public async Task<List<SimpleRequest>> SearchMyRequests(SearchParameters parameters, string[] states, string text, Guid idLogin, int idUser)
		{
			var source = new TaskCompletionSource<List<SimpleRequest>>();

			EventHandler<RequestAllMyWorkCompletedEventArgs> completeDelegate = null;

			completeDelegate = async (sender, data) =>
				{
					if (data.UserState != source) return;
					service.RequestAllMyWorkCompleted -= completeDelegate;

					var ex = validations.CheckWebServiceResult(data.Error, data.Cancelled);

					if (ex != null)
					{
						source.SetException(ex);
					}
					else
					{
						// The count is logged from the raw service result before mapping, so it is
						// the number of records the service returned.
						await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Format("Count - {0}", data.Result.Count),
																				  string.Empty,	"SearchMyRequests - End");

						var requests = LoadMyWorkRequests(data.Result.ToArray());

						source.SetResult(requests);
					}
				};

			service.RequestAllMyWorkCompleted += completeDelegate;

			await ErrorLog.Instance.AddRecord(ErrorTypes.Information, "SearchMyRequests - Begin", false);

			service.RequestAllMyWorkAsync(CreateRequestAllMyWorkInput(parameters, states, text, idLogin, idUser), source);

			return await source.Task;
		}

		/// <summary>
		/// Creates a request and returns the new id assigned by the service; the note is sent only
		/// on creation, because the edit input has no note field.
		/// </summary>
		public async Task<int> CreateRequest(SimpleRequest request, Guid idLogin, string note)
		{
			var source = new TaskCompletionSource<int>();

			EventHandler<RequestNewCompletedEventArgs> completeDelegate = null;

			completeDelegate = async (sender, data) =>
				{
					if (data.UserState != source) return;
					service.RequestNewCompleted -= completeDelegate;

					var ex = validations.CheckWebServiceResult(data.Error, data.Cancelled);

					if (ex != null)
					{
						source.SetException(ex);
					}
					else
					{
						// A successful call can still return no id; that case becomes a
						// ValidationException instead of a result of zero.
						if (data.Result.ID != null)
						{
							await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Format("Task ID - {0}", data.Result.ID),
																					  string.Empty, "RequestNew - End");

							source.SetResult(data.Result.ID.Value);
						}
						else
						{
							source.SetException(new ValidationException("Task doesn't exist or you don't have the necessary permissions."));
						}
					}
				};

			service.RequestNewCompleted += completeDelegate;

			await ErrorLog.Instance.AddRecord(ErrorTypes.Information, "Name - " + request.Name,
																	  string.Empty, "RequestNew - Begin");

			service.RequestNewAsync(CreateRequestNewInput(request, idLogin, note), source);

			return await source.Task;
		}

		/// <summary>
		/// Same search flow as SearchMyRequests, but uses the wider filter set of RequestAllInput
		/// and maps through LoadRequests.
		/// </summary>
		public async Task<List<SimpleRequest>> SearchRequests(SearchParameters parameters, string[] states, string text, Guid idLogin)
		{
			var source = new TaskCompletionSource<List<SimpleRequest>>();

			EventHandler<RequestAllCompletedEventArgs> completeDelegate = null;

			completeDelegate = async (sender, data) =>
				{
					if (data.UserState != source) return;
					service.RequestAllCompleted -= completeDelegate;

					var ex = validations.CheckWebServiceResult(data.Error, data.Cancelled);

					if (ex != null)
					{
						source.SetException(ex);
					}
					else
					{
						await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Format("Count - {0}", data.Result.Count),
																				  string.Empty, "RequestAll - End");

						var requests = LoadRequests(data.Result.ToArray());

						source.SetResult(requests);
					}
				};

			service.RequestAllCompleted += completeDelegate;

			// Unlike the other calls, no request data goes into the begin record, because the
			// filters are not logged.
			await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Empty, "RequestAll - Begin", false);

			service.RequestAllAsync(CreateRequestAllInput(parameters, states, text, idLogin), source);

			return await source.Task;
		}
		#endregion

		#region | Protected Methods |

		/// <summary>
		/// Fetches the full detail of one request; the result carries fields such as tester, real
		/// hours and invoicing that the list searches do not fill.
		/// </summary>
		public async Task<Models.Request> DownloadRequest(int idRequest, Guid idLogin)
		{
			var source = new TaskCompletionSource<Models.Request>();

			EventHandler<RequestDetailCompletedEventArgs> completeDelegate = null;

			completeDelegate = async (sender, data) =>
				{
					if (data.UserState != source) return;
					service.RequestDetailCompleted -= completeDelegate;

					var ex = validations.CheckWebServiceResult(data.Error, data.Cancelled);

					if (ex != null)
					{
						source.SetException(ex);
					}
					else
					{
						// Both the result object and its id are checked, so a missing or
						// inaccessible request faults with a ValidationException rather than a
						// null reference.
						if(data.Result != null && data.Result.ID != null)
						{
							await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Format("Request ID - {0}", data.Result.ID),
																					  string.Empty, "RequestDetail - End");

							var request = LoadRequest(data.Result);

							source.SetResult(request);
						}
						else
						{
							source.SetException(new ValidationException("Task doesn't exist or you don't have the necessary permissions."));
						}						
					}
				};

			service.RequestDetailCompleted += completeDelegate;

			await ErrorLog.Instance.AddRecord(ErrorTypes.Information, string.Format("Request ID - {0}", idRequest),
																	  string.Empty,	"RequestDetail - Begin");

			// The detail input has only two fields, so it is built inline instead of through a
			// virtual builder.
			service.RequestDetailAsync(new RequestDetailInput
										{
											ID = idRequest,
											ID_Login = idLogin
										}, source);

			return await source.Task;
		}

		/// <summary>
		/// Maps a request model onto the create input. Each related object that is null becomes a
		/// null id. Severity has no int? cast because its id is a string, as the loaders show when
		/// they test it with IsNullOrEmpty.
		/// </summary>
		protected virtual RequestNewInput CreateRequestNewInput(SimpleRequest request, Guid idLogin, string note)
		{
			return new RequestNewInput
					   {
						   DisplayName = request.Name,
						   Hours = request.Hours,
						   ID_Category = request.Category == null ? null as int? : request.Category.ID,
						   ID_Login = idLogin,
						   ID_Project = request.Project == null ? null as int? : request.Project.ID,
						   ID_Severity = request.Severity == null ? null : request.Severity.ID,
						   ID_Source = request.Source == null ? null as int? : request.Source.ID,
						   ID_UserAssigned = request.UserAssigned == null ? null as int? : request.UserAssigned.ID,
						   ID_Version = request.Version == null ? null as int? : request.Version.ID,
						   IsHidden = request.IsHidden,
						   Note = note,
						   ID_UserTester =  request.Tester == null ? null as int? : request.Tester.ID,
						   Estimate = request.GuessHours,
						   DateDue = request.TermDate,
						   DateReminder = request.ReminderDate
					   };
		}

		/// <summary>
		/// Same mapping as the create input, plus the request id, state and invoiced flag.
		/// request.State is read without a null check, so a request with no state throws a
		/// NullReferenceException here.
		/// </summary>
		protected virtual RequestEditInput CreateRequestEditInput(SimpleRequest request, Guid idLogin)
		{
			return new RequestEditInput
					   {
						   DisplayName = request.Name,
						   Hours = request.Hours,
						   ID_Category = request.Category == null ? null as int? : request.Category.ID,
						   ID_Login = idLogin,
						   ID_Project = request.Project == null ? null as int? : request.Project.ID,
						   ID_Severity = request.Severity == null ? null : request.Severity.ID,
						   ID_Source = request.Source == null ? null as int? : request.Source.ID,
						   ID_UserAssigned = request.UserAssigned == null ? null as int? : request.UserAssigned.ID,
						   ID_Version = request.Version == null ? null as int? : request.Version.ID,
						   IsHidden = request.IsHidden,
						   ID = request.ID,
						   ID_RequestState = request.State.ID,
						   IsInvoiced = request.IsInvoiced,
						   Estimate = request.GuessHours,
						   ID_UserTester = request.Tester == null ? null as int? : request.Tester.ID,
						   DateDue = request.TermDate,
						   DateReminder = request.ReminderDate
					   };
		}

		/// <summary>
		/// Builds the full search filter. A null project is sent as 0, while the other filters pass
		/// through as they are, null included. The states array is copied into a new collection, so
		/// a null array throws ArgumentNullException here.
		/// </summary>
		protected virtual RequestAllInput CreateRequestAllInput(SearchParameters parameters, string[] states, string text, Guid idLogin)
		{
			return new RequestAllInput
					   {
						   ID_Category = parameters.Category,
						   ID_Login = idLogin,
						   ID_Project = parameters.Project == null ? 0 : parameters.Project,
						   ID_RequestStateArray = new ObservableCollection<string>(states),
						   ID_Severity = parameters.Severity,
						   ID_Source = parameters.Source,
						   ID_UserInsert = parameters.UserInsert,
						   ID_Version = parameters.Version,
						   IsHidden = parameters.IsHidden,
						   ID_UserAssigned = parameters.UserAssigned,
						   Text = text
					   };
		}

		/// <summary>
		/// Builds a narrower filter with category, project, version, states, text and the user id.
		/// Here a null project stays null instead of becoming 0.
		/// </summary>
		protected virtual RequestAllMyWorkInput CreateRequestAllMyWorkInput(SearchParameters parameters, string[] states, string text, Guid idLogin, int idUser)
		{
			return new RequestAllMyWorkInput
					   {
						   ID_Category = parameters.Category,
						   ID_Login = idLogin,
						   ID_Project = parameters.Project,
						   ID_RequestStateArray = new ObservableCollection<string>(states),
						   ID_Version = parameters.Version,
						   Text = text,
						   ID_User = idUser
					   };
		}

		/// <summary>
		/// Converts each search row to a SimpleRequest in the service's order, with the list
		/// preallocated to the row count. ID.Value throws if a row comes back without an id.
		/// </summary>
		protected virtual List<SimpleRequest> LoadRequests(RequestAllOutput[] result)
		{
			var requests = new List<SimpleRequest>(result.Length);

			SimpleRequest item;

			for (int i = 0; i < result.Length; i++)
			{
				item = new SimpleRequest();
				item.Hours = result[i].Hours;
				item.ID = result[i].ID.Value;
				item.Name = result[i].DisplayName;
				item.DateUpdate = result[i].DateUpdate;
				item.DateInsert = result[i].DateInsert;
				// A missing hidden flag counts as hidden; for example, a row with IsHidden null
				// gives IsHidden true.
				item.IsHidden = result[i].IsHidden == null ? true : result[i].IsHidden.Value;
				item.GuessHours = result[i].Estimate;

				// Each related object is built only when its id is present, so a row without a
				// category leaves item.Category at its default instead of holding an empty
				// Category.
				if (result[i].ID_Category != null)
				{
					item.Category = new Category(result[i].ID_Category.Value, result[i].Category);
				}

				if (result[i].ID_Project != null)
				{
					item.Project = new Project(result[i].ID_Project.Value, result[i].Project);
				}

				// Severity and state ids are strings, so both null and empty ids are treated as
				// absent.
				if (!string.IsNullOrEmpty(result[i].ID_Severity))
				{
					item.Severity = new Severity(result[i].ID_Severity, result[i].Severity);
				}

				if (result[i].ID_Source != null)
				{
					item.Source = new Source(result[i].ID_Source.Value, result[i].Source);
				}

				if (result[i].ID_UserInsert != null)
				{
					item.UserInsert = new ProjectUser(result[i].ID_UserInsert.Value, result[i].UserInsert);
				}

				if (result[i].ID_UserUpdate != null)
				{
					item.UserUpdate = new ProjectUser(result[i].ID_UserUpdate.Value, result[i].UserUpdate);
				}

				if (result[i].ID_Version != null)
				{
					item.Version = new Version(result[i].ID_Version.Value, result[i].Version);
				}

				if (!string.IsNullOrEmpty(result[i].ID_RequestState))
				{
					item.State = new State(result[i].ID_RequestState, result[i].RequestState);
				}

				if (result[i].ID_UserAssigned != null)
				{
					item.UserAssigned = new ProjectUser(result[i].ID_UserAssigned.Value, result[i].UserAssigned);
				}

				requests.Add(item);
			}

			return requests;
		}

		/// <summary>
		/// Builds the full Models.Request from a detail record. This method maps the tester, real
		/// hours, due date, reminder date and invoiced flag, none of which the list loaders fill.
		/// </summary>
		protected virtual Models.Request LoadRequest(RequestDetailOutput result)
		{
			var request = new Models.Request
							  {
								  Hours = result.Hours,
								  ID = result.ID.Value,
								  Name = result.DisplayName,
								  IsInvoiced = result.IsInvoiced.GetValueOrDefault(),
								  DateUpdate = result.DateUpdate,
								  DateInsert = result.DateInsert,
								  IsHidden = result.IsHidden == null ? true : result.IsHidden.GetValueOrDefault(),
								  RealHours = result.RealHours,
								  GuessHours = result.Estimate,
								  TermDate = result.DateDue,
								  ReminderDate = result.DateReminder
							  };

			if (result.ID_Category != null)
			{
				request.Category = new Category(result.ID_Category.Value, result.Category);
			}

			if (result.ID_Project != null)
			{
				request.Project = new Project(result.ID_Project.Value, result.Project);
			}

			if (!string.IsNullOrEmpty(result.ID_Severity))
			{
				request.Severity = new Severity(result.ID_Severity, result.Severity);
			}

			if (result.ID_Source != null)
			{
				request.Source = new Source(result.ID_Source.Value, result.Source);
			}

			if (result.ID_UserInsert != null)
			{
				request.UserInsert = new ProjectUser(result.ID_UserInsert.Value, result.UserInsert);
			}

			if (result.ID_UserUpdate != null)
			{
				request.UserUpdate = new ProjectUser(result.ID_UserUpdate.Value, result.UserUpdate);
			}

			if (result.ID_Version != null)
			{
				request.Version = new Version(result.ID_Version.Value, result.Version);
			}

			if (!string.IsNullOrEmpty(result.ID_RequestState))
			{
				request.State = new State(result.ID_RequestState, result.RequestState);
			}

			if (result.ID_UserAssigned != null)
			{
				request.UserAssigned = new ProjectUser(result.ID_UserAssigned.Value, result.UserAssigned);
			}

			// The tester is optional and is mapped only in the detail path.
			if (result.ID_UserTester != null)
			{
				request.Tester = new ProjectUser(result.ID_UserTester.Value, result.UserTester);
			}

			return request;
		}

		/// <summary>
		/// Same field mapping as LoadRequests, applied to the my-work output type; it likewise
		/// leaves out the tester and the invoiced flag.
		/// </summary>
		protected virtual List<SimpleRequest> LoadMyWorkRequests(RequestAllMyWorkOutput[] result)
		{
			var requests = new List<SimpleRequest>(result.Length);

			SimpleRequest item;

			for (int i = 0; i < result.Length; i++)
			{
				// Each item is created as a Models.Request, so the list is typed as SimpleRequest
				// but holds the derived type, and callers can downcast it.
				item = new Models.Request();
				item.Hours = result[i].Hours;
				item.ID = result[i].ID.Value;
				item.Name = result[i].DisplayName;
				item.DateUpdate = result[i].DateUpdate;
				item.DateInsert = result[i].DateInsert;
				// As in the other loaders, a null hidden flag maps to true.
				item.IsHidden = result[i].IsHidden == null ? true : result[i].IsHidden.Value;
				item.GuessHours = result[i].Estimate;

				if (result[i].ID_Category != null)
				{
					item.Category = new Category(result[i].ID_Category.Value, result[i].Category);
				}

				if (result[i].ID_Project != null)
				{
					item.Project = new Project(result[i].ID_Project.Value, result[i].Project);
				}

				if (!string.IsNullOrEmpty(result[i].ID_Severity))
				{
					item.Severity = new Severity(result[i].ID_Severity, result[i].Severity);
				}

				if (result[i].ID_Source != null)
				{
					item.Source = new Source(result[i].ID_Source.Value, result[i].Source);
				}

				if (result[i].ID_UserInsert != null)
				{
					item.UserInsert = new ProjectUser(result[i].ID_UserInsert.Value, result[i].UserInsert);
				}

				if (result[i].ID_UserUpdate != null)
				{
					item.UserUpdate = new ProjectUser(result[i].ID_UserUpdate.Value, result[i].UserUpdate);
				}

				if (result[i].ID_Version != null)
				{
					item.Version = new Version(result[i].ID_Version.Value, result[i].Version);
				}

				// A row whose state id is null or empty leaves item.State unset. Sending such an
				// item back through the edit input would then fail on request.State.ID.
				if (!string.IsNullOrEmpty(result[i].ID_RequestState))
				{
					item.State = new State(result[i].ID_RequestState, result[i].RequestState);
				}

				if (result[i].ID_UserAssigned != null)
				{
					item.UserAssigned = new ProjectUser(result[i].ID_UserAssigned.Value, result[i].UserAssigned);
				}

				// Rows are appended in the order the service returned them; nothing here sorts
				// them or removes duplicates.
				requests.Add(item);
			}

			return requests;
		}
		#endregion
	}
}
