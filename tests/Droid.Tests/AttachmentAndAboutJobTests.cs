/*
 * Drives the task's attachments tab, gallery, history, About, error report and maintenance page
 * through Phone.Current's text commands. Helpers open task 101's attachments, switch to another
 * user, add a file written into the per-test home, and build PNG bytes with SkiaSharp. Assertions
 * read the rendered screen, the last printed viewer, browser or toast line, and files the app
 * writes under external storage or the endpoint writes as reports.
 */
using System.IO;
using System.Linq;
using PhoneStandIn;
using Skeleton.Mobile.Framework.Data.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Backend.Configuration;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using SkiaSharp;
using Xunit;

namespace Droid.Tests
{
    /// <summary>
    /// Jobs 27-36: the attachments of a task (list, open, delete, add, gallery, save an image), its
    /// history, About, the error report and the maintenance page.
    /// </summary>
    public class AttachmentAndAboutJobTests : AppTest
    {
        /// <summary>
        /// Screen text of the one attachment task 101 has at the start: its name, an 80-byte size
        /// and its description.
        /// </summary>
        private const string Image = "snimek.png  80 B | Snímek obrazovky";

        [Fact]
        public void TheAttachmentsTabListsTheFilesAndReloadsThemOnAPull()
        {
            // The row shows the uploader's name, a bar, then the file.
            Assert.Contains("Petra Svobodová | " + Image, OpenAttachments("uzivatel", "uzivatel123"));

            // refresh 3 pulls list 3 to reload it, and the same file must come back.
            Assert.Contains(Image, Phone.Current.Do("refresh 3"));
        }

        [Fact]
        public void AnImageOpensInTheViewerAndAnotherFileIsSavedToDownloadsAndOpened()
        {
            OpenAttachments("vyvojar", "vyvojar123");
            // tap 4 opens the first attachment's menu, and choice 1 opens it.
            Phone.Current.Do("tap 4");
            Assert.Contains("(image)", Phone.Current.Do("1"));
            Phone.Current.Do("back");
            // A four-byte file with a .pdf name is the non-image case.
            Add("1", Save("zprava.pdf", new byte[] { 37, 80, 68, 70 }), "zprava");

            Phone.Current.Do("tap 5");
            Phone.Current.Do("1");

            // Non-image files are copied to Download/TaskRequest on external storage before the
            // viewer gets them.
            string saved = Path.Combine(Phone.ExternalStorage, "Download", "TaskRequest", "zprava.pdf");
            Assert.Equal($"[viewer] would open {saved} as application/pdf", Phone.Current.Printed.Last());
            // The saved copy keeps all four bytes.
            Assert.Equal(4, File.ReadAllBytes(saved).Length);
        }

        [Fact]
        public void DeletingAnAttachmentIsConfirmedFirstAndRefusedWithoutTheRight()
        {
            OpenAttachments("uzivatel", "uzivatel123");
            Phone.Current.Do("tap 4");
            // Choice 2 asks to delete. For this user, confirming with 1 is refused with a message,
            // which 1 then dismisses.
            Phone.Current.Do("2");
            Assert.Contains("Nemáte právo na mazání příloh", Phone.Current.Do("1"));
            Phone.Current.Do("1");
            SignInAgain("vyvojar", "vyvojar123");
            Phone.Current.Do("tab 3");

            Phone.Current.Do("tap 4");
            Phone.Current.Do("2");
            // Declining the confirmation with 2 keeps the file. The next round confirms with 1 and
            // deletes it, so the reload shows the empty-list message.
            Assert.Contains(Image, Phone.Current.Do("2"));
            Phone.Current.Do("tap 4");
            Phone.Current.Do("2");
            Phone.Current.Do("1");

            Assert.Contains("U této žádosti nejsou žádné přílohy", Phone.Current.Do("refresh 3"));
        }

