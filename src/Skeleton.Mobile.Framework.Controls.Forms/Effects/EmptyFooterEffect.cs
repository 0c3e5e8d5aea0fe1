using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Effects
{
    /// <summary>
    /// Hides the empty separators under the last row of the list it is attached to; the platform
    /// registers the effect under this id, and without one it does nothing.
    /// </summary>
    public class EmptyFooterEffect : RoutingEffect
    {
        public EmptyFooterEffect()
            : base("Skeleton.EmptyFooterEffect")
        {
        }
    }
}
