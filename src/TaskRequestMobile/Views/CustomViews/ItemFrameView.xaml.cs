/*
 * Places a caller-supplied ContentView inside the XAML-declared MainFrame, exposed through one
 * settable property.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Views.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemFrameView : ContentView
    {
        private ContentView mainContent;

        public ItemFrameView()
        {
            InitializeComponent();
        }

        public ContentView MainContent
        {
            get => mainContent;
            set
            {
                mainContent = value;
                // Each set replaces whatever the frame showed before, so only the latest view is
                // displayed.
                MainFrame.Content = mainContent;
                // Raised after the frame is updated, so bindings read the new view.
                OnPropertyChanged(nameof(MainContent));
            }
        }
    }
}
