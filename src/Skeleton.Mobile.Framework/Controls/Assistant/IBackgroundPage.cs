namespace Skeleton.Mobile.Framework.Controls.Assistant
{
    /// <summary>
    /// A page or view model that can show a progress overlay while a manager assistant works, and
    /// that can be closed after an error.
    /// </summary>
    public interface IBackgroundPage
    {
        void SetBackgroundWorking(bool isInBackgroundWorking, string loadingText = "");

        void ClosePage();
    }
}
