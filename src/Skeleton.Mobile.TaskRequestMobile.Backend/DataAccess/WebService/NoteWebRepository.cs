/*
 * Turns the event-based calls of the inherited `service` client into awaitable tasks for listing,
 * reading, creating, editing and deleting notes. Each public method follows the same sequence:
 * create a TaskCompletionSource, attach a completion handler, write a "Begin" log record, start
 * the call with that source as its user state, and await the source's task. The handler ignores
 * completions carrying another call's user state and then detaches itself. It checks error and
 * cancellation through the inherited `validations`, writes an "End" record, and then either
 * completes the task or faults it. The two private loaders map service output records into Note
 * models.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService
{
    class NoteWebRepository : ServiceWebRepository
    {
        /// <summary>
        /// Resolves to the notes of object `idObject` for the given entity type ("request" by
        /// default), in the order the service returns them. A service error or cancellation
        /// surfaces as an exception from the await.
        /// </summary>
        public async Task<List<Note>> DownloadNotes(int idObject, Guid idLogin, string entityType = "request")
        {
            var source = new TaskCompletionSource<List<Note>>();
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler<EntityNoteAllCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
                {
                    // The handler detaches itself before anything else, so a later completion of
                    // the same event type (from another call on this shared service) is not routed
                    // into a task that has already been completed, which would throw on the second
                    // SetResult.
                    // Each call passes its own source as the user state, so a completion of another
                    // call on this client is left to that call's handler.
                    if (data.UserState != source) return;
                    service.EntityNoteAllCompleted -= completeDelegate;

                    // A null result means the call succeeded; anything else is the exception used
                    // to fault the task.
                    var dataValidation = validations.CheckWebServiceResult(data.Error, data.Cancelled);

                    if (dataValidation == null)
                    {
                        await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Count - {0}", data.Result.Count), string.Empty, "EntityNoteAll - End");

                        var models = LoadNotes(data.Result.ToArray());

                        source.SetResult(models);
                    }
                    else
                        source.SetException(dataValidation);
                };

            // The handler is attached before the call starts, so the completion cannot arrive with
            // no handler listening.
            service.EntityNoteAllCompleted += completeDelegate;


            // The begin record is awaited, so it is written before the request goes out.
            await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Object ID - {0} EntityType - {1}", idObject, entityType), string.Empty, "EntityNoteAll - Begin");

            service.EntityNoteAllAsync(
                    new EntityNoteAllInput()
                    {
                        ID_Object = idObject,
                        ID_Login = idLogin,
                        ID_EntityType = entityType
                    }, source
                );

            // If the handler called SetException, that exception is thrown here to the caller.
            return await source.Task;
        }

        /// <summary>
        /// Resolves to a single note by id. The call fails unless the service returns exactly one
        /// record.
        /// </summary>
        public async Task<Note> DownloadNote(int idNote, Guid idLogin)
        {
            var source = new TaskCompletionSource<Note>();
            EventHandler<EntityNoteDetailCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
            {
                if (data.UserState != source) return;
                service.EntityNoteDetailCompleted -= completeDelegate;

                var dataValidation = validations.CheckWebServiceResult(data.Error, data.Cancelled);

                if (dataValidation == null)
                {
                    await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Count - {0}", data.Result?.Count), string.Empty, "EntityNoteDetail - End");

                    // Only a count of exactly one succeeds. For a null Result, `?.Count` is null
                    // and `null == 1` is false. Zero records, or two or more, fail the same way,
                    // so each of these cases faults with "Note not found".
                    if (data.Result?.Count == 1) {
                        var models = LoadNote(data.Result.ToArray());

                        source.SetResult(models);
                    }
                    else
                        source.SetException(new Framework.Data.WebRepositories.WebService.ValidationException("Note not found"));
                }
                else
                    source.SetException(dataValidation);
            };

            service.EntityNoteDetailCompleted += completeDelegate;


            await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Note ID - {0}", idNote), string.Empty, "EntityNoteDetail - Begin");

            service.EntityNoteDetailAsync(
                    new EntityNoteDetailInput()
                    {
                        ID = idNote,
                        ID_Login = idLogin
                    }, source
                );

            return await source.Task;
        }

        /// <summary>
        /// Resolves to the id that the service assigns to the new note.
        /// </summary>
        public async Task<int> CreateNote(string text, int idObject, bool isHidden, Guid idLogin, string entityType = "request")
        {
            var source = new TaskCompletionSource<int>();
            EventHandler<EntityNoteNewCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) => 
                {
                    if (data.UserState != source) return;
                    service.EntityNoteNewCompleted -= completeDelegate;

                    var dataValidation = validations.CheckWebServiceResult(data.Error, data.Cancelled);

                    if (dataValidation == null)
                    {
                        await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Note ID - {0}", data.Result.ID), string.Empty, "EntityNoteNew - End");

                        // ID is nullable in the output, so `.Value` is taken here to get the plain
                        // int.
                        var noteId = data.Result.ID.Value;

                        source.SetResult(noteId);
                    }
                    else
                        source.SetException(dataValidation);
                };

            service.EntityNoteNewCompleted += completeDelegate;


            // The log records the target object, entity type and hidden flag, but not the note
            // text.
            await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Object ID - {0} EntityType - {1} IsHidden - {2}", idObject, entityType, isHidden), string.Empty, "EntityNoteNew - Begin");

            // Hiding is expressed through ID_Role. `isHidden` true sends "TR_Developer" and false
            // sends null. LoadNotes and LoadNote read this back as Hidden whenever the role is
            // non-empty.
            service.EntityNoteNewAsync(
                    new EntityNoteNewInput() 
                    {
                        ID_EntityType = entityType,
                        ID_Login = idLogin,
                        ID_Object = idObject,
                        ID_Role = isHidden ? "TR_Developer" : null,
                        Note = text
                    }, source
                );

            return await source.Task;
        }

        /// <summary>
        /// The bool result carries no information; awaiting the task only reports completion or a
        /// fault.
        /// </summary>
        public async Task EditNote(string text, int idNote, bool isHidden, Guid idLogin)
        {
            var source = new TaskCompletionSource<bool>();
            EventHandler<EntityNoteEditCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
                {
                    if (data.UserState != source) return;
                    service.EntityNoteEditCompleted -= completeDelegate;

                    var dataValidation = validations.CheckWebServiceResult(data.Error, data.Cancelled);

                    if (dataValidation == null)
                    {
                        await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Empty, string.Empty, "EntityNoteEdit - End");

                        source.SetResult(true);
                    }
                    else
                        source.SetException(dataValidation);
                };
            

            service.EntityNoteEditCompleted += completeDelegate;


            await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Note ID - {0}", idNote), string.Empty, "EntityNoteEdit - Begin");

            // The role is recomputed from `isHidden` on every edit, so an edit with `isHidden`
            // false sends a null role, whatever the note had before.
            service.EntityNoteEditAsync(new EntityNoteEditInput()
                    {
                        ID = idNote,
                        ID_Login = idLogin,
                        ID_Role = isHidden ? "TR_Developer" : null, 
                        Note = text
                    }, source
                );

            await source.Task;
        }

        /// <summary>
        /// Delete returns no data, so its handler takes the base AsyncCompletedEventArgs. As in the
        /// other methods, the bool result only signals completion.
        /// </summary>
        public async Task DeleteNote(int idNote, Guid idLogin)
        {
            var source = new TaskCompletionSource<bool>();
            EventHandler<System.ComponentModel.AsyncCompletedEventArgs> completeDelegate = null;
            completeDelegate = async (sender, data) =>
                {
                    if (data.UserState != source) return;
                    service.EntityNoteDelCompleted -= completeDelegate;

                    var dataValidation = validations.CheckWebServiceResult(data.Error, data.Cancelled);

                    if (dataValidation == null)
                    {
                        await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Empty, string.Empty, "EntityNoteDel - End");

                        source.SetResult(true);
                    }
                    else
                        source.SetException(dataValidation);
                };
            

            service.EntityNoteDelCompleted += completeDelegate;


            await Framework.Error.Log.ErrorLog.Instance.AddRecord(Framework.Error.Log.ErrorTypes.Operative, string.Format("Note ID - {0}", idNote), string.Empty, "EntityNoteDel - Begin");

            service.EntityNoteDelAsync(new EntityNoteDelInput()
            {
                ID = idNote,
                ID_Login = idLogin
            }, source
                );

            await source.Task;
        }

        /// <summary>
        /// Maps every list record to a Note. A missing DateInsert becomes default(DateTime), which
        /// is DateTime.MinValue. Hidden is true for any non-empty ID_Role: "TR_Developer" gives
        /// true, while null or "" gives false. User is set only when ID_UserInsert has a value;
        /// otherwise it stays unset.
        /// </summary>
        private List<Note> LoadNotes(EntityNoteAllOutput[] result)
        {
            // The capacity is preset to the record count because exactly one Note is added per
            // record.
            var models = new List<Note>(result.Length);
            Note note;

            for (int i = 0; i < result.Length; i++)
            {
                note = new Note()
                {
                    Id = result[i].ID.Value,
                    Date = result[i].DateInsert.GetValueOrDefault(),
                    Text = result[i].Note,
                    Hidden = !string.IsNullOrEmpty(result[i].ID_Role)
                };

                if (result[i].ID_UserInsert.HasValue)
                {
                    note.User = new ProjectUser(result[i].ID_UserInsert.Value, result[i].UserInsert);
                }

                models.Add(note);
            }

            return models;
        }

        /// <summary>
        /// Reads only the first element. DownloadNote calls it only after checking that the result
        /// holds exactly one record. The mapping rules for Date, Hidden and User match those in
        /// LoadNotes.
        /// </summary>
        private Note LoadNote(EntityNoteDetailOutput[] result)
        {
            var model = 
                new Note()
                {
                    Id = result[0].ID.Value,
                    Date = result[0].DateInsert.GetValueOrDefault(),
                    Text = result[0].Note,
                    Hidden = !string.IsNullOrEmpty(result[0].ID_Role)
                };

            if (result[0].ID_UserInsert.HasValue)
            {
                model.User = new ProjectUser(result[0].ID_UserInsert.Value, result[0].UserInsert);
            }

            return model;
        }
    }
}
