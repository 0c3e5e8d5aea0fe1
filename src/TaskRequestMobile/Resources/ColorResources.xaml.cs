/*
 * A resource dictionary whose entries are filled from its XAML file when the constructor calls
 * LoadFromXaml.
 */
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.TaskRequestMobile.Resources
{
    [XamlFilePath("Resources\\ColorResources.xaml")]
    public class ColorResources : Xamarin.Forms.ResourceDictionary
    {
        public ColorResources()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(ColorResources));
        }
    }
}
