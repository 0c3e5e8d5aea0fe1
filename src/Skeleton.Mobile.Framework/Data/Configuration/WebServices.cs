namespace Skeleton.Mobile.Framework.Data.Configuration
{
    /// <summary>
    /// Ids of the configured services.
    /// </summary>
    public static class WebServices
    {
        public const byte Test = 1;
        public const byte Production = 2;
    }
}
