/*
 * Turns a resource key into localized text through the device language manager.
 */
using Skeleton.Mobile.Framework.Device;
using System.Reflection;

namespace Skeleton.Mobile.TaskRequestMobile.Tools
{
    public static class StringExtensions
    {
        public static string LocalizeResx(this string key)
        {
            // Looks the key up in the AppResources resource set of the assembly containing this
            // class.
            return Device.Instance.LanguageManager.LocaliceResx(key, typeof(StringExtensions).GetTypeInfo().Assembly, "Skeleton.Mobile.TaskRequestMobile.Resources.AppResources");
        }
    }
}
