/*
 * Fetches and changes the notes, history and documents of one request through web repositories,
 * always on behalf of the logged-in user. Each method opens its own repository in a using block
 * and passes UserManager.Instance.CurrentUser.IdLogin with the call. Calls tied to a request also
 * pass the "request" kind. Any exception from the call goes to HandleException with true and is
 * then swallowed, so callers get a fallback value instead: an empty list, null or false. Callers
 * can tell a failure from a real result only by that fallback.
 */
using Skeleton.Mobile.Framework.Data.Manager;
using Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Managers
{
    /// <summary>
    /// Manager for data access for request details.
    /// </summary>
    public class RequestDetailManager : AbsManager
    {
        /// <summary>
        /// Download all notes for request with provided ID.
        /// </summary>
        /// <param name="requestId">ID of a request.</param>
        /// <returns>Notes.</returns>
        public async Task<IEnumerable<Note>> DownloadNotes(int requestId)
        {
            // Starts as an empty list, so a failed download returns no notes rather than null.
            var notes = new List<Note>();

            // The repository is built outside the try, so an exception from its constructor is not
            // handled here and reaches the caller.
            using (var repository = new NoteWebRepository())
            {
                try
                {
                    // The current user is read inside the try, so a missing CurrentUser ends up in
                    // HandleException like any web error, and the empty list is returned.
                    notes = await repository.DownloadNotes(requestId, UserManager.Instance.CurrentUser.IdLogin, "request");
                }
                catch (Exception ex)
                {
                    // After the exception is handled, notes keeps its empty value and that is what
                    // the method returns.
                    await HandleException(ex, true);
                }
            }

            return notes;
        }

        /// <summary>
        /// Download history for the request with provided ID.
        /// </summary>
        /// <param name="requestId">ID of a request.</param>
        /// <returns>History.</returns>
        public async Task<IEnumerable<HistoryItem>> DownloadHistory(int requestId)
        {
            // Empty by default, so a failed history download yields an empty sequence for the
            // caller.
            var history = new List<HistoryItem>();

            using (var repository = new HistoryWebRepository())
            {
                try
                {
                    // Same pattern as DownloadNotes, with the same "request" kind and the current
                    // user's login id.
                    history = await repository.DownloadHistory(requestId, UserManager.Instance.CurrentUser.IdLogin, "request");
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                }
            }

            return history;
        }

        /// <summary>
        /// Download documents for the request with provided ID.
        /// </summary>
        /// <param name="requestId">ID of a request.</param>
        /// <returns>Documents.</returns>
        public async Task<IEnumerable<Document>> DownloadDocuments(int requestId)
        {
            // Empty by default, so a failed document download yields an empty sequence.
            var documents = new List<Document>();

            using (var repository = new DocumentWebRepository())
            {
                try
                {
                    documents = await repository.DownloadDocuments(requestId, UserManager.Instance.CurrentUser.IdLogin, "request");
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                }
            }

            return documents;
        }

        /// <summary>
        /// Upload document for a request.
        /// </summary>
        /// <param name="document">Document to upload.</param>
        /// <param name="objectId">Id of a request.</param>
        /// <returns>Upload result.</returns>
        public async Task<int?> AddAttachment(Document document, int objectId)
        {
            using (var repository = new DocumentWebRepository())
            {
                try
                {
                    // Returns the int? the repository gives for the upload, so a null from this
                    // method may mean either that result or a thrown upload.
                    return await repository.UploadDocument(objectId, document, UserManager.Instance.CurrentUser.IdLogin, "request");
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    // Null tells the caller the upload threw after the error was handled.
                    return null;
                }
            }
        }

        /// <summary>
        /// Delete uploaded attachment.
        /// </summary>
        /// <param name="attachment">Attachment to delete.</param>
        /// <returns>Delete result.</returns>
        public async Task<bool> DeleteAttachment(Document attachment)
        {
            // Success is assumed, and only an exception sets it to false, so a delete call that
            // completes without throwing counts as done.
            var result = true;
            using (var repository = new DocumentWebRepository())
            {
                try
                {
                    // Deletion is keyed by the document's Id, while DownloadAttachment passes
                    // IdDocument.
                    await repository.DeleteDocument(attachment.Id, UserManager.Instance.CurrentUser.IdLogin);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Download document.
        /// </summary>
        /// <param name="attachment">Attachment to download.</param>
        /// <returns>Attachment.</returns>
        public async Task<byte[]> DownloadAttachment(Document attachment)
        {
            using (var repository = new DocumentWebRepository())
            {
                try
                {
                    // The bytes are returned as the repository gives them; a null from this method
                    // can also mean the download threw.
                    return await repository.DownloadDocument(attachment.IdDocument, UserManager.Instance.CurrentUser.IdLogin);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    return null;
                }
            }
        }

        /// <summary>
        /// Create note.
        /// </summary>
        /// <param name="note">Created note.</param>
        /// <param name="objId">Id of a request.</param>
        /// <returns>Note ID.</returns>
        public async Task<int?> AddNote(Note note, int objId)
        {
            using (var repository = new NoteWebRepository())
            {
                try
                {
                    // Only Text and Hidden are taken from the note, and objId is sent as the
                    // request it belongs to.
                    return await repository.CreateNote(note.Text, objId, note.Hidden, UserManager.Instance.CurrentUser.IdLogin, "request");
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);

                    // Null tells the caller that no note id was obtained because the create call
                    // threw.
                    return null;
                }
            }
        }

        /// <summary>
        /// Delete created note.
        /// </summary>
        /// <param name="note">Note to delete.</param>
        /// <returns>Deletion result.</returns>
        public async Task<bool> DeleteNote(Note note)
        {
            // True unless the delete call throws, the same rule as DeleteAttachment.
            var result = true;
            using (var repository = new NoteWebRepository())
            {
                try
                {
                    await repository.DeleteNote(note.Id, UserManager.Instance.CurrentUser.IdLogin);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Edit created note.
        /// </summary>
        /// <param name="note">Note to edit.</param>
        /// <returns>Editation result.</returns>
        public async Task<bool> EditNote(Note note)
        {
            var result = true;
            using (var repository = new NoteWebRepository())
            {
                try
                {
                    // Id picks the note to update; Text and Hidden are sent as its new values. The
                    // result is false only if this call throws.
                    await repository.EditNote(note.Text, note.Id, note.Hidden, UserManager.Instance.CurrentUser.IdLogin);
                }
                catch (Exception ex)
                {
                    await HandleException(ex, true);
                    result = false;
                }
            }

            return result;
        }
    }
}
