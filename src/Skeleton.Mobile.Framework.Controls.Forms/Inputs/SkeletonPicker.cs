using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Inputs
{
    /// <summary>
    /// The framework's picker; each item is shown by its ToString().
    /// </summary>
    public class SkeletonPicker : Picker
    {
    }
}
