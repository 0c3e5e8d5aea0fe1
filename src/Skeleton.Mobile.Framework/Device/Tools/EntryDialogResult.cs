namespace Skeleton.Mobile.Framework.Device.Tools
{
    /// <summary>
    /// Answer of a dialog with an entry: InputText is "" when the dialog was cancelled.
    /// </summary>
    public class EntryDialogResult
    {
        public EntryDialogResult(bool confirmed, string inputText)
        {
            Confirmed = confirmed;
            InputText = inputText;
        }

        public bool Confirmed { get; }

        public string InputText { get; }
    }
}