        [Fact]
        public void AttachmentsComeFromAFileTheGalleryOrTheCameraUpToFourMegabytes()
        {
            OpenAttachments("vyvojar", "vyvojar123");

            // The gallery picture is stored as .jpg. check 3 and type 4 set the checkbox and
            // description before saving, and the row then shows the description after a bar.
            Add("2", Save("fotka.png", Png(300, 200)), "fotka", "check 3", "type 4 Obrazovka");
            string screen = Add("3", Save("kamera.png", Png(2400, 1000)), "kamera");

            Assert.Contains("Jan Novák  (icon f06e)  fotka.jpg  ", screen);
            Assert.Contains("| Obrazovka", screen);
            // The unchecked camera picture shows a different icon than the checked gallery one.
            Assert.Contains("Jan Novák | (icon f070)  kamera.jpg", screen);
            SignInAgain("uzivatel", "uzivatel123");
            Phone.Current.Do("tab 3");
            // After switching users, the list holds this user's 1-byte text file and not
            // kamera.jpg.
            screen = Add("1", Save("zprava.txt", new byte[] { 65 }), "zprava");
            Assert.Contains("Petra Svobodová | zprava.txt  1 B", screen);
            Assert.DoesNotContain("kamera.jpg", screen);
            Phone.Current.Do("tap 2");
            Phone.Current.Do("tap 1");
            Phone.Current.Do("1");
            // Picking a file one byte over four million brings up the large-file warning.
            Assert.Contains("Pozor. Velký soubor.", Phone.Current.Do(Save("velky.bin", new byte[4000001])));
        }

        [Fact]
        public void TheGalleryShowsTheImagesOfATaskThatHasSome()
        {
            Start("106");
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tab 3");
            Phone.Current.Do("tap 1");
            // Task 106 has no images, so the gallery only prints a toast.
            Assert.Equal("[toast] Pro tento požadavek nejsou dohledatelné žádné obrázky.", Phone.Current.Printed.Last());
            Phone.Current.Do("back");
            Phone.Current.Do("tap 1");
            Phone.Current.Do("1 101");
            Phone.Current.Do("tab 3");
            Add("2", Save("fotka.png", Png(30, 20)), "fotka");
            // plan.PNG keeps its upper-case extension and still counts as an image. The gallery
            // then has three tabs: the existing PNG, fotka.jpg and plan.PNG.
            Add("1", Save("plan.PNG", Png(30, 20)), "plan");

            string screen = Phone.Current.Do("tap 1");

            Assert.Contains("tabs: 1:<1 >  2:2   3:3 ", screen);
            Assert.Contains("snimek.png  80 B", screen);
            Assert.Contains("fotka.jpg", Phone.Current.Do("tab 2"));
            Assert.Contains("plan.PNG", Phone.Current.Do("tab 3"));
        }

        [Fact]
        public void SaveImageWritesTheImageToDownloadsUnderAFreeName()
        {
            OpenAttachments("uzivatel", "uzivatel123");
            Phone.Current.Do("tap 4");
            Phone.Current.Do("1");

            // Saving the same image twice: the second copy is named snimek(0).png because
            // snimek.png is taken.
            Phone.Current.Do("tap 1");
            Phone.Current.Do("tap 1");

            string folder = Path.Combine(Phone.ExternalStorage, "Download", "TaskRequest");
            Assert.Equal(80, new FileInfo(Path.Combine(folder, "snimek.png")).Length);
            Assert.Equal(80, new FileInfo(Path.Combine(folder, "snimek(0).png")).Length);
            Assert.StartsWith("[toast] Soubor byl uložen", Phone.Current.Printed.Last());
        }

