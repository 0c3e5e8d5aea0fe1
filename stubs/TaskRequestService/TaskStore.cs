// Stand-in: the in-memory data and the operations of the replacement of the task web service.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using Skeleton.Mobile.Framework.Error.Report;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Sf = Skeleton.Mobile.Framework.Data.SF.Wcf.Contracts;
using UserRoles = Skeleton.Mobile.TaskRequestMobile.Backend.Models.UserRoles;

namespace TaskRequestService
{
    /// <summary>
    /// Users, projects and their lists, request states and transitions, requests with their notes,
    /// documents and history, and the logins: what one call writes, the next reads. The app's
    /// operations come in the contract namespace of IApplicationWebservice, the framework's in the
    /// configured XmlNamespace.
    /// </summary>
    public partial class TaskStore
    {
        /// <summary>
        /// What a void operation returns: its reply has no Result.
        /// </summary>
        public static readonly object NoResult = new object();

        private const string RequestEntity = "request";
        private const string InitialState = "novy";

        private static readonly string AppNamespace = typeof(IApplicationWebservice).GetCustomAttribute<ServiceContractAttribute>().Namespace;
        private static readonly string FrameworkNamespace = new TaskRequestConfig().XmlNamespace;

        private readonly Dictionary<string, (Type Input, Func<object, object> Run)> operations = new Dictionary<string, (Type, Func<object, object>)>();
        private readonly List<User> users = new List<User>();
        private readonly List<Project> projects = new List<Project>();
        private readonly Dictionary<string, string> severities = new Dictionary<string, string>();
        private readonly Dictionary<string, string> states = new Dictionary<string, string>();
        private readonly List<RequestStateTreeDetailOutput> transitions = new List<RequestStateTreeDetailOutput>();
        private readonly Dictionary<int, RequestDetailOutput> requests = new Dictionary<int, RequestDetailOutput>();
        private readonly List<Attached<EntityNoteAllOutput>> notes = new List<Attached<EntityNoteAllOutput>>();
        private readonly List<Attached<EntityDocumentAllOutput>> documents = new List<Attached<EntityDocumentAllOutput>>();
        private readonly Dictionary<int, byte[]> contents = new Dictionary<int, byte[]>();
        private readonly List<Attached<EntityLogAllOutput>> history = new List<Attached<EntityLogAllOutput>>();
        private readonly Dictionary<Guid, Session> logins = new Dictionary<Guid, Session>();
        private readonly string reportsFolder;
        private readonly TextWriter log;
        private int lastId = 100;

        public TaskStore(string reportsFolder, TextWriter log)
        {
            this.reportsFolder = reportsFolder;
            this.log = log;
            AddFrameworkOperations();
            AddAppOperations();
            Seed();
        }

        /// <summary>
        /// The input type and the work of an operation; an unknown one is refused.
        /// </summary>
        public (Type Input, Func<object, object> Run) Operation(string contractNamespace, string operation)
        {
            return operations.TryGetValue(contractNamespace + "/" + operation, out var found)
                ? found
                : throw new InvalidOperationException("Unknown operation " + contractNamespace + "/" + operation);
        }

        private void On<TInput>(string contractNamespace, string operation, Func<TInput, object> run)
        {
            operations[contractNamespace + "/" + operation] = (typeof(TInput), input => run((TInput)input));
        }

        private void AddFrameworkOperations()
        {
            On<Sf.LoginNewInput>(FrameworkNamespace, Sf.SFContract.LoginNew, input =>
            {
                var user = users.FirstOrDefault(u => string.Equals(u.Name, input.Name, StringComparison.OrdinalIgnoreCase) && u.Password == input.Password)
                    ?? throw ServiceFault.Validation("Nesprávné jméno nebo heslo.");
                var idLogin = Guid.NewGuid();
                logins[idLogin] = new Session { User = user, Date = DateTime.Now };
                return LoginOutput(idLogin);
            });
            On<Sf.LoginRefreshInput>(FrameworkNamespace, Sf.SFContract.LoginRefresh, input => LoginOutput(input.ID_Login));
            On<Sf.LoginLogoutInput>(FrameworkNamespace, Sf.SFContract.LoginLogout, input =>
            {
                Login(input.ID_Login);
                logins.Remove(input.ID_Login);
                return NoResult;
            });
            On<Sf.ActionVerifyInput>(FrameworkNamespace, Sf.SFContract.ActionVerify, input =>
            {
                var user = Login(input.ID_Login);
                if (input.ID_Object != null)
                {
                    Request(input.ID_Object.Value, user);
                }

                var allowed = input.TableName == AccessManager.Tables.RequestTable ? user.Actions : new string[0];
                return allowed.Select(a => new Sf.ActionVerifyOutput { ActionName = a }).ToList();
            });
            On<Sf.DocumentDetailInput>(FrameworkNamespace, Sf.SFContract.DocumentDetail, input => new Sf.DocumentDetailOutput { Content = Content(input.ID_Login, input.ID) });
            On<ErrorReport>(FrameworkNamespace, ErrorReportWebRepository.ErrorReportNew, SaveErrorReport);
        }

