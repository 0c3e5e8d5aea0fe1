namespace Skeleton.Mobile.Framework.Error.Performance
{
    /// <summary>
    /// Measurement handed to the second phase of a view model's load; the callers only pass it on.
    /// </summary>
    public class TimeMeasurement
    {
    }
}
