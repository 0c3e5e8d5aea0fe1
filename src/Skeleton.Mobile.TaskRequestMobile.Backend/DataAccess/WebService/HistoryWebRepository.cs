/*
 * Fetches the history entries of one object from the web service and maps them to HistoryItem
 * models. DownloadHistory turns the service's event-based async call into a Task: it subscribes a
 * handler to the shared service's completion event, logs the start, starts the call with a
 * TaskCompletionSource as user state, and awaits that source. The handler completes the source
 * with the list built by LoadHistory, or with the exception from the result check.
 */
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
    internal class HistoryWebRepository : ServiceWebRepository
    {
        public async Task<List<HistoryItem>> DownloadHistory(int idObject, Guid idLogin, string entityType = "request")
        {
            var source = new TaskCompletionSource<List<HistoryItem>>();

            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler<EntityLogAllCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
            {
                // Unsubscribe first so this handler runs once per call; otherwise a later
                // completion on the shared service would reach this handler and set an already
                // completed source, which throws.
                // Each call passes its own source as the user state, so a completion of another
                // call on this client is left to that call's handler.
                if (data.UserState != source) return;
                service.EntityLogAllCompleted -= completeDelegate;
                // A null result means there was no error and no cancellation; any other result is
                // handed to the awaiting caller through the source.
                var exception = validations.CheckWebServiceResult(data.Error, data.Cancelled);
                if (exception == null)
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Count - {data.Result.Count}", string.Empty, "EntityLogAll - End");
                    var items = LoadHistory(data.Result.ToArray());
                    source.SetResult(items);
                }
                else
                {
                    source.SetException(exception);
                }
            };
            service.EntityLogAllCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Object ID - {idObject} EntityType - {entityType}", string.Empty, "EntityLogAll - Begin");
            service.EntityLogAllAsync(new EntityLogAllInput() { ID_Login = idLogin, ID_EntityType = entityType, ID_Object = idObject }, source);

            // Returns only once the handler sets the source, so if the completion event never
            // fires this await never finishes.
            return await source.Task;
        }

        private List<HistoryItem> LoadHistory(EntityLogAllOutput[] result)
        {
            // Sized to the result length because each output row yields exactly one item, kept in
            // the same order.
            var items = new List<HistoryItem>(result.Length);
            HistoryItem item;
            for (int i = 0; i < result.Length; i++)
            {
                item = new HistoryItem()
                {
                    Details = result[i].Description,
                    Date = result[i].Date.GetValueOrDefault(),
                    Hidden = !string.IsNullOrEmpty(result[i].ID_Role)
                };
                // Event and User stay unset when the row has no log type ID or no user ID, and a
                // missing Date becomes default(DateTime).
                if (!string.IsNullOrEmpty(result[i].ID_EntityLogType))
                {
                    item.Event = new EventType(result[i].ID_EntityLogType, result[i].EntityLogType);
                }
                if (result[i].ID_User.HasValue)
                {
                    item.User = new ProjectUser(result[i].ID_User.Value, result[i].User);
                }
                items.Add(item);
            }
            return items;
        }
    }
}
