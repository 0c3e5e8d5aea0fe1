using System.Threading.Tasks;
using PhoneStandIn;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Xunit;

namespace Droid.Tests
{
    /// <summary>
    /// Jobs 11-18: create a task, my work and the task list (refresh, filter, states, sort, totals).
    /// In project 1 the seed holds 101 "Aplikace padá po přihlášení" (V řešení, Chyba, Kritická,
    /// Jan Novák), 106 "Tmavý motiv" (Nový, Petra Svobodová) and the hidden 109 "Přepsat
    /// komunikaci se serverem" (Odloženo, Jan Novák). The search page starts with the open states, Odloženo left out.
    /// </summary>
    public class TaskListJobTests : AppTest
    {
        [Fact]
        public void ADeveloperCreatesATaskOnceItsFieldsAreFilledAndItsDetailOpens()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 3");

            // Saving the empty form raises the required-field alert, which the bare "1" then
            // closes.
            Assert.Contains("Toto pole je povinné", Phone.Current.Do("tap 14"));
            Phone.Current.Do("1");
            Phone.Current.Do("type 2 Export do PDF");
            Phone.Current.Do("pick 3 Vysoká");
            Phone.Current.Do("pick 5 Nová funkce");
            Phone.Current.Do("pick 7 Petra Svobodová");
            Phone.Current.Do("type 8 3");
            Phone.Current.Do("date 12 2026-07-01");
            Phone.Current.Do("date 14 09:30");
            Phone.Current.Do("type 15 Tisk faktur do PDF");
            string screen = Phone.Current.Do("tap 16");

            Assert.Contains("=== taskid#", screen);
            Assert.Contains("Export do PDF", screen);
            Assert.Contains("Přiřazeno  Petra Svobodová", screen);
            // The 3 typed into field 8 is shown as worked hours.
            Assert.Contains("Odpracováno  3", screen);
            Assert.Contains("Datum oznámení  02.07.2026 9:30:00", screen);
            Assert.Contains("Tisk faktur do PDF", Phone.Current.Do("tab 2"));
        }

        [Fact]
        public async Task PullingMyWorkDownShowsWhatChangedMeanwhile()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            // My work holds the developer's own task 101, but not 106, which belongs to Petra
            // Svobodová.
            string screen = Phone.Current.Do("tap 4");
            Assert.Contains("Stav  V řešení", screen);
            Assert.DoesNotContain("Tmavý motiv", screen);

            // The state is changed outside the app, so only the refresh below can bring the change
            // onto the screen.
            Assert.True(await new RequestManager().ChangeRequestState(new RequestStateChange { IdRequest = 101, IdRequestState = 8, Hours = 1 }));

