// Stand-in: the seed data of the replacement of the task web service.
using System;
using System.Linq;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;

namespace TaskRequestService
{
    public partial class TaskStore
    {
        private const string DeveloperRole = "TR_Developer";

        /// <summary>
        /// An 8x8 PNG (a red and white chessboard), the seeded image attachment.
        /// </summary>
        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAF0lEQVR42mP4DwQMDJgkA1ZREDEodQAA8Yd/gZZ4o64AAAAASUVORK5CYII=";

        /// <summary>
        /// Two users (a developer who may do every action, an ordinary user who may not edit or
        /// delete), two projects with their lists, severities, the states and their transitions;
        /// the requests, their notes, attachment and history are made through the operations.
        /// </summary>
        private void Seed()
        {
            users.Add(new User
            {
                ID = 1, Name = "vyvojar", Password = "vyvojar123", DisplayName = "Jan Novák", Email = "jan.novak@example.com", IsDeveloper = true, ProjectID = 1,
                Actions = typeof(AccessManager.Actions).GetFields().Select(f => (string)f.GetValue(null)).Distinct().ToArray()
            });
            users.Add(new User
            {
                ID = 2, Name = "uzivatel", Password = "uzivatel123", DisplayName = "Petra Svobodová", Email = "petra.svobodova@example.com", ProjectID = 1,
                Actions = new[]
                {
                    AccessManager.Actions.TaskNew, AccessManager.Actions.TaskSearch, AccessManager.Actions.TaskShow, AccessManager.Actions.TaskEditState,
                    AccessManager.Actions.TaskShowNotes, AccessManager.Actions.TaskShowHistory, AccessManager.Actions.TaskShowDocuments,
                    AccessManager.Actions.NoteAdd, AccessManager.Actions.AttachmentAdd
                }
            });
            projects.Add(new Project
            {
                ID = 1, DisplayName = "Mobilní aplikace", Users = { 1, 2 },
                Categories = { [11] = "Chyba", [12] = "Nová funkce", [13] = "Dotaz" },
                Sources = { [31] = "E-mail", [32] = "Telefon" },
                Versions = { [41] = "1.0", [42] = "1.1" }
            });
            projects.Add(new Project
            {
                ID = 2, DisplayName = "Zákaznický portál", Users = { 1 },
                Categories = { [21] = "Chyba", [22] = "Úprava" },
                Sources = { [33] = "Helpdesk" },
                Versions = { [43] = "2024.1" }
            });
            severities["A"] = "Kritická";
            severities["B"] = "Vysoká";
            severities["C"] = "Normální";
            severities["D"] = "Nízká";
            foreach (var state in new[] { "novy:Nový", "analyza:Analýza", "schvalit:Ke schválení", "doplnit:Doplnit informace", "vreseni:V řešení", "opravit:Opravit", "otestovat:K otestování", "hotovo:Hotovo", "odlozeno:Odloženo", "zruseno:Zrušeno", "uzavreno:Uzavřeno" })
            {
                states[state.Split(':')[0]] = state.Split(':')[1];
            }

            Transition(1, "Analyzovat", "novy", "analyza", false);
            Transition(2, "Zamítnout", "novy", "zruseno", false);
            Transition(3, "Předat ke schválení", "analyza", "schvalit", true);
            Transition(4, "Vyžádat doplnění", "analyza", "doplnit", false);
            Transition(5, "Doplněno", "doplnit", "analyza", false);
            Transition(6, "Schválit", "schvalit", "vreseni", false);
            Transition(7, "Odložit", "schvalit", "odlozeno", false);
            Transition(8, "Vyřešeno", "vreseni", "otestovat", true);
            Transition(9, "Vrátit k opravě", "otestovat", "opravit", false);
            Transition(10, "Opraveno", "opravit", "otestovat", true);
            Transition(11, "Otestováno", "otestovat", "hotovo", true);
            Transition(12, "Uzavřít", "hotovo", "uzavreno", false);
            Transition(13, "Obnovit", "odlozeno", "analyza", false);

            var developer = SeedLogin(1);
            var user = SeedLogin(2);
            var crash = SeedRequest(new RequestNewInput { ID_Login = user, DisplayName = "Aplikace padá po přihlášení", ID_Project = 1, ID_Category = 11, ID_Source = 31, ID_Version = 42, ID_Severity = "A", ID_UserAssigned = 1, ID_UserTester = 2, Estimate = 4, Note = "Po zadání hesla se aplikace zavře." }, developer, 1, 3, 6);
            Call("EntityNoteNew", new EntityNoteNewInput { ID_Login = developer, ID_EntityType = RequestEntity, ID_Object = crash, ID_Role = DeveloperRole, Note = "Odpověď přihlášení nemá token, opravím ve verzi 1.1." });
            Call("EntityDocumentNew", new EntityDocumentNewInput { ID_Login = user, ID_EntityType = RequestEntity, ID_Object = crash, FileNameExtension = "snimek.png", Description = "Snímek obrazovky", Content = Convert.FromBase64String(Png) });
            SeedRequest(new RequestNewInput { ID_Login = user, DisplayName = "Tmavý motiv", ID_Project = 1, ID_Category = 12, ID_Source = 32, ID_Severity = "C", ID_UserAssigned = 2, Note = "Večer je obrazovka příliš světlá." }, developer);
            SeedRequest(new RequestNewInput { ID_Login = developer, DisplayName = "Export objednávek do PDF", ID_Project = 2, ID_Category = 22, ID_Source = 33, ID_Version = 43, ID_Severity = "B", ID_UserAssigned = 1, Estimate = 8 }, developer, 1);
            SeedRequest(new RequestNewInput { ID_Login = developer, DisplayName = "Přepsat komunikaci se serverem", ID_Project = 1, ID_Category = 12, ID_Severity = "D", ID_UserAssigned = 1, IsHidden = true }, developer, 1, 3, 7);
            logins.Clear();
        }

        private void Transition(int id, string name, string from, string to, bool hours)
        {
            transitions.Add(new RequestStateTreeDetailOutput { ID = id, DisplayName = name, ID_RequestStateFrom = from, RequestStateFrom = states[from], ID_RequestStateTo = to, RequestStateTo = states[to], IsHours = hours });
        }

        private Guid SeedLogin(int idUser)
        {
            var idLogin = Guid.NewGuid();
            logins[idLogin] = new Session { User = users.First(u => u.ID == idUser), Date = DateTime.Now };
            return idLogin;
        }

        /// <summary>
        /// Creates the request, then the developer takes it through the transitions (an hour each
        /// where the transition takes hours).
        /// </summary>
        private int SeedRequest(RequestNewInput input, Guid developer, params int[] transitionIds)
        {
            var id = ((RequestNewOutput)Call("RequestNew", input)).ID.Value;
            foreach (var transition in transitionIds)
            {
                Call("RequestEditRequestState", new RequestEditRequestStateInput { ID_Login = developer, ID = id, ID_RequestStateTree = transition, Hours = transitions.First(t => t.ID == transition).IsHours == true ? 1 : (decimal?)null });
            }

            return id;
        }

        private object Call(string operation, object input)
        {
            return operations[AppNamespace + "/" + operation].Run(input);
        }
    }
}
