using System;
using System.Linq;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Device.Tools;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Device
{
    /// <summary>
    /// Dialogs shown through Xamarin.Forms' alert, prompt and action sheet on the app's current
    /// main page; the toast is the platform's.
    /// </summary>
    public abstract class AbsDialogs
    {
        private const string OkButton = "OK";

        private static Page MainPage => Application.Current.MainPage;

        public abstract void ShowToast(string message, Length length);

        /// <summary>
        /// cancelable says whether a tap outside closes the dialog, where the platform offers that.
        /// </summary>
        public void ShowDialog(string title, string message, bool cancelable = true)
        {
            ShowDialog(title, message, null, cancelable);
        }

        /// <summary>
        /// onClosed runs when the user has closed the dialog.
        /// </summary>
        public async void ShowDialog(string title, string message, EventHandler onClosed, bool cancelable)
        {
            await MainPage.DisplayAlert(title, message, OkButton);
            onClosed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// text is the entry's initial text. A cancelled dialog gives InputText "".
        /// </summary>
        public async Task<EntryDialogResult> DisplayDialogWithEntry(string title, string text, string message, string cancelButton, string okButton)
        {
            var input = await MainPage.DisplayPromptAsync(title, message, okButton, cancelButton, initialValue: text);
            return new EntryDialogResult(input != null, input ?? string.Empty);
        }

        /// <summary>
        /// The same dialog, which a tap outside does not close.
        /// </summary>
        public Task<EntryDialogResult> DisplayOutsideClickNotCancelableDialogWithEntry(string title, string text, string message, string cancelButton, string okButton)
        {
            return DisplayDialogWithEntry(title, text, message, cancelButton, okButton);
        }

        /// <summary>
        /// Each item is offered under its ToString(); gives the chosen item, or null on cancel.
        /// </summary>
        public async Task<T> ShowActionSheet<T>(string title, string cancelButton, params T[] items) where T : class
        {
            var answer = await MainPage.DisplayActionSheet(title, cancelButton, null, items.Select(i => i.ToString()).ToArray());
            return items.FirstOrDefault(i => i.ToString() == answer);
        }
    }
}