            Assert.Contains("Stav  K otestování", Phone.Current.Do("refresh 4"));
        }

        [Fact]
        public void MyWorkIsFilteredByTextAndCategoryAndTheFilterClears()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 4");
            Phone.Current.Do("tap 1");
            Phone.Current.Do("type 4 zzz");

            // No task matches the text "zzz", so the search reports that nothing was found.
            Assert.Contains("Žádný výtvor nebyl nalezen", Phone.Current.Do("tap 8"));
            Phone.Current.Do("tap 1");
            // The filter page reopens with its text field emptied.
            Assert.Contains("[4] \"\"", Phone.Current.Do("tap 1"));
            Phone.Current.Do("pick 7 Nová funkce");
            string screen = Phone.Current.Do("tap 8");

            // With category Nová funkce, task 109 shows and 101, which is a Chyba, does not.
            Assert.Contains("Přepsat komunikaci se serverem", screen);
            Assert.DoesNotContain("Aplikace padá po přihlášení", screen);
            Phone.Current.Do("tap 1");
            Phone.Current.Do("pick 3 Vše");
            Assert.Contains("[3] : [Vše v]  Projekt", Phone.Current.Do("tap 2"));
        }

        [Fact]
        public void ATaskListRowOpensItsTaskAgainAfterComingBack()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            string screen = Phone.Current.Do("tap 5");
            Assert.Contains("Tmavý motiv", screen);
            Assert.Contains("Přepsat komunikaci se serverem", screen);

            // Only the header line is kept, since it carries the task id that the second open must
            // match.
            string first = Phone.Current.Do("tap 5").Split('\n')[0];
            Phone.Current.Do("back");

            Assert.StartsWith("=== taskid#", first);
            // After back, the same row opens the same task again.
            Assert.Equal(first, Phone.Current.Do("tap 5").Split('\n')[0]);
        }

        [Fact]
        public void TheTaskListIsSearchedByTheHiddenFilterAndTheAdvancedTab()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 5");
            Phone.Current.Do("tap 1");
            Phone.Current.Do("pick 8 Ano");
            // With field 8 set to Ano, the search finds nothing.
            Assert.Contains("Žádný výtvor nebyl nalezen", Phone.Current.Do("tap 9"));

            Phone.Current.Do("tap 1");
            Phone.Current.Do("pick 8 Vše");
            Phone.Current.Do("tab 2");
            // Severity Kritická and the text "padá" on the advanced tab narrow the list to task
            // 101.
            Phone.Current.Do("pick 5 Kritická");
            Phone.Current.Do("type 6 padá");
            string screen = Phone.Current.Do("tap 7");

            Assert.Contains("Aplikace padá po přihlášení", screen);
            Assert.DoesNotContain("Tmavý motiv", screen);
        }

        [Fact]
        public void SeveralStatesArePickedAndBackLeavesThemAsTheyWere()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 4");
            Phone.Current.Do("tap 1");
            Phone.Current.Do("tap 5");
            Phone.Current.Do("tap 2");
            // check 11 adds a state to the selection; confirming with tap 1 shows it has joined
            // Nový.
            Phone.Current.Do("check 11");

            Assert.Contains("[5] Nový, V řešení", Phone.Current.Do("tap 1"));
            Phone.Current.Do("tap 5");
            Phone.Current.Do("check 19");
            // Leaving with back undoes check 19, so the selection stays Nový, V řešení.
            Assert.Contains("[5] Nový, V řešení", Phone.Current.Do("back"));
            string screen = Phone.Current.Do("tap 8");

            Assert.Contains("Aplikace padá po přihlášení", screen);
            // With only Nový and V řešení picked, the Odloženo task 109 is left out.
            Assert.DoesNotContain("Přepsat komunikaci se serverem", screen);
        }

        [Fact]
        public void TheListSortsByStateBothWaysAndBackByName()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 5");
            Phone.Current.Do("tap 3");

            // Choice 6 sorts by state; the ascending order is 106, 109, 101 by title.
            InOrder(Phone.Current.Do("6"), "Tmavý motiv", "Přepsat komunikaci", "Aplikace padá");
            // Reopening the sort dialog marks the current key with an arrow, and picking that key
            // again reverses the order.
            Assert.Contains("[6] Stav      ▲", Phone.Current.Do("tap 3"));
            InOrder(Phone.Current.Do("6"), "Aplikace padá", "Přepsat komunikaci", "Tmavý motiv");
            Phone.Current.Do("tap 3");
            // Choice 1 goes back to sorting by name, alphabetically from Aplikace to Tmavý.
            InOrder(Phone.Current.Do("1"), "Aplikace padá", "Přepsat komunikaci", "Tmavý motiv");
        }

        [Fact]
        public void TheListTotalsCountHoursAndTheEstimateForADeveloper()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 5");

            string info = Phone.Current.Do("tap 2");

            // The totals cover the three seeded tasks of project 1.
            Assert.Contains("Počet výtvorů: 3", info);
            Assert.Contains("Hodiny 2", info);
            Assert.Contains("Předpoklad 4", info);
            // Closes the totals dialog.
            Phone.Current.Do("1");
        }

        private static void InOrder(string screen, params string[] names)
        {
            // Each neighbouring pair is checked. IndexOf returns -1 for a missing name, so a
            // missing earlier name fails the first check and a missing later one fails the
            // comparison. The message carries the whole screen.
            for (int i = 1; i < names.Length; i++)
            {
                Assert.True(screen.IndexOf(names[i - 1]) >= 0 && screen.IndexOf(names[i - 1]) < screen.IndexOf(names[i]), names[i - 1] + " before " + names[i] + "\n" + screen);
            }
        }
    }
}