        private void AddAppOperations()
        {
            On<MemberDetailLoginInput>(AppNamespace, "MemberDetailLogin", input =>
            {
                var session = SessionOf(input.ID_Login);
                var developer = session.User.IsDeveloper;
                return new MemberDetailLoginOutput
                {
                    DateLogin = session.Date,
                    ID_Project = session.User.ProjectID,
                    ID_RoleArray = new ObservableCollection<string> { (developer ? UserRoles.Developer : UserRoles.Other).ToString() },
                    RoleArray = new ObservableCollection<string> { developer ? "Vývojář" : "Uživatel" }
                };
            });
            On<ProjectAllUserInput>(AppNamespace, "ProjectAllUser", input => Rows(Projects(Login(input.ID_Login)).Select(p => new ProjectAllUserOutput { ID = p.ID, DisplayName = p.DisplayName })));
            On<CategoryAllProjectInput>(AppNamespace, "CategoryAllProject", input => Rows(ProjectItems(input.ID_Login, input.ID_Project, p => p.Categories).Select(i => new CategoryAllProjectOutput { ID = i.Key, DisplayName = i.Value })));
            On<SourceAllProjectInput>(AppNamespace, "SourceAllProject", input => Rows(ProjectItems(input.ID_Login, input.ID_Project, p => p.Sources).Select(i => new SourceAllProjectOutput { ID = i.Key, DisplayName = i.Value })));
            On<VersionAllProjectInput>(AppNamespace, "VersionAllProject", input => Rows(ProjectItems(input.ID_Login, input.ID_Project, p => p.Versions).Select(i => new VersionAllProjectOutput { ID = i.Key, DisplayName = i.Value })));
            On<ProjectUserAllInput>(AppNamespace, "ProjectUserAll", input => Rows(ProjectItems(input.ID_Login, input.ID_Project, Members).Select(i => new ProjectUserAllOutput { ID = i.Key, DisplayName = i.Value })));
            On<SeverityAllInput>(AppNamespace, "SeverityAll", input => Checked(input.ID_Login, severities.Select(s => new SeverityAllOutput { ID = s.Key, DisplayName = s.Value })));
            On<RequestStateAllInput>(AppNamespace, "RequestStateAll", input => Checked(input.ID_Login, states.Select(s => new RequestStateAllOutput { ID = s.Key, DisplayName = s.Value })));

            On<RequestAllInput>(AppNamespace, "RequestAll", input => Rows(Visible(Login(input.ID_Login))
                .Where(r => (input.ID_Project == 0 || Is(input.ID_Project, r.ID_Project)) && Is(input.ID_Category, r.ID_Category)
                    && Is(input.ID_Version, r.ID_Version) && Is(input.ID_Source, r.ID_Source) && Is(input.ID_UserAssigned, r.ID_UserAssigned)
                    && Is(input.ID_UserInsert, r.ID_UserInsert) && (string.IsNullOrEmpty(input.ID_Severity) || input.ID_Severity == r.ID_Severity)
                    && (input.IsHidden == null || input.IsHidden == r.IsHidden) && Matches(r, input.ID_RequestStateArray, input.Text))
                .Select(r => Copy(r, new RequestAllOutput()))));
            On<RequestAllMyWorkInput>(AppNamespace, "RequestAllMyWork", input => Rows(Visible(Login(input.ID_Login))
                .Where(r => r.ID_UserAssigned == input.ID_User && Is(input.ID_Project, r.ID_Project) && Is(input.ID_Category, r.ID_Category)
                    && Is(input.ID_Version, r.ID_Version) && Matches(r, input.ID_RequestStateArray, input.Text))
                .Select(r => Copy(r, new RequestAllMyWorkOutput()))));
            On<RequestDetailInput>(AppNamespace, "RequestDetail", input => Visible(Login(input.ID_Login)).FirstOrDefault(r => r.ID == input.ID));
            On<RequestNewInput>(AppNamespace, "RequestNew", input =>
            {
                var user = Allowed(input.ID_Login, AccessManager.Actions.TaskNew);
                var request = Complete(Copy(input, new RequestDetailOutput { ID_RequestState = InitialState, DateInsert = DateTime.Now, ID_UserInsert = user.ID, IsInvoiced = false }), user);
                request.ID = ++lastId;
                requests[request.ID.Value] = request;
                AddHistory(request.ID.Value, user, "NEW", "Požadavek založen", null);
                if (!string.IsNullOrEmpty(input.Note))
                {
                    AddNote(request.ID.Value, user, input.Note, null);
                }

                return new RequestNewOutput { ID = request.ID };
            });
            On<RequestEditInput>(AppNamespace, "RequestEdit", input =>
            {
                var user = Allowed(input.ID_Login, AccessManager.Actions.TaskEdit);
                var stored = Request(input.ID, user);
                var edited = Complete(Copy(input, Copy(stored, new RequestDetailOutput())), user);
                Updated(edited, user);
                requests[input.ID] = edited;
                AddHistory(input.ID, user, "EDIT", stored.ID_RequestState == edited.ID_RequestState ? "Požadavek upraven" : $"Požadavek upraven, stav {stored.RequestState} → {edited.RequestState}", null);
                return new RequestEditOutput();
            });

            On<RequestStateAllRequestInput>(AppNamespace, "RequestStateAllRequest", input =>
            {
                var request = Request(input.ID_Request, Login(input.ID_Login));
                return Rows(transitions.Where(t => t.ID_RequestStateFrom == request.ID_RequestState).Select(t => new RequestStateAllRequestOutput { ID = t.ID, DisplayName = t.DisplayName }));
            });
            On<RequestStateTreeDetailInput>(AppNamespace, "RequestStateTreeDetail", input =>
            {
                Request(input.ID_Request, Login(input.ID_Login));
                return Rows(new[] { transitions.FirstOrDefault(t => t.ID == input.ID) ?? throw ServiceFault.Validation("Neznámá změna stavu.") });
            });
            On<RequestEditRequestStateInput>(AppNamespace, "RequestEditRequestState", input =>
            {
                var user = Allowed(input.ID_Login, AccessManager.Actions.TaskEditState);
                var request = Request(input.ID, user);
                var transition = transitions.FirstOrDefault(t => t.ID == input.ID_RequestStateTree && t.ID_RequestStateFrom == request.ID_RequestState)
                    ?? throw ServiceFault.Validation($"Ze stavu {request.RequestState} tuto změnu stavu nelze provést.");
                request.ID_RequestState = transition.ID_RequestStateTo;
                request.RequestState = transition.RequestStateTo;
                // Reported hours count in the worked hours (Hours) and in their sum from state changes (RealHours).
                if (input.Hours != null)
                {
                    request.Hours = (request.Hours ?? 0) + input.Hours;
                    request.RealHours = (request.RealHours ?? 0) + input.Hours;
                }

                Updated(request, user);
                AddHistory(input.ID, user, "STATE", $"{transition.RequestStateFrom} → {transition.RequestStateTo}" + (input.Hours == null ? "" : $" ({input.Hours} h)"), null);
                if (!string.IsNullOrEmpty(input.Note))
                {
                    AddNote(input.ID, user, input.Note, input.ID_RoleNote);
                }

                return new RequestEditRequestStateOutput();
            });

            On<EntityNoteAllInput>(AppNamespace, "EntityNoteAll", input => Rows(Of(notes, Target(Login(input.ID_Login), input.ID_EntityType, input.ID_Object))));
            On<EntityNoteNewInput>(AppNamespace, "EntityNoteNew", input =>
            {
                var user = Allowed(input.ID_Login, AccessManager.Actions.NoteAdd);
                var id = AddNote(Target(user, input.ID_EntityType, input.ID_Object), user, input.Note, input.ID_Role);
                AddHistory(input.ID_Object, user, "NOTE", "Přidána poznámka", input.ID_Role);
                return new EntityNoteNewOutput { ID = id };
            });
            On<EntityNoteEditInput>(AppNamespace, "EntityNoteEdit", input =>
            {
                var note = Find(notes, n => n.ID == input.ID, Allowed(input.ID_Login, AccessManager.Actions.NoteEdit), "Poznámka neexistuje.");
                note.Row.Note = input.Note;
                note.Row.ID_Role = input.ID_Role;
                return new EntityNoteEditOutput();
            });
            On<EntityNoteDelInput>(AppNamespace, "EntityNoteDel", input =>
            {
                notes.Remove(Find(notes, n => n.ID == input.ID, Allowed(input.ID_Login, AccessManager.Actions.NoteDelete), "Poznámka neexistuje."));
                return NoResult;
            });
            On<EntityLogAllInput>(AppNamespace, "EntityLogAll", input => Rows(Of(history, Target(Login(input.ID_Login), input.ID_EntityType, input.ID_Object))));

            On<EntityDocumentAllInput>(AppNamespace, "EntityDocumentAll", input => Rows(Of(documents, Target(Login(input.ID_Login), input.ID_EntityType, input.ID_Object))));
            On<EntityDocumentNewInput>(AppNamespace, "EntityDocumentNew", input =>
            {
                var user = Allowed(input.ID_Login, AccessManager.Actions.AttachmentAdd);
                var id = AddDocument(Target(user, input.ID_EntityType, input.ID_Object), user, input.FileNameExtension, input.Description, input.Content, input.ID_Role);
                AddHistory(input.ID_Object, user, "DOCUMENT", "Přidána příloha " + input.FileNameExtension, input.ID_Role);
                return new EntityDocumentNewOut { ID = id };
            });
            On<EntityDocumentDelInput>(AppNamespace, "EntityDocumentDel", input =>
            {
                var user = Allowed(input.ID_Login, AccessManager.Actions.AttachmentDelete);
                var document = Find(documents, d => d.ID == input.ID, user, "Příloha neexistuje.");
                documents.Remove(document);
                contents.Remove(document.Row.ID_Document.Value);
                AddHistory(document.ObjectID, user, "DOCUMENT", "Odstraněna příloha " + document.Row.FileNameExtension, document.Row.ID_Role);
                return NoResult;
            });
            On<DocumentDetailInput>(AppNamespace, "DocumentDetail", input => new DocumentDetailOutput { Content = Content(input.ID_Login, input.ID) });
        }

