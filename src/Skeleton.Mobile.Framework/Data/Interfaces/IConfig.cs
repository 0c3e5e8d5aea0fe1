namespace Skeleton.Mobile.Framework.Data.Interfaces
{
    /// <summary>
    /// The app's settings for the framework's service calls.
    /// </summary>
    public interface IConfig
    {
        /// <summary>
        /// Whether logout dates are sent in UTC.
        /// </summary>
        bool DateLogoutInUTC { get; }
    }
}
