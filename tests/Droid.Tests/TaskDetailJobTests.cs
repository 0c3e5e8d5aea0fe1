using System.Linq;
using System.Threading.Tasks;
using PhoneStandIn;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Xunit;

namespace Droid.Tests
{
    /// <summary>
    /// Jobs 19-26: a task's detail, the task in the browser, its state change and its edit, and
    /// its notes (read and refresh, add, edit, delete).
    /// </summary>
    public class TaskDetailJobTests : AppTest
    {
        [Fact]
        public void AListRowOpensItsTaskOnTheInfoTabWithTheInternalRowsForADeveloper()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            // On the home page, tap 5 opens the task list, whose tap 5 is the first row, task 101.
            Phone.Current.Do("tap 5");

            string screen = Phone.Current.Do("tap 5");

            Assert.Contains("=== taskid#101 ===", screen);
            Assert.Contains("tabs: 1:<Informace>", screen);
            Assert.Contains("[9] Stav  V řešení", screen);
            Assert.Contains("[19] Testující  Petra Svobodová", screen);
        }

        [Fact]
        public void TheBrowserOpensTheTaskAndAnOrdinaryUserMayNotEditIt()
        {
            Start("101");
            string screen = SignIn("uzivatel", "uzivatel123");

            // The toolbar line was read from the screen before this tap. The tap itself only
            // prints what the browser would open, which is checked through Printed.
            Phone.Current.Do("tap 1");

            // An ordinary user gets only the browser and state change items, and the info tab
            // leaves out the internal block.
            Assert.Contains("toolbar: [1] Otevřít v internetovém prohlížeči  [2] Změnit stav\n", screen);
            Assert.DoesNotContain("Interní informace", screen);
            Assert.Equal("[browser] would open https://tasks.example/TaskRequest/TaskRequest/Detail.aspx?ID_Detail=101", Phone.Current.Printed.Last());
        }

        [Fact]
        public void AStateChangeWithHoursAndANoteMovesTheTaskOn()
        {
            Start("101");
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 2");

            string page = Phone.Current.Do("1");
            Phone.Current.Do("type 1 -");
            // An hours value that is not a decimal stops the save with a field error. The bare "1"
            // then closes that alert before a valid value is typed.
            Assert.Contains("Hodiny: Pole musí být decimální číslo", Phone.Current.Do("tap 4"));
            Phone.Current.Do("1");
            Phone.Current.Do("type 1 2.5");
            Phone.Current.Do("type 3 Opraveno ve verzi 1.2");
            Phone.Current.Do("tap 4");

            // Choosing the first state leads to K otestování, and the developer's note starts
            // hidden.
            Assert.Contains("Konečný stav  K otestování", page);
            Assert.Contains("[2] [x]  Skrytý", page);
            string detail = Phone.Current.Do("refresh 4");
            Assert.Contains("[9] Stav  K otestování", detail);
            // 3.50 rather than 2.50 shows that the entered hours are added to those already
            // recorded.
            Assert.Contains("[15] Odpracováno  3.50", detail);
            Phone.Current.Do("tab 2");
            // The note written with the state change appears on the notes tab under the signed-in
            // developer, Jan Novák.
            Assert.Contains("Jan Novák  (icon f070)", Row(Phone.Current.Do("refresh 2"), "| Opraveno ve verzi 1.2"));
        }

        [Fact]
        public void AnEditIsSavedOnceTheNameIsFilledAndTheDetailShowsIt()
        {
            Start("109");
            SignIn("vyvojar", "vyvojar123");
            Assert.Contains("[10] \"1.00\"  Reálné hodiny", Phone.Current.Do("tap 3"));
            // A type command with no text empties the name field, which the save requires.
            Phone.Current.Do("type 3");

            Assert.Contains("Toto pole je povinné", Phone.Current.Do("tap 15"));
            Phone.Current.Do("1");
            Phone.Current.Do("type 3 Přepsat komunikaci na REST");
            Phone.Current.Do("pick 5 Vysoká");
            Phone.Current.Do("date 14 2027-03-10");
            Phone.Current.Do("date 15 2027-03-09");
            Phone.Current.Do("date 16 09:30");
            // The notification date is built from the date in field 15 and the time in field 16,
            // so 2027-03-09 and 09:30 show as 09.03.2027 9:30:00.
            string detail = Phone.Current.Do("tap 1");
            Phone.Current.Do("tap 3");
            Phone.Current.Do("tap 1");
            Phone.Current.Do("tap 3");
            // The edit is opened and saved twice more without changes, and it must still show the
            // same notification date. A plain save therefore must not move it.
            string savedAgain = Phone.Current.Do("tap 1");

            Assert.Contains("=== taskid#109 ===", detail);
            Assert.Contains("Přepsat komunikaci na REST\n", detail);
            Assert.Contains("[10] Závažnost  Vysoká", detail);
            Assert.Contains("Datum oznámení  09.03.2027 9:30:00", detail);
            Assert.Contains("Datum oznámení  09.03.2027 9:30:00", savedAgain);
        }

