/*
 * The two orientations a page can be in. TrackedPage picks Landscape when the width is greater
 * than the height.
 */
namespace Skeleton.Mobile.Framework.Controls.Forms.Pages
{
    public enum OrientationMode
    {
        Portrait,
        Landscape
    }
}
