/*
 * Runs the backend managers against the replacement SOAP service. The service is started fresh
 * with its seed data on the port of the configured service URL and disposed after each test. The
 * constructor also clears the static project, severity and state caches, so each test downloads
 * them again. Tests sign in through UserManager.Instance, then check logins, access rights, list
 * filters, request creation and edits, state transitions, notes and attachments. Failed calls are
 * checked by their return value and by the exception name in the newest ErrorLog record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;
using Skeleton.Mobile.Framework.Data.WebRepositories.WebService;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.Backend.DataAccess.WebService;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using TaskRequestService;
using Xunit;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;

namespace Backend.Tests
{
    /// <summary>
    /// The backend's managers as the app calls them, against the replacement task service started
    /// anew (with its seed data) on a free loopback port for each test.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        private static readonly CancellationToken None = CancellationToken.None;

        private readonly SoapEndpoint service;

        public ServiceTests()
        {
            TestDevice.Init();
            // The port comes from the same environment variable the app's configuration reads, so
            // the service listens where the managers connect.
            var url = new Uri(Environment.GetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable));
            // A new endpoint for each test restores the seed data. Its reports go under the
            // device's files folder.
            service = new SoapEndpoint(url.Port, Path.Combine(FrameworkDevice.Instance.FilesFolder, "reports"), null);
            // The managers keep these caches in static fields across tests; without clearing, one
            // test's data would hide another test's downloads.
            DataManager.Projects = null;
            DataManager.Severities = null;
            DataManager.States = null;
        }

        public void Dispose()
        {
            // Stops the service so the next test can start one on the same port.
            service.Dispose();
        }

        [Fact]
        public async Task LoginIsCheckedRememberedAndEndedByLogout()
        {
            var users = UserManager.Instance;

            // A wrong password returns false instead of throwing, and the newest error log record
            // names a ValidationException.
            Assert.False(await users.Login("vyvojar", "wrong", true, None));
            Assert.Contains(nameof(ValidationException), await ErrorLog.Instance.LoadLastRecords(1));

            Assert.True(await users.Login("vyvojar", "vyvojar123", true, None));
            Assert.Equal("Jan Novák", users.CurrentUser.UserDisplayName);
            Assert.True(users.CurrentUser.IsDeveloper);
            Assert.Equal(1, users.CurrentUser.UserProjectId);
            // Logging in with the remember flag stores the login under PermanentLoginKey, and
            // TryPermanentLogin restores the same login ID from it.
            var remembered = FrameworkDevice.Instance.Settings.GetVariable(UserManager.PermanentLoginKey);
            Assert.True(await users.TryPermanentLogin(None));
            Assert.Equal(remembered, users.CurrentUser.IdLogin.ToString());

            // After logout the remembered login no longer signs in.
            Assert.True(await users.Logout(None));
            Assert.False(users.IsUserLogin);
            Assert.False(await users.TryPermanentLogin(None));

            // A remembered login the service has ended is refused and forgotten.
            FrameworkDevice.Instance.Settings.SetVariable(remembered, UserManager.PermanentLoginKey);
            // The old value is put back by hand. The refusal is logged as UserLoggedOutException
            // and the setting is then removed.
            Assert.False(await users.TryPermanentLogin(None));
            Assert.Contains(nameof(UserLoggedOutException), await ErrorLog.Instance.LoadLastRecords(1));
            Assert.Null(FrameworkDevice.Instance.Settings.GetVariable(UserManager.PermanentLoginKey));
        }

        [Fact]
        public async Task ActionsAreTheLoggedInUsers()
        {
            // A new AccessManager replaces the static one, so rights loaded by an earlier test do
            // not carry over.
            AccessManager.Instance = new AccessManager();
            await LogIn("uzivatel", "uzivatel123");
            // CheckAndLoad runs first so the user's rights for the request table are loaded before
            // CheckOnly answers. The ordinary user may create a task but may not delete
            // attachments.
            Assert.True(await AccessManager.Instance.CheckAndLoad(null, AccessManager.Tables.RequestTable, None, AccessManager.Actions.TaskNew));
            Assert.False(AccessManager.Instance.CheckOnly(null, AccessManager.Tables.RequestTable, AccessManager.Actions.AttachmentDelete));

            // After the developer signs in, the same manager allows attachment deletion, so the
            // rights follow whoever is logged in.
            await LogIn("vyvojar", "vyvojar123");
            Assert.True(await AccessManager.Instance.CheckAndLoad(null, AccessManager.Tables.RequestTable, None, AccessManager.Actions.AttachmentDelete));
        }

        [Fact]
        public async Task ListsAreFilteredAsAsked()
        {
            await LogIn("vyvojar", "vyvojar123");
            var projects = new ProjectManager();
            Assert.Equal(2, (await projects.LoadAllProjectItems()).Count);
            var project = await projects.LoadProject(1);
            Assert.Equal(new[] { "Chyba", "Nová funkce", "Dotaz" }, project.Categories.Select(c => c.DisplayName));
            Assert.Equal(new[] { "Jan Novák", "Petra Svobodová" }, project.Users.Select(u => u.DisplayName));
            // Removing project 2 from the cache makes LoadProject download it again, which checks
            // that the uncached path also fills its categories.
            DataManager.Projects.RemoveAll(cached => cached.Data.ID == 2);
            Assert.NotEmpty((await projects.LoadProject(2)).Categories);
            using (var repository = new ProjectWebRepository())
            {
                // Two downloads overlapping on one client each get their own reply.
                var categories = await Task.WhenAll(repository.DownloadCategories(1, UserManager.Instance.CurrentUser.IdLogin), repository.DownloadCategories(2, UserManager.Instance.CurrentUser.IdLogin));
                // The first reply matches project 1's categories and differs from the second, so
                // the two replies were neither swapped nor shared.
                Assert.Equal(project.Categories.Select(c => c.ID), categories[0].Select(c => c.ID));
                Assert.NotEqual(categories[0].Select(c => c.ID), categories[1].Select(c => c.ID));
            }
            Assert.Equal(11, (await projects.LoadStates()).Count);
            Assert.Contains(await projects.LoadSeverity(), s => s.ID == "A");

            var requests = new RequestManager();
            // An empty search returns all four requests the developer can see.
            Assert.Equal(4, (await requests.GetRequestList(new SearchParameters())).Count());
            // The state list and the project combine: of project 2's requests, exactly one is in
            // either of the two states.
            var analysis = await requests.GetRequestList(new SearchParameters { Project = 2, States = new List<string> { "analyza", "novy" } });
            Assert.Equal("Export objednávek do PDF", Assert.Single(analysis).Name);
            Assert.Equal("Tmavý motiv", Assert.Single(await requests.GetRequestList(new SearchParameters { Text = "motiv" })).Name);
            // GetMyRequestList keeps only requests assigned to the current user, whose ID is 1
            // here.
            var mine = (await requests.GetMyRequestList(new SearchParameters { States = new List<string> { "vreseni", "analyza" } })).ToList();
            Assert.Equal(2, mine.Count);
            Assert.All(mine, r => Assert.Equal(1, r.UserAssigned.ID));

            // An ordinary user sees neither the projects they are not in nor hidden requests.
            await LogIn("uzivatel", "uzivatel123");
            Assert.Equal(2, (await requests.GetRequestList(new SearchParameters())).Count());
        }

        [Fact]
        public async Task NewRequestIsReadBackEditedAndLogged()
        {
            await LogIn("vyvojar", "vyvojar123");
            var projects = new ProjectManager();
            await projects.LoadAllProjectItems();
            var project = await projects.LoadProject(1);
            var requests = new RequestManager();
            var details = new RequestDetailManager();

            // A request without a project is refused: CreateRequest returns null and logs a
            // ValidationException rather than throwing.
            Assert.Null(await requests.CreateRequest(new SimpleRequest { Name = "Bez projektu" }, null));
            Assert.Contains(nameof(ValidationException), await ErrorLog.Instance.LoadLastRecords(1));

            // Severity is given by ID alone and the service fills in its name. The second argument
            // becomes the request's only note, as the note download below confirms.
            var id = await requests.CreateRequest(new SimpleRequest { Name = "Nelze odeslat přílohu", Project = project, Category = project.Categories.First(), Severity = new Severity("B", null), UserAssigned = project.Users.Last(), GuessHours = 2 }, "Po výběru souboru se nic nestane.");
            var request = await requests.GetRequest(id.Value);
            Assert.Equal("Nelze odeslat přílohu", request.Name);
            // A new request starts in the state shown as "Nový", and the signed-in user is
            // recorded as its creator.
            Assert.Equal("Nový", request.State.DisplayName);
            Assert.Equal("Vysoká", request.Severity.DisplayName);
            Assert.Equal("Petra Svobodová", request.UserAssigned.DisplayName);
            Assert.Equal("Jan Novák", request.UserInsert.DisplayName);
            Assert.Equal("Po výběru souboru se nic nestane.", Assert.Single(await details.DownloadNotes(id.Value)).Text);

            request.Name = "Nelze odeslat velkou přílohu";
            // The state is also set by ID only; its display name comes back from the service.
            request.State = new State("vreseni", null);
            request.IsInvoiced = true;
            Assert.True(await requests.EditRequest(request));
            var edited = await requests.GetRequest(id.Value);
            Assert.Equal("Nelze odeslat velkou přílohu", edited.Name);
            Assert.Equal("V řešení", edited.State.DisplayName);
            Assert.True(edited.IsInvoiced);
            Assert.Equal("Jan Novák", edited.UserUpdate.DisplayName);

            // History is in event order: the creation, then the edit, whose details name the new
            // state and whose user is the editor.
            var history = (await details.DownloadHistory(id.Value)).ToList();
            Assert.Equal(new[] { "NEW", "EDIT" }, history.Select(h => h.Event.ID));
            Assert.Contains("V řešení", history[1].Details);
            Assert.Equal("Jan Novák", history[1].User.DisplayName);
        }

        [Fact]
        public async Task StateChangesFollowTheTransitions()
        {
            await LogIn("vyvojar", "vyvojar123");
            var requests = new RequestManager();
            // SeededCrash finds the single seeded request that contains the search text.
            var id = await SeededCrash(requests);
            // Exactly one transition is offered from this state. Its ID is numeric text, parsed
            // for the info and change calls.
            var next = Assert.Single(await requests.GetRequestStates(id));
            Assert.Equal("Vyřešeno", next.DisplayName);
            var info = await requests.GetRequestStateChangeInfo(id, int.Parse(next.ID));
            // IsHours marks a transition that takes worked hours, which the change then adds to
            // RealHours.
            Assert.True(info.IsHours);
            Assert.Equal("otestovat", info.StateTo.ID);

            var hours = (await requests.GetRequest(id)).RealHours;
            var change = new RequestStateChange { IdRequest = id, IdRequestState = int.Parse(next.ID), Hours = 2.5m, Note = "Opraveno ve verzi 1.1." };
            Assert.True(await requests.ChangeRequestState(change));
            var changed = await requests.GetRequest(id);
            Assert.Equal("K otestování", changed.State.DisplayName);
            // The hours add to the previous total: whatever was seeded plus 2.5.
            Assert.Equal(hours + 2.5m, changed.RealHours);
            var details = new RequestDetailManager();
            // The change's note is stored as a visible note, and the new state appears in the last
            // history entry.
            Assert.Contains(await details.DownloadNotes(id), n => n.Text == "Opraveno ve verzi 1.1." && !n.Hidden);
            Assert.Contains("K otestování", (await details.DownloadHistory(id)).Last().Details);

            // The transition starts from the state the request has left.
            Assert.False(await requests.ChangeRequestState(change));
            Assert.Contains(nameof(ValidationException), await ErrorLog.Instance.LoadLastRecords(1));
        }

        [Fact]
        public async Task NotesAreAddedEditedAndDeleted()
        {
            await LogIn("vyvojar", "vyvojar123");
            var id = await SeededCrash(new RequestManager());
            var details = new RequestDetailManager();

            // AddNote returns the new note's ID, which is used to find it among the request's
            // notes. The hidden flag and the current user are stored with it.
            var noteId = await details.AddNote(new Note { Text = "Zkusím jiný telefon.", Hidden = true }, id);
            var note = (await details.DownloadNotes(id)).Single(n => n.Id == noteId);
            Assert.True(note.Hidden);
            Assert.Equal("Jan Novák", note.User.DisplayName);

            note.Text = "Na jiném telefonu to funguje.";
            note.Hidden = false;
            // The text and the hidden flag both change in one edit.
            Assert.True(await details.EditNote(note));
            Assert.Contains(await details.DownloadNotes(id), n => n.Id == noteId && n.Text == note.Text && !n.Hidden);

            // After deletion a fresh download no longer contains the ID.
            Assert.True(await details.DeleteNote(note));
            Assert.DoesNotContain(await details.DownloadNotes(id), n => n.Id == noteId);
        }

        [Fact]
        public async Task AttachmentsAreUploadedDownloadedAndDeleted()
        {
            await LogIn("vyvojar", "vyvojar123");
            var id = await SeededCrash(new RequestManager());
            var details = new RequestDetailManager();
            var content = new byte[] { 1, 2, 3, 4, 5 };

            // The value given as FileNameExtension loses its last dot part to become the document
            // name, and the five bytes give a Size of 5.
            var documentId = await details.AddAttachment(new Document { FileNameExtension = "zaznam.log.txt", Description = "Záznam", File = new Skeleton.Mobile.TaskRequestMobile.Backend.Models.File { Data = content } }, id);
            var document = (await details.DownloadDocuments(id)).Single(d => d.Id == documentId);
            Assert.Equal("zaznam.log", document.Name);
            Assert.Equal(5, document.Size);
            Assert.Equal("Jan Novák", document.Author.DisplayName);
            // The bytes come back unchanged both through the direct download and through
            // DocumentManager's cached path, keyed by document ID and hash.
            Assert.Equal(content, await details.DownloadAttachment(document));
            Assert.Equal(content, (await new DocumentManager().GetDocumentWithCache(document.IdDocument, document.DocumentHash, UserManager.Instance.CurrentUser.IdLogin, None)).Content);

            Assert.True(await details.DeleteAttachment(document));
            Assert.DoesNotContain(await details.DownloadDocuments(id), d => d.Id == documentId);
        }

        /// <summary>
        /// Signs in without the remember flag; a failed sign-in fails the test right here.
        /// </summary>
        private static async Task LogIn(string name, string password)
        {
            Assert.True(await UserManager.Instance.Login(name, password, false, None));
        }

        /// <summary>
        /// The seeded request in state "V řešení" with notes, an image and history.
        /// </summary>
        private static async Task<int> SeededCrash(RequestManager requests)
        {
            // Assert.Single fails the test unless exactly one request matches the text, so the
            // seed must keep that text unique.
            return Assert.Single(await requests.GetRequestList(new SearchParameters { Text = "padá" })).ID;
        }
    }
}