        [Fact]
        public async Task EditingATaskWithoutASeverityAsksForOne()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            // The task is created directly through RequestManager, leaving Severity unset.
            int? id = await new RequestManager().CreateRequest(new SimpleRequest { Project = new Project(1, "Mobilní aplikace"), Name = "Bez závažnosti", Category = new Category(11, "Chyba") }, null);
            Phone.Current.Do("tap 1");
            // Home's tap 1 asks for a task id, and the answer carries the new task's id.
            Phone.Current.Do("1 " + id);
            Phone.Current.Do("tap 3");

            Assert.Contains("\"Závažnos\" Toto pole je povinné", Phone.Current.Do("tap 1"));
        }

        [Fact]
        public void AnOrdinaryUserReadsOnlyTheVisibleNotesAlsoAfterARefresh()
        {
            Start("101");
            SignIn("uzivatel", "uzivatel123");

            string notes = Phone.Current.Do("tab 2");
            string refreshed = Phone.Current.Do("refresh 2");

            Assert.Contains("[3] Petra Svobodová  [4] (icon f044)  [5] (icon f1f8)", notes);
            Assert.Contains("Po zadání hesla se aplikace zavře.", refreshed);
            // The refreshed list must still leave out the note that is hidden from ordinary users.
            Assert.DoesNotContain("Odpověď přihlášení nemá token", refreshed);
        }

        [Fact]
        public void ADevelopersNewNoteStartsHiddenAndIsKept()
        {
            Start("106");
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tab 2");

            // For a developer, a new note's hidden box starts checked.
            Assert.Contains("[1] [x]  Skrytý", Phone.Current.Do("tap 1"));
            Phone.Current.Do("type 2 Tmavý motiv podle systému");
            // Saving returns to the notes with the new note under the developer's name. The
            // refresh then proves the note was stored, not just shown.
            Assert.Contains("[3] Jan Novák  (icon f070)", Phone.Current.Do("tap 3"));

            Assert.Contains("Jan Novák  (icon f070)", Row(Phone.Current.Do("refresh 2"), "| Tmavý motiv podle systému"));
        }

        [Fact]
        public void ADeveloperEditsANotesTextAndHidesIt()
        {
            Start("101");
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tab 2");

            string page = Phone.Current.Do("tap 4");
            Phone.Current.Do("type 2 Po zadání hesla se aplikace zavře (Android 9).");
            // check 1 flips the hidden box, which was unchecked for this note.
            Phone.Current.Do("check 1");
            Phone.Current.Do("tap 3");

            Assert.Contains("[1] [ ]  Skrytý", page);
            Assert.Contains("[2] \"Po zadání hesla se aplikace zavře.\"", page);
            // The row starting at [3] is the first note, so its author stays Petra Svobodová after
            // the edit.
            Assert.StartsWith("[3] Petra Svobodová  (icon f070)", Row(Phone.Current.Do("refresh 2"), "| Po zadání hesla se aplikace zavře (Android 9)."));
        }

        [Fact]
        public void ANoteIsDeletedOnlyWhenConfirmed()
        {
            Start("101");
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tab 2");

            Phone.Current.Do("tap 5");
            // Answering 2 to the delete question keeps the note; only option 1 removes it.
            Assert.Contains("Po zadání hesla se aplikace zavře.", Phone.Current.Do("2"));
            Assert.Contains("Opravdu chcete odstranit tuto poznámku?", Phone.Current.Do("tap 5"));
            Phone.Current.Do("1");

            Assert.DoesNotContain("Po zadání hesla se aplikace zavře.", Phone.Current.Do("refresh 2"));
        }

        /// <summary>
        /// The one line of the screen that ends with the text.
        /// </summary>
        private static string Row(string screen, string end)
        {
            // Single throws unless exactly one line ends with the text, so the test fails on a
            // missing or repeated note.
            return screen.Split('\n').Single(line => line.EndsWith(end));
        }
    }
}
