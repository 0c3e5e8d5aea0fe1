/*
 * A cancelable view model that lets listeners subscribe to ErrorDialogClosed, raised each time
 * OnErrorDialogClosed is called; with no subscribers the call does nothing.
 */
using Skeleton.Mobile.Framework.Controls.Assistant;
using System;

namespace Skeleton.Mobile.Framework.Controls.Forms.ViewModels
{
    public class ErrorDialogListenerViewModel : CancellationViewModel, IErrorDialogListener
    {
        public event EventHandler ErrorDialogClosed;

        public void OnErrorDialogClosed()
        {
            ErrorDialogClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
