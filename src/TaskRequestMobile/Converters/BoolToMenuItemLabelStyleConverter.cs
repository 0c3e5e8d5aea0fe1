namespace Skeleton.Mobile.TaskRequestMobile.Converters
{
    /// <summary>
    /// The same choice for the labels of a menu row, whose styles target Label.
    /// </summary>
    public class BoolToMenuItemLabelStyleConverter : BoolToMenuItemStyleConverter
    {
    }
}
