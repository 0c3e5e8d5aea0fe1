/*
 * Turns the event-based document calls of the shared web service client into awaitable tasks:
 * listing an object's documents, fetching one document's content, uploading and deleting. Each
 * method follows the same order. It creates a TaskCompletionSource and attaches a completion
 * handler that removes itself. It then logs a begin record and starts the call with the source as
 * the user state, and awaits the source's task. A service error or cancellation comes back to the
 * caller as the exception rethrown by that await. Listing results are mapped to Document models by
 * LoadDocuments.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
    /// <summary>
    /// Represents web repository for documents
    /// </summary>
    public class DocumentWebRepository : ServiceWebRepository
    {
        /// <summary>
        /// Downloads all documents
        /// </summary>
        /// <param name="idObject">ID of object</param>
        /// <param name="idLogin">ID of login</param>
        /// <param name="entityType">Entity type of object</param>
        /// <returns>Downloaded documents</returns>
        public async Task<List<Document>> DownloadDocuments(int idObject, Guid idLogin, string entityType = "request")
        {
            // The source is both the awaited result and the token that identifies this call; the
            // handler compares it with the user state returned by the service.
            var source = new TaskCompletionSource<List<Document>>();

            // The delegate is declared as null first so that the lambda can refer to itself when
            // it unsubscribes.
            EventHandler<EntityDocumentAllCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
            {
                // Unsubscribing first keeps handlers from piling up on the shared service, so a
                // later EntityDocumentAll call does not complete this task a second time.
                // Each call passes its own source as the user state, so a completion of another
                // call on this client is left to that call's handler.
                if (data.UserState != source) return;
                service.EntityDocumentAllCompleted -= completeDelegate;

                Exception ex;
                // CheckWebServiceResult returns an exception when the call failed or was
                // cancelled, otherwise null; a non-null exception faults the task instead of
                // reading data.Result.
                if ((ex = validations.CheckWebServiceResult(data.Error, data.Cancelled)) != null)
                {
                    source.SetException(ex);
                }
                else
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Count - {data.Result.Count}", String.Empty, "EntityDocumentAll - End");
                    // The service result is copied into an array and mapped; an empty result
                    // yields an empty list rather than an exception.
                    var documents = LoadDocuments(data.Result.ToArray());                    
                    source.SetResult(documents);
                }
            };
            // The handler is attached before the call starts, so the completion event cannot fire
            // before anyone is listening.
            service.EntityDocumentAllCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Object ID - {idObject} EntityType - {entityType}", string.Empty, "EntityDocumentAll - Begin");
            // Passing source as the user state is what lets the UserState check in the handler
            // match this call and ignore the others.
            service.EntityDocumentAllAsync(new EntityDocumentAllInput
            {
                ID_Login = idLogin,
                ID_Object = idObject,
                ID_EntityType = entityType
            }, source);

            // Resumes only after the handler sets a result or an exception on the source.
            return await source.Task;
        }

        /// <summary>
        /// Downloads document
        /// </summary>
        /// <param name="idDocument">ID of document</param>
        /// <param name="idLogin">ID of login</param>
        /// <returns>Downloaded document</returns>
        public async Task<byte[]> DownloadDocument(int idDocument, Guid idLogin)
        {
            // Follows the same subscribe, log, call and await order as DownloadDocuments, with
            // DocumentDetail events.
            var source = new TaskCompletionSource<byte[]>();

            EventHandler<DocumentDetailCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
            {
                if (data.UserState != source) return;
                service.DocumentDetailCompleted -= completeDelegate;

                Exception ex;
                if ((ex = validations.CheckWebServiceResult(data.Error, data.Cancelled)) != null)
                {
                    source.SetException(ex);
                }
                else
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"DocumentDetail - End");
                    // Only the raw Content bytes are returned; any other field of the detail
                    // result is discarded.
                    byte[] document = data.Result.Content;
                    source.SetResult(document);
                }
            };
            service.DocumentDetailCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Document ID - {idDocument}", string.Empty, "DocumentDetail - Begin");
            service.DocumentDetailAsync(new DocumentDetailInput
            {
                ID = idDocument,
                ID_Login = idLogin
            }, source);

            return await source.Task;
        }

        /// <summary>
        /// Uploads document
        /// </summary>
        /// <param name="idObject">ID of object on which there document is uploaded</param>
        /// <param name="document">Document to be uploaded</param>
        /// <param name="idLogin">ID of login</param>
        /// <param name="entityType">Entity type of object</param>
        /// <returns>Uploaded document</returns>
        public async Task<int> UploadDocument(int idObject, Document document, Guid idLogin, string entityType = "request")
        {
            var source = new TaskCompletionSource<int>();

            EventHandler<EntityDocumentNewCompletedEventArgs> completeDelegate = null;
            // Same pattern as the other methods; the awaited result is the ID that the service
            // assigns to the new document.
            completeDelegate = async (sender, data) =>
            {
                if (data.UserState != source) return;
                service.EntityDocumentNewCompleted -= completeDelegate;

                Exception ex;
                if ((ex = validations.CheckWebServiceResult(data.Error, data.Cancelled)) != null)
                {
                    source.SetException(ex);
                }
                else
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"DocumentUpload - End");
                    source.SetResult(data.Result.ID);
                }
            };
            service.EntityDocumentNewCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Object ID - {idObject}", string.Empty, "DocumentUpload - Begin");
            // A hidden document is sent with the role "TR_Developer", otherwise with no role;
            // LoadDocuments reads Hidden back as a non-empty ID_Role, so the flag round-trips
            // through the service.
            service.EntityDocumentNewAsync(new EntityDocumentNewInput
            {
                Content = document.File.Data,
                Description = document.Description,
                FileNameExtension = document.FileNameExtension,
                ID_Login = idLogin,
                ID_Object = idObject,
                ID_Role = document.Hidden ? "TR_Developer" : null,
                ID_EntityType = entityType
            }, source);

            return await source.Task;
        }

        /// <summary>
        /// Deletes the document with the given ID and completes once the service confirms it;
        /// errors and cancellation surface as an exception from the await.
        /// </summary>
        public async Task DeleteDocument(int id, Guid idLogin)
        {
            // The caller observes only whether this task completes or faults; the true value set
            // on success is never read.
            var source = new TaskCompletionSource<bool>();

            // Delete has no result payload, so its completion uses the plain
            // AsyncCompletedEventArgs type.
            EventHandler<AsyncCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
            {
                if (data.UserState != source) return;
                service.EntityDocumentDelCompleted -= completeDelegate;

                Exception ex;
                if ((ex = validations.CheckWebServiceResult(data.Error, data.Cancelled)) != null)
                {
                    source.SetException(ex);
                }
                else
                {
                    await ErrorLog.Instance.AddRecord(ErrorTypes.Info, string.Empty, string.Empty, "EntityDocumentDel - End");
                    source.SetResult(true);
                }
            };
            service.EntityDocumentDelCompleted += completeDelegate;

            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, $"Object ID - {id}", string.Empty, "EntityDocumentDel - Begin");
            service.EntityDocumentDelAsync(new EntityDocumentDelInput
            {
                ID = id,
                ID_Login = idLogin
            }, source);

            await source.Task;
        }

        /// <summary>
        /// Maps each service row to a Document in the same order. A null Date becomes
        /// DateTime.MinValue, but a null ID, ID_Document, Size or ID_User makes .Value throw
        /// InvalidOperationException, which aborts the whole mapping.
        /// </summary>
        private List<Document> LoadDocuments(EntityDocumentAllOutput[] result)
        {            
            // The list capacity is preset to the row count; a zero-length array gives an empty
            // list.
            var documents = new List<Document>(result.Length);
            for (int i = 0; i < result.Length; i++)
            {
                var document = new Document
                {
                    Date = result[i].Date.GetValueOrDefault(),
                    Description = result[i].Description,
                    Name = result[i].DisplayName,
                    FileNameExtension = result[i].FileNameExtension,
                    Id = result[i].ID.Value,
                    DocumentHash = result[i].DocumentHash,
                    IdDocument = result[i].ID_Document.Value,
                    Size = result[i].Size.Value,
                    Hidden = !String.IsNullOrEmpty(result[i].ID_Role),
                    Author = new ProjectUser(result[i].ID_User.Value, result[i].User)
                };

                documents.Add(document);
            }
            return documents;
        }
    }
}
