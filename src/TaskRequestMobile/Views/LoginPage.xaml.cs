/*
 * Code-behind for the login screen. Each constructor builds the page and binds a new
 * LoginViewModel; the string overload passes its data on and sets fromUrl. On iOS, both appearing
 * and orientation changes read the safe-area insets and apply them to the logo and content grid.
 * Completing the username entry moves focus to the password entry, and completing the password
 * runs the view model's login command. On load, the page logs an info record and then runs one of
 * two persistent-login checks, chosen by fromUrl.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Extensions;
using Skeleton.Mobile.Framework.Controls.Forms.Inputs;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Error.Log;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : Abstract.TaskRequestPage
    {
        /// <summary>
        /// Set only by the string constructor; OnPageLoaded reads it to choose which
        /// persistent-login check runs.
        /// </summary>
        bool fromUrl = false;
        public LoginPage() : base(false)
        {
            InitializeComponent();
            this.BindingContext = new LoginViewModel(null);
        }

        public LoginPage(string data) : base(false)
        {
            InitializeComponent();
            this.BindingContext = new LoginViewModel(data);
            fromUrl = true;
        }

        void UsernameEntry_OnCompleted(object sender, System.EventArgs e)
        {
            PasswordEntry.Focus();
        }

		protected override void OnOrientationChanged(double width, double height, OrientationMode orientation)
		{
            base.OnOrientationChanged(width, height, orientation);

            // The insets are read again here as well as in OnAppearing, so the layout follows the
            // new orientation.
            if (Device.RuntimePlatform == Device.iOS)
            {
                Thickness margin = On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets();
                SetSafeArea(margin);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Device.RuntimePlatform == Device.iOS)
            {
    
                Thickness margin = On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets();
                SetSafeArea(margin);
            }
        }

        void SetSafeArea(Thickness margin)
        {
            // Only the top and bottom insets are used; for example, insets of (0, 47, 0, 34) give
            // the logo a top margin of 47 and the grid a bottom padding of 34.
            LogoImage.Margin = new Thickness(0, margin.Top, 0, 0);
            ContentGrid.Padding = new Thickness(0, 0, 0, margin.Bottom);
        }

        void PasswordEntry_OnCompleted(object sender, System.EventArgs e)
        {
            (BindingContext as LoginViewModel).LoginCommand.Execute(null);
        }

        public override async Task OnPageLoaded()
        {
            await base.OnPageLoaded();
            await ErrorLog.Instance.AddRecord(ErrorTypes.Info, "LoginPage On Page Loaded");

			// If the binding context is not a LoginViewModel, the pattern match fails and neither
			// check runs.
			if (BindingContext is LoginViewModel viewModel)
			{
                if(!fromUrl)
                {
                    await viewModel.CheckPersistentLogin();
                }
				else
				{
                    await viewModel.CheckPersistentLoginAndRedirect();
				}

			}
        }
    }
}
