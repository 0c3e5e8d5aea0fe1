/*
 * Page that keeps its editor's border at least 300 units tall once loaded and recolours that
 * border as the editor gains or loses focus.
 */
using Plugin.FilePicker;
using Skeleton.Mobile.TaskRequestMobile.Extensions;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)] 
    public partial class RequestDetailAttachmentPage : TaskRequestMobile.Views.Abstract.TaskRequestPage
    {
        public RequestDetailAttachmentPage() : base(false)
        {
            this.InitializeComponent();
        }

        public override System.Threading.Tasks.Task OnPageLoaded()
        {
            // Height is the laid-out size, so a border rendered at 250 gets HeightRequest 300.
            if (this.EditorBorder.Height < 300)
                this.EditorBorder.HeightRequest = 300;

            return base.OnPageLoaded();
        }

        /// <summary>
        /// Focus shows the app's SecondaryColor resource; losing focus restores black.
        /// </summary>
        private void Editor_Focus(object sender, FocusEventArgs e) => this.EditorBorder.BackgroundColor = e.IsFocused ? (Color)Xamarin.Forms.Application.Current.Resources["SecondaryColor"] : (Xamarin.Forms.Color.Black);
    }
}
