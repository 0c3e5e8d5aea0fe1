namespace Skeleton.Mobile.Framework.Error.Log
{
    /// <summary>
    /// Kind of a log record; it is written at the start of each record.
    /// </summary>
    public enum ErrorTypes
    {
        Debug,
        Info,
        Information,
        Operative,
        Performance,
        Warning,
        Error
    }
}
