/*
 * Tests the maintenance page view model in two areas. The first is its password gate, reached
 * through repeated GoToMaintenancePage calls. The second is saving the chosen web services, which
 * are read back by a fresh configuration factory once the Device is replaced, and overridden by
 * the service URL environment variable. The constructor starts an app so that prompts and alerts
 * are answered from TestPlatform.Answers and recorded in TestPlatform.Shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.Configuration;
using Xamarin.Forms;
using Xunit;
using FrameworkDevice = Skeleton.Mobile.Framework.Device.Device;

namespace Framework.Tests
{
    public class MaintenanceTests
    {
        public MaintenanceTests()
        {
            TestPlatform.Init();
            TestPlatform.StartApp(new ContentPage());
        }

        /// <summary>
        /// Three calls stand for three taps. Going by the expected Shown list, each run of three
        /// asks for the password once.
        /// </summary>
        private static async Task TapVersionThreeTimes(Action redirect)
        {
            for(var i = 0; i < 3; i++)
            {
                await MaintenancePageViewModel.GoToMaintenancePage(redirect);
            }
        }

        [Fact]
        public async Task MaintenancePageRefusesAWrongPasswordAndSaysNothingOnCancel()
        {
            var redirected = false;
            // Only one answer is queued. The first prompt gets "wrong" and shows the
            // wrong-password alert. The second prompt finds the queue empty, so it is cancelled
            // and adds nothing further.
            TestPlatform.Answers.Enqueue("wrong");
            await TapVersionThreeTimes(() => redirected = true);
            await TapVersionThreeTimes(() => redirected = true);

            // The redirect action is expected to run only after a correct password, so neither
            // round reaches it.
            Assert.False(redirected);
            Assert.Equal(new[] { "Přihlášení: Pro tuto akci musíte zadat heslo", "Přihlášení: Špatné heslo", "Přihlášení: Pro tuto akci musíte zadat heslo" }, TestPlatform.Shown);
            // Pins the hash helper to the known SHA-256 digest of "abc" in lowercase hex.
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", FrameworkDevice.Instance.Authentication.SHA256("abc"));
        }

        [Fact]
        public void SavedServiceChoiceIsReadBackAfterARestartAndTheAddressSettingMovesEverySelectedService()
        {
            var viewModel = new MaintenancePageViewModel(new TestConfigurationFactory());
            // The default comes from AppDefaultWebServiceId in TestConfigurationFactory.
            Assert.Equal(WebServices.Production, viewModel.AppWebService.ID);
            viewModel.AppWebService = viewModel.AppWebServiceList.Single(s => s.ID == WebServices.Test);
            viewModel.AppWebService = viewModel.AppWebServiceList.Single(s => s.ID == WebServices.Production);
            viewModel.ErrorReportWebService = viewModel.ErrorReportWebServiceList.Single(s => s.ID == WebServices.Test);
            viewModel.SaveCommand.Execute(null);
            Assert.Equal(new[] { "Změna služeb: Změnily se služby, je potřeba aplikaci restartovat, aby vše fungovalo jak má." }, TestPlatform.Shown);

            var device = FrameworkDevice.Instance;
            // A new Device over the same files folder and dialogs plays a restart. The choice then
            // has to come from what SaveCommand stored, not from the old view model.
            FrameworkDevice.Instance = new FrameworkDevice(device.FilesFolder, device.Dialogs, null, null, null);
            var factory = new TestConfigurationFactory();
            Assert.Equal("https://test.vendor.example/Service.svc", factory.ErrorReportWebServiceConfiguration.SelectedWebService.URL);
            Assert.Equal(WebServices.Production, factory.AppWebServiceConfiguration.SelectedWebService.ID);

            // With the variable set, both selected services report its URL, while their IDs and
            // the list entries keep their configured values. Index 1 is Production by the order of
            // AppWebServiceList.
            Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, "http://127.0.0.1:5080/ApplicationWebservice.svc");
            try
            {
                Assert.Equal("http://127.0.0.1:5080/ApplicationWebservice.svc", factory.AppWebServiceConfiguration.SelectedWebService.URL);
                Assert.Equal("http://127.0.0.1:5080/ApplicationWebservice.svc", factory.ErrorReportWebServiceConfiguration.SelectedWebService.URL);
                Assert.Equal(WebServices.Test, factory.ErrorReportWebServiceConfiguration.SelectedWebService.ID);
                Assert.Equal("https://vendor.example/Service.svc", factory.AppWebServiceConfiguration.WebServiceList[1].URL);
            }
            finally
            {
                // Cleared in finally, because the process environment outlives this test and would
                // redirect every later lookup.
                Environment.SetEnvironmentVariable(WebServiceConfiguration.ServiceUrlVariable, null);
            }
        }
    }
}
