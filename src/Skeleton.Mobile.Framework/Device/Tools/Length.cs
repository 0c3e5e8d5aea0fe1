namespace Skeleton.Mobile.Framework.Device.Tools
{
    /// <summary>
    /// How long a toast stays.
    /// </summary>
    public enum Length
    {
        Short,
        Long
    }
}
