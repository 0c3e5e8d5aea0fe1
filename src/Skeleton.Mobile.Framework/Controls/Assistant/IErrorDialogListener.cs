namespace Skeleton.Mobile.Framework.Controls.Assistant
{
    /// <summary>
    /// A page that wants to know when the error dialog of its manager assistant was closed.
    /// </summary>
    public interface IErrorDialogListener
    {
        void OnErrorDialogClosed();
    }
}
