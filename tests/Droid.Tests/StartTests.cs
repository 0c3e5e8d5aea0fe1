using Xunit;

// The phone, Device.Instance and the app's managers are one per process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Droid.Tests
{
    /// <summary>
    /// The three ways the app starts.
    /// </summary>
    public class StartTests : AppTest
    {
        [Fact]
        public void TheAppStartsOnTheLoginPage()
        {
            string screen = Start(null);

            Assert.Contains("[1] Jméno: \"\"", screen);
            Assert.Contains("[2] Heslo: \"\"", screen);
            Assert.Contains("[3] < Přihlásit se >", screen);
        }

        [Fact]
        public void SigningInReachesTheHomePageWithItsTiles()
        {
            Start(null);

            string screen = SignIn("uzivatel", "uzivatel123");

            Assert.Contains("=== TaskRequest ===", screen);
            Assert.Contains("Nový úkol", screen);
            Assert.Contains("Moje práce", screen);
            Assert.Contains("O aplikaci", screen);
        }

        [Fact]
        public void ADeepLinkOpensItsTaskAfterSignIn()
        {
            Start("101");

            string screen = SignIn("vyvojar", "vyvojar123");

            Assert.Contains("=== taskid#101 ===", screen);
            Assert.Contains("Aplikace padá po přihlášení", screen);
        }
    }
}