        private Sf.LoginOutput LoginOutput(Guid idLogin)
        {
            var user = Login(idLogin);
            return new Sf.LoginOutput { DisplayName = user.DisplayName, Email = user.Email, ID = user.ID, ID_Login = idLogin };
        }

        /// <summary>
        /// The user of a login; an unknown or logged-out one is refused as LoggedOut.
        /// </summary>
        private User Login(Guid idLogin)
        {
            return SessionOf(idLogin).User;
        }

        private Session SessionOf(Guid idLogin)
        {
            return logins.TryGetValue(idLogin, out var session) ? session : throw ServiceFault.LoggedOut();
        }

        private User Allowed(Guid idLogin, string action)
        {
            var user = Login(idLogin);
            return user.Actions.Contains(action) ? user : throw ServiceFault.Validation("K této akci nemáte oprávnění.");
        }

        private IEnumerable<Project> Projects(User user)
        {
            return projects.Where(p => p.Users.Contains(user.ID));
        }

        private Dictionary<int, string> Members(Project project)
        {
            return users.Where(u => project.Users.Contains(u.ID)).ToDictionary(u => u.ID, u => u.DisplayName);
        }

        private IEnumerable<KeyValuePair<int, string>> ProjectItems(Guid idLogin, int idProject, Func<Project, Dictionary<int, string>> items)
        {
            var project = Projects(Login(idLogin)).FirstOrDefault(p => p.ID == idProject);
            return project == null ? Enumerable.Empty<KeyValuePair<int, string>>() : items(project);
        }

