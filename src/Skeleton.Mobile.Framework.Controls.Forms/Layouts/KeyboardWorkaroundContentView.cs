using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Layouts
{
    /// <summary>
    /// Keeps its content above the soft keyboard. Android resizes the window for the keyboard
    /// itself, so there the view only hosts its content.
    /// </summary>
    public class KeyboardWorkaroundContentView : ContentView
    {
    }
}