        [Fact]
        public void TheHistoryHidesTheDevelopersEntriesFromOtherUsersAndReloadsOnAPull()
        {
            Start("101");
            SignIn("uzivatel", "uzivatel123");
            string screen = Phone.Current.Do("tab 4");
            Assert.Contains("Petra Svobodová | Založení | Požadavek založen", screen);
            Assert.Contains("Jan Novák | Změna stavu | Analýza → Ke schválení (1 h)", screen);
            // The signed-in user sees the creation and state-change entries but not the note entry
            // that the last assertion shows to the other account.
            Assert.DoesNotContain("Přidána poznámka", screen);
            Phone.Current.Do("tab 3");
            Add("2", Save("fotka.png", Png(30, 20)), "fotka");
            Phone.Current.Do("tab 4");

            // The entry for the added attachment appears only after a pull reload of the history
            // list.
            Assert.Contains("Příloha | Přidána příloha fotka.jpg", Phone.Current.Do("refresh 1"));
            SignInAgain("vyvojar", "vyvojar123");
            Assert.Contains("Jan Novák  (icon f070)  Poznámka | Přidána poznámka", Phone.Current.Do("tab 4"));
        }

        [Fact]
        public void AboutShowsTheVersionAndOpensTheTaskRequestAndSkeletonWebs()
        {
            Start(null);
            SignIn("uzivatel", "uzivatel123");

            // tap 6 opens About, and field 4 shows the version.
            Assert.Contains("[4] Verze      1.0", Phone.Current.Do("tap 6"));
            Phone.Current.Do("tap 1");
            Assert.Equal("[browser] would open https://request.vendor.example/", Phone.Current.Printed.Last());
            Phone.Current.Do("tap 3");
            Assert.Equal("[browser] would open https://www.vendor.example/", Phone.Current.Printed.Last());
        }

        [Fact]
        public void AnErrorReportReachesTheServiceFromAboutAndAfterAnUnexpectedError()
        {
            Start(null);
            SignIn("uzivatel", "uzivatel123");
            Phone.Current.Do("tap 6");
            Phone.Current.Do("tap 2");
            Phone.Current.Do("type 1 Aplikace spadla");
            Phone.Current.Do("type 2 petra@");
            // An e-mail with nothing after @ is refused before sending, and 1 closes the message.
            Assert.Contains("E-mail není platný.", Phone.Current.Do("tap 5"));
            Phone.Current.Do("1");
            Phone.Current.Do("type 2 petra.svobodova@example.com");
            Assert.Contains("Chybový záznam byl odeslán na podporu.", Phone.Current.Do("tap 5"));
            Phone.Current.Do("1");
            // The downloaded image's place in the cache is taken by a folder: saving it fails.
            Phone.Current.Do("back");
            OpenAttachmentsAgain();
            Phone.Current.Do("tap 4");
            Phone.Current.Do("1");
            Phone.Current.Do("back");
            // Single() holds because only one image was opened and cached in this run.
            string cached = Directory.GetFiles(Phone.FilesDir, "Document_*").Single();
            File.Delete(cached);
            Directory.CreateDirectory(cached);
            Phone.Current.Do("tap 4");
            // The failed open offers an error report, and 1 accepts it.
            Assert.Contains("Chcete odeslat hlášení o chybě?", Phone.Current.Do("1"));
            Phone.Current.Do("1");
            Phone.Current.Do("type 1 Obrázek nejde otevřít");
            Phone.Current.Do("check 3");
            Assert.Contains("Chybový záznam byl odeslán na podporu.", Phone.Current.Do("tap 5"));
            Phone.Current.Do("1");

            // Ordered by name, report 0 holds the app-start log line, report 1 the e-mail typed in
            // About, and report 2 ends with the text typed after the failure.
            var reports = Directory.GetFiles(Path.Combine(Phone.Home, "reports")).Select(Path.GetFileName).OrderBy(name => name).ToArray();
            Assert.Equal(3, reports.Length);
            Assert.Contains("Email: petra.svobodova@example.com", File.ReadAllText(Path.Combine(Phone.Home, "reports", reports[1])));
            Assert.Contains("Application started", File.ReadAllText(Path.Combine(Phone.Home, "reports", reports[0])));
            Assert.EndsWith("Obrázek nejde otevřít\n", File.ReadAllText(Path.Combine(Phone.Home, "reports", reports[2])));
        }

