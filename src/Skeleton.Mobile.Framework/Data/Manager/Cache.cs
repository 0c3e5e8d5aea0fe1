namespace Skeleton.Mobile.Framework.Data.Manager
{
    /// <summary>
    /// Holder of data a manager keeps between calls.
    /// </summary>
    public class Cache<T>
    {
        public T Data { get; set; }
    }
}
