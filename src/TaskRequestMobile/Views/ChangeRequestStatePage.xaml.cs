/*
 * Builds a page from a request id, state id and task name, binds it to a new view model, and asks
 * that view model to load data once the page has loaded. It also recolours the editor's border as
 * focus changes.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    using System.Threading.Tasks;

    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ChangeRequestStatePage
    {
        private ViewModels.ChangeRequestStateViewModel viewModel;

        public ChangeRequestStatePage(int requestId, string stateId, string taskName) : base(false)
        {
            this.InitializeComponent();

            // stateId arrives as text and is parsed here, so a null or non-numeric value throws
            // before the binding context is set.
            this.viewModel = new ViewModels.ChangeRequestStateViewModel(requestId, int.Parse(stateId), taskName);

            this.BindingContext = this.viewModel;
        }

        public override async Task OnPageLoaded()
        {
            await base.OnPageLoaded();
            // Awaited only after the base load step finishes.
            await this.viewModel.LoadData();
        }

        private void Editor_Focus(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            // The SecondaryColor resource must hold a Color or the cast throws. Losing focus
            // resets the border to black.
            this.EditorBorder.BackgroundColor = (e.IsFocused)
                ? (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["SecondaryColor"]
                : Xamarin.Forms.Color.Black;
        }
    }
}
