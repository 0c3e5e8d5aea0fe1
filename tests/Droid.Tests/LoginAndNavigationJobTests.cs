/*
 * Covers sign-in, the remembered session, deep links, the home tiles, the side menu, search by ID,
 * the profile and logout, each driven through Phone.Current's numbered text commands. StartAgain
 * quits the app and clears UserManager's private static instance by reflection. A restart then
 * finds no user in memory and must rely on what the app stored.
 */
using System.Linq;
using System.Reflection;
using PhoneStandIn;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Xunit;

namespace Droid.Tests
{
    /// <summary>
    /// Jobs 1-10: sign in, the remembered session, the deep link, the Skeleton web site, the home
    /// tiles, the side menu, a task by its ID, the profile and its web page, log out.
    /// </summary>
    public class LoginAndNavigationJobTests : AppTest
    {
        [Fact]
        public void TheReturnKeySignsInAfterAWrongPasswordWasRefused()
        {
            Start(null);
            Phone.Current.Do("type 1 vyvojar");
            Phone.Current.Do("type 2 spatne");

            // tap 2 acts as the password field's return key. A wrong password shows an error,
            // which 1 dismisses.
            Assert.Contains("Nesprávné jméno nebo heslo.", Phone.Current.Do("tap 2"));
            Phone.Current.Do("1");
            Phone.Current.Do("type 2 vyvojar123");

            Assert.Contains("=== TaskRequest ===", Phone.Current.Do("tap 2"));
        }

        [Fact]
        public void TheRememberedSessionSignsInOnTheNextStart()
        {
            Start(null);
            SignIn("uzivatel", "uzivatel123");

            string screen = StartAgain(null);

            Assert.Contains("=== TaskRequest ===", screen);
            // The sign-in button's label must be absent, so the stored session skipped the login
            // page.
            Assert.DoesNotContain("Přihlásit se", screen);
        }

        [Fact]
        public void ADeepLinkOpensItsTaskWithTheRememberedSession()
        {
            Start(null);
            SignIn("uzivatel", "uzivatel123");

            string screen = StartAgain("106");

            // The launch data 106 opens that task directly after the restart.
            Assert.Contains("=== taskid#106 ===", screen);
            Assert.Contains("Tmavý motiv", screen);
        }

        [Fact]
        public void TheLoginFooterOpensTheSkeletonWebSite()
        {
            Start(null);

            Phone.Current.Do("tap 4");

            // Printed.Last() is the newest output line, here the browser request from the footer.
            Assert.Equal("[browser] would open https://www.vendor.example/", Phone.Current.Printed.Last());
        }

        [Fact]
        public void TheHomeTilesOpenTheirPages()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");

            // Each tile opens a page with that title, and back returns home every time.
            foreach (var (tile, title) in new[] { (2, "Profil"), (3, "Nový úkol"), (4, "Moje práce"), (5, "Seznam výtvorů"), (6, "O aplikaci") })
            {
                Assert.Contains($"=== {title} ===", Phone.Current.Do("tap " + tile));
                Assert.Contains("=== TaskRequest ===", Phone.Current.Do("back"));
            }
        }

        [Fact]
        public void TheSideMenuFollowsTheItemTypesAndMarksWhereTheUserIs()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");

            // Keeps the bracketed rows and cuts everything up to the icon's closing parenthesis,
            // leaving only the label.
            var items = Phone.Current.Do("menu").Split('\n').Where(line => line.StartsWith("[")).Select(line => line.Substring(line.IndexOf(')') + 1).Trim());
            Assert.Equal(new[] { "Jan Novák", "Domů", "Nový úkol", "Moje práce", "Seznam úkolů", "O aplikaci", "Odhlásit" }, items);
            Assert.Contains("=== Moje práce ===", Phone.Current.Do("tap 4"));
            // The asterisk after [4] marks the page the user is on.
            Assert.Contains("[4]* (icon f0b1)  Moje práce", Phone.Current.Do("menu"));
            Assert.Contains("=== TaskRequest ===", Phone.Current.Do("tap 2"));
        }

        [Fact]
        public void TheHomeSearchOpensATaskByItsNumberAndRefusesOtherText()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 1");

            // Text that is not a number makes the search fail with an error.
            Assert.Contains("Nepodařilo se načíst výsledky vyhledávání.", Phone.Current.Do("1 abc"));
            Phone.Current.Do("1");
            Phone.Current.Do("tap 1");

            Assert.Contains("=== taskid#106 ===", Phone.Current.Do("1 106"));
        }

        [Fact]
        public void TheMenuHeaderOpensTheProfileOfTheSignedInUser()
        {
            Start(null);
            SignIn("uzivatel", "uzivatel123");
            Phone.Current.Do("menu");

            string screen = Phone.Current.Do("tap 1");

            Assert.Contains("=== Profil ===", screen);
            Assert.Contains("Uživatelské jméno  Petra Svobodová", screen);
            Assert.Contains("E-mail  petra.svobodova@example.com", screen);
        }

        [Fact]
        public void EditingTheProfileOpensTheUsersSettingsOnTheWeb()
        {
            Start(null);
            SignIn("uzivatel", "uzivatel123");
            Phone.Current.Do("tap 2");

            Phone.Current.Do("tap 1");

            // The settings link carries the signed-in account's ID, which is 2 for this user.
            Assert.Equal("[browser] would open https://tasks.example/Member/Settings.aspx?ID_Detail=2", Phone.Current.Printed.Last());
        }

        [Fact]
        public void LoggingOutAsksFirstThenForgetsTheUserAndTheCachedProjects()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 3");
            // Picking a project on the new-task page loads this account's projects into the cache.
            Assert.Contains("Zákaznický portál", Phone.Current.Do("pick 1"));
            Phone.Current.Do("back");
            Phone.Current.Do("back");
            Phone.Current.Do("tap 7");
            // Answering 2 to the logout question keeps the user on home.
            Assert.Contains("=== TaskRequest ===", Phone.Current.Do("2"));
            Phone.Current.Do("tap 7");

            // Confirming shows the login button, and so does a restart, so the session was
            // dropped.
            Assert.Contains("[3] < Přihlásit se >", Phone.Current.Do("1"));
            Assert.Contains("[3] < Přihlásit se >", StartAgain(null));
            SignIn("uzivatel", "uzivatel123");
            Phone.Current.Do("tap 3");
            // The next user's picker lacks the first user's project, so logout cleared the cached
            // projects.
            Assert.DoesNotContain("Zákaznický portál", Phone.Current.Do("pick 1"));
            Phone.Current.Do("back");
        }

        /// <summary>
        /// Quits the app and starts it again as a new process would: no user is signed in in memory.
        /// </summary>
        private static string StartAgain(string data)
        {
            Phone.Current.Quit();
            // Clears the static field named instance. Without it, the next Start would find the
            // old user still in memory.
            typeof(UserManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return Start(data);
        }
    }
}