        [Fact]
        public void MaintenanceRefusesAWrongPasswordAndBehindItSwitchesServicesAndShowsTheLog()
        {
            Start(null);
            SignIn("vyvojar", "vyvojar123");
            Phone.Current.Do("tap 6");
            Phone.Current.Do("tap 4");
            Phone.Current.Do("tap 4");
            // The maintenance button asks for a password. A wrong one is refused, and 1 returns to
            // About.
            Assert.Contains("Pro tuto akci musíte zadat heslo", Phone.Current.Do("tap 4"));
            Assert.Contains("Špatné heslo", Phone.Current.Do("1 heslo"));
            Assert.Contains("=== O aplikaci ===", Phone.Current.Do("1"));

            // Past the check, as its redirect action opens the page.
            Phone.Current.Invoke(() => TaskRequestPage.SafeGoToPage(new MaintenancePage(new TaskRequestConfigurationFactory())));
            Phone.Current.WaitIdle();
            // The maintenance page shows the app log, which includes the login page's load entry.
            Assert.Contains("LoginPage On Page Loaded", Phone.Current.Screen);
            Phone.Current.Do("pick 1 Test");
            // Picking Test and saving reports that the services changed. A new configuration
            // factory then reads the stored choice back.
            Assert.Contains("Změnily se služby", Phone.Current.Do("tap 4"));
            Phone.Current.Do("1");

            Assert.Equal(WebServices.Test, new TaskRequestConfigurationFactory().AppWebServiceConfiguration.SelectedWebServiceID);
            Phone.Current.Do("tap 4");
            // Saving again with the same choice only shows a toast.
            Assert.Equal("[toast] Nic se nezměnilo...", Phone.Current.Printed.Last());
        }

        private static string OpenAttachments(string user, string password)
        {
            // Opens task 101 by deep link, signs in and returns the attachments tab.
            Start("101");
            SignIn(user, password);
            return Phone.Current.Do("tab 3");
        }

        /// <summary>From the home page: task 101's attachments by the search for an ID.</summary>
        private static void OpenAttachmentsAgain()
        {
            Phone.Current.Do("tap 1");
            Phone.Current.Do("1 101");
            Phone.Current.Do("tab 3");
        }

        /// <summary>From a task opened from the home page: logs out and signs in, then opens task 101.</summary>
        private static void SignInAgain(string user, string password)
        {
            // back leaves the task, tap 7 logs out and 1 confirms.
            Phone.Current.Do("back");
            Phone.Current.Do("tap 7");
            Phone.Current.Do("1");
            SignIn(user, password);
            Phone.Current.Do("tap 1");
            Phone.Current.Do("1 101");
        }

        /// <summary>On the attachments tab: adds the file from the source (1 file, 2 gallery, 3 camera) under the name.</summary>
        private static string Add(string source, string path, string name, params string[] more)
        {
            Phone.Current.Do("tap 2");
            Phone.Current.Do("tap 1");
            Phone.Current.Do(source);
            Phone.Current.Do(path);
            Phone.Current.Do("type 2 " + name);
            foreach (var line in more)
            {
                Phone.Current.Do(line);
            }
            // The save button is 5 when the form shows it at that index, and 4 otherwise.
            return Phone.Current.Do(Phone.Current.Screen.Contains("[5] < Uložit >") ? "tap 5" : "tap 4");
        }

        private static string Save(string name, byte[] content)
        {
            // Files go into the per-test home, so every test starts without them.
            string path = Path.Combine(Phone.Home, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static byte[] Png(int width, int height)
        {
            // A solid teal bitmap of the given size, encoded as PNG at quality 100.
            using var bitmap = new SKBitmap(width, height);
            bitmap.Erase(SKColors.Teal);
            return bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray();
        }
    }
}
