/*
 * Shows a message to the user as a long-duration toast through the device dialogs service.
 */
using Skeleton.Mobile.Framework.Device;
using Skeleton.Mobile.Framework.Device.Tools;

namespace Skeleton.Mobile.TaskRequestMobile.Tools.Notification
{
    public static class ToastNotification
    {
        public static void Notify(string message) => Device.Instance.Dialogs.ShowToast(message, Length.Long);
    }
}