        /// <summary>
        /// The requests of the user's projects, newest first; hidden ones only for developers.
        /// </summary>
        private IEnumerable<RequestDetailOutput> Visible(User user)
        {
            var own = Projects(user).Select(p => (int?)p.ID).ToList();
            return requests.Values.Where(r => own.Contains(r.ID_Project) && (user.IsDeveloper || r.IsHidden != true)).OrderByDescending(r => r.ID);
        }

        private RequestDetailOutput Request(int id, User user)
        {
            return Visible(user).FirstOrDefault(r => r.ID == id) ?? throw ServiceFault.Validation("Požadavek neexistuje.");
        }

        /// <summary>
        /// The request that notes, documents and history are attached to.
        /// </summary>
        private int Target(User user, string entityType, int id)
        {
            return entityType == RequestEntity ? Request(id, user).ID.Value : throw ServiceFault.Validation("Neznámý typ záznamu " + entityType + ".");
        }

        private static bool Is(int? filter, int? value)
        {
            return filter == null || filter == value;
        }

        /// <summary>
        /// In one of the states (none given: any) and with the text in the name (none given: any).
        /// </summary>
        private static bool Matches(RequestDetailOutput request, ICollection<string> inStates, string text)
        {
            return (inStates == null || inStates.Count == 0 || inStates.Contains(request.ID_RequestState))
                && (string.IsNullOrEmpty(text) || (request.DisplayName ?? "").Contains(text, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Checks a new or edited request and fills in the names of what it refers to.
        /// </summary>
        private RequestDetailOutput Complete(RequestDetailOutput request, User user)
        {
            var project = Projects(user).FirstOrDefault(p => p.ID == request.ID_Project);
            if (string.IsNullOrWhiteSpace(request.DisplayName) || project == null)
            {
                throw ServiceFault.Validation(new[] { string.IsNullOrWhiteSpace(request.DisplayName) ? "Zadejte název požadavku." : null, project == null ? "Vyberte projekt." : null }.Where(m => m != null).ToArray());
            }

            var members = Members(project);
            var everyone = users.ToDictionary(u => u.ID, u => u.DisplayName);
            request.IsHidden = request.IsHidden ?? false;
            request.Project = project.DisplayName;
            request.Category = Name(project.Categories, request.ID_Category, "kategorie");
            request.Source = Name(project.Sources, request.ID_Source, "zdroj");
            request.Version = Name(project.Versions, request.ID_Version, "verze");
            request.UserAssigned = Name(members, request.ID_UserAssigned, "řešitel");
            request.UserTester = Name(members, request.ID_UserTester, "tester");
            request.UserInsert = Name(everyone, request.ID_UserInsert, "zadavatel");
            request.UserUpdate = Name(everyone, request.ID_UserUpdate, "upravil");
            request.Severity = string.IsNullOrEmpty(request.ID_Severity) ? null : Name(severities, request.ID_Severity, "závažnost");
            request.RequestState = Name(states, request.ID_RequestState, "stav");
            return request;
        }

        private static string Name<TKey>(Dictionary<TKey, string> items, TKey? key, string what) where TKey : struct
        {
            return key == null ? null : Name(items, key.Value, what);
        }

        private static string Name<TKey>(Dictionary<TKey, string> items, TKey key, string what)
        {
            return items.TryGetValue(key, out var name) ? name : throw ServiceFault.Validation($"Neznámá hodnota ({what}): {key}.");
        }

        private void Updated(RequestDetailOutput request, User user)
        {
            request.DateUpdate = DateTime.Now;
            request.ID_UserUpdate = user.ID;
            request.UserUpdate = user.DisplayName;
        }

        private int AddNote(int idRequest, User user, string text, string idRole)
        {
            var note = new EntityNoteAllOutput { ID = ++lastId, DateInsert = DateTime.Now, Note = text, ID_Role = idRole, ID_UserInsert = user.ID, UserInsert = user.DisplayName };
            notes.Add(new Attached<EntityNoteAllOutput>(idRequest, note.ID.Value, note));
            return note.ID.Value;
        }

        private int AddDocument(int idRequest, User user, string fileNameExtension, string description, byte[] content, string idRole)
        {
            if (content == null || content.Length == 0)
            {
                throw ServiceFault.Validation("Příloha je prázdná.");
            }

            var document = new EntityDocumentAllOutput
            {
                ID = ++lastId,
                ID_Document = ++lastId,
                Date = DateTime.Now,
                DisplayName = Path.GetFileNameWithoutExtension(fileNameExtension),
                FileNameExtension = fileNameExtension,
                Description = description,
                DocumentHash = Convert.ToHexString(SHA1.HashData(content)),
                Size = content.Length,
                ID_Role = idRole,
                ID_User = user.ID,
                User = user.DisplayName
            };
            contents[document.ID_Document.Value] = content;
            documents.Add(new Attached<EntityDocumentAllOutput>(idRequest, document.ID.Value, document));
            return document.ID.Value;
        }

        private void AddHistory(int idRequest, User user, string type, string description, string idRole)
        {
            var types = new Dictionary<string, string> { ["NEW"] = "Založení", ["EDIT"] = "Úprava", ["STATE"] = "Změna stavu", ["NOTE"] = "Poznámka", ["DOCUMENT"] = "Příloha" };
            history.Add(new Attached<EntityLogAllOutput>(idRequest, 0, new EntityLogAllOutput { Date = DateTime.Now, Description = description, ID_EntityLogType = type, EntityLogType = types[type], ID_Role = idRole, ID_User = user.ID, User = user.DisplayName }));
        }

        private byte[] Content(Guid idLogin, int idDocument)
        {
            Login(idLogin);
            return contents.TryGetValue(idDocument, out var content) ? content : throw ServiceFault.Validation("Dokument neexistuje.");
        }

        /// <summary>
        /// An error report of the app: written as files into the reports folder and announced on
        /// the console.
        /// </summary>
        private object SaveErrorReport(ErrorReport report)
        {
            Directory.CreateDirectory(reportsFolder);
            var path = Path.Combine(reportsFolder, "report-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            File.WriteAllText(path + ".txt", $"Application: {report.ApplicationID}\nDate: {report.Date:O}\nEmail: {report.Email}\nDevice: {report.DeviceInfo}\n\n{report.Description}\n");
            if (report.Log != null)
            {
                File.WriteAllBytes(path + ".log", report.Log);
            }

            if (report.Database != null)
            {
                File.WriteAllBytes(path + ".db", report.Database);
            }

            log.WriteLine($"Error report from {report.Email}: {report.Description} ({path}.txt)");
            return NoResult;
        }

        private Attached<T> Find<T>(List<Attached<T>> items, Func<Attached<T>, bool> match, User user, string missing)
        {
            var found = items.FirstOrDefault(match);
            return found != null && Visible(user).Any(r => r.ID == found.ObjectID) ? found : throw ServiceFault.Validation(missing);
        }

        private static IEnumerable<T> Of<T>(List<Attached<T>> items, int idRequest)
        {
            return items.Where(i => i.ObjectID == idRequest).Select(i => i.Row);
        }

        private ObservableCollection<T> Checked<T>(Guid idLogin, IEnumerable<T> rows)
        {
            Login(idLogin);
            return Rows(rows);
        }

        private static ObservableCollection<T> Rows<T>(IEnumerable<T> rows)
        {
            return new ObservableCollection<T>(rows);
        }

        /// <summary>
        /// Copies each member that source and target share by name and type (the target's may be
        /// the nullable form of the source's).
        /// </summary>
        private static T Copy<T>(object source, T target)
        {
            foreach (var from in source.GetType().GetProperties())
            {
                var to = typeof(T).GetProperty(from.Name);
                if (to != null && to.CanWrite && (to.PropertyType == from.PropertyType || Nullable.GetUnderlyingType(to.PropertyType) == from.PropertyType))
                {
                    to.SetValue(target, from.GetValue(source));
                }
            }

            return target;
        }

        private class User
        {
            public int ID;
            public string Name;
            public string Password;
            public string DisplayName;
            public string Email;
            public bool IsDeveloper;
            public int ProjectID;
            public string[] Actions;
        }

        private class Project
        {
            public int ID;
            public string DisplayName;
            public List<int> Users = new List<int>();
            public Dictionary<int, string> Categories = new Dictionary<int, string>();
            public Dictionary<int, string> Sources = new Dictionary<int, string>();
            public Dictionary<int, string> Versions = new Dictionary<int, string>();
        }

        private class Session
        {
            public User User;
            public DateTime Date;
        }

        /// <summary>
        /// A row attached to a request (ObjectID); ID is the row's own.
        /// </summary>
        private class Attached<T>
        {
            public Attached(int objectId, int id, T row)
            {
                ObjectID = objectId;
                ID = id;
                Row = row;
            }

            public int ObjectID { get; }

            public int ID { get; }

            public T Row { get; }
        }
    }
}
