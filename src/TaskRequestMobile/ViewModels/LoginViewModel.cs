/*
 * Drives the login screen and the start-up redirect from a deep link. The data string given to the
 * constructor is the link payload. When it parses as an integer, it names a request whose detail
 * page opens after login; otherwise the root page opens with the request search view selected.
 * Each login path, whether a saved login or entered credentials, first loads the request actions
 * through AccessManager. Only then does it replace the application's main page with a new
 * RootPage. A failed login leaves the current page in place.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Tools;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using System;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    class LoginViewModel : CancellationViewModel
    {

        string data;
        public LoginViewModel(string data)
        {
            AboutAppCommand = new SafetyCommand(AboutAppCommand_Execute);
            SkeletonWebCommand = new Command(SkeletonWeb);
            LoginCommand = new SafetyCommand(LoginCommand_Execute);

            // Created here when absent, so the login paths below can load actions through
            // AccessManager.Instance.
            if (AccessManager.Instance == null)
            {
                AccessManager.Instance = new AccessManager();
            }

            this.data = data;
        }

        /// <summary>
        /// Used when no deep link is to be followed. An existing session goes straight to the root
        /// page. Otherwise a saved login is tried, and if it fails the login page stays shown.
        /// </summary>
        public async Task CheckPersistentLogin()
        {
            var userManager = UserManager.Instance;
            if (!userManager.IsUserLogin)
            {

                using (ManagerAssistant assistent = new ManagerAssistant(this, userManager, "Login_Loading".LocalizeResx(), true, false, true, true))
                {

                    if (await userManager.TryPermanentLogin(CancelToken))
                    {
                        // The same assistant is pointed at AccessManager before the actions load,
                        // so one using block covers both the login and the action loading.
                        assistent.SetManager(AccessManager.Instance);
                        // Actions are loaded before the RootPage is created, so the new page
                        // starts only after the access check has finished.
                        await AccessManager.Instance.LoadActions(null, "TR_Request", CancelToken);
                        Application.Current.MainPage = new RootPage();
                    }

                }
            }
            else
            {
                SetBackgroundWorking(true);
                Application.Current.MainPage = new RootPage();
            }
        }

        /// <summary>
        /// Checks for persistent login, if valid it logs the user in and redirects it based on given data.
        /// From deeplinking
        /// </summary>
        public async Task CheckPersistentLoginAndRedirect()
        {
            var userManager = UserManager.Instance;
            if (!userManager.IsUserLogin)
            {

                using (ManagerAssistant assistent = new ManagerAssistant(this, userManager, "Login_Loading".LocalizeResx(), true, false, true, true))
                {

                    if (await userManager.TryPermanentLogin(CancelToken))
                    {
                        assistent.SetManager(AccessManager.Instance);
                        await AccessManager.Instance.LoadActions(null, "TR_Request", CancelToken);

                        // A payload such as "17" opens the detail page of request 17 on top of the
                        // new root page. Anything that is not an integer, including null, only
                        // selects the request search view.
                        if (int.TryParse(data, out int requestId))
                        {
                            // MainPage must be assigned before the cast that follows, since the
                            // selection call reads the page back from Application.Current.
                            Application.Current.MainPage = new RootPage();
                            (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();

                            TaskRequestPage.SafeGoToPage(new RequestDetailPage(requestId));
                        }
                        else
                        {
                            SetBackgroundWorking(true);
                            Application.Current.MainPage = new RootPage();
                            (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();
                        }
                    }

                }
            }
            else
            {
                // An active session skips the login and applies the same redirect rule at once.
                if (int.TryParse(data, out int requestId))
                {
                    Application.Current.MainPage = new RootPage();
                    (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();

                    TaskRequestPage.SafeGoToPage(new RequestDetailPage(requestId));
                }
                else
                {
                    SetBackgroundWorking(true);
                    Application.Current.MainPage = new RootPage();
                    (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();
                }
            }
        }

        private string username;
        public string Username
        {
            get { return username; }
            set
            {
                username = value;
                OnPropertyChanged(nameof(Username));
            }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                OnPropertyChanged(nameof(Password));
            }
        }


        public System.Windows.Input.ICommand SkeletonWebCommand { get; private set; }

        /// <summary>
        /// Opens the company web site
        /// </summary>
        void SkeletonWeb()
        {
            Device.OpenUri(new Uri("AboutApp_SkeletonWebLink".LocalizeResx()));
        }

        public System.Windows.Input.ICommand AboutAppCommand { get; private set; }

        private async Task AboutAppCommand_Execute()
        {
            await (Application.Current as App).Navigation.PushAsync(new AboutAppPage());
        }

        public System.Windows.Input.ICommand LoginCommand { get; private set; }

        /// <summary>
        /// Runs only after IsValid passes. Otherwise the validation dialog is shown and nothing
        /// else happens.
        /// </summary>
        private async Task LoginCommand_Execute()
        {
            if (IsValid())
            {
                var userManager = UserManager.Instance;

                using (ManagerAssistant asistent = new ManagerAssistant(this, userManager, "Login_Loading".LocalizeResx(), true, false, true, true))
                {

                    // On success, the steps match the persistent-login path: load the request
                    // actions, then replace the main page.
                    if (await userManager.Login(username, password, true, CancelToken))
                    {

                        asistent.SetManager(AccessManager.Instance);

                        await AccessManager.Instance.LoadActions(null, "TR_Request", CancelToken);

                        // A null payload means there is no deep link, so the root page opens
                        // without selecting the search view. A non-null payload follows the same
                        // rule as CheckPersistentLoginAndRedirect.
                        if (data == null)
                        {
                            Application.Current.MainPage = new RootPage();

                        }
                        else
                        {
                            if (int.TryParse(data, out int requestId))
                            {
                                Application.Current.MainPage = new RootPage();
                                (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();

                                TaskRequestPage.SafeGoToPage(new RequestDetailPage(requestId));
                            }
                            else
                            {
                                SetBackgroundWorking(true);
                                Application.Current.MainPage = new RootPage();
                                (Application.Current.MainPage as RootPage).MarkRequestSearchViewAsSelected();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects every missing-field message before showing a single dialog, so with both fields
        /// empty the user sees two lines at once. Returns true only when both fields are filled.
        /// </summary>
        bool IsValid()
        {
            StringBuilder errors = new StringBuilder();

            if (string.IsNullOrEmpty(Username))
            {
                errors.AppendLine("Login_MissingUsername".LocalizeResx());
            }

            if (string.IsNullOrEmpty(Password))
            {
                errors.AppendLine("Login_MissingPassword".LocalizeResx());
            }

            // The builder is empty only when no message was appended.
            if (!string.IsNullOrEmpty(errors.ToString()))
            {
                Framework.Device.Device.Instance.Dialogs.ShowDialog("ValidationTitle".LocalizeResx(), errors.ToString(), (sender, e) => { return; }, false);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
