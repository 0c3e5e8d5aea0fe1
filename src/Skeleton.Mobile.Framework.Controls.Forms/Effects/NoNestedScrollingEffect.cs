using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Effects
{
    /// <summary>
    /// Turns nested scrolling off for the list it is attached to; the platform registers the
    /// effect under this id, and without one it does nothing.
    /// </summary>
    public class NoNestedScrollingEffect : RoutingEffect
    {
        public NoNestedScrollingEffect()
            : base("Skeleton.NoNestedScrollingEffect")
        {
        }
    }
}
