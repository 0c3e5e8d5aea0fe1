/*
 * Tells the inherited translate extension which assembly and resource base name to use for this
 * app's localized strings.
 */
using System.Reflection;
using Skeleton.Mobile.Framework.Controls.Forms.Extensions;

namespace Skeleton.Mobile.TaskRequestMobile.Extensions
{
    public class TranslateExtension : Framework.Controls.Forms.Extensions.TranslateExtension
    {
        protected override Assembly Assembly => typeof(TranslateExtension).GetTypeInfo().Assembly;

        /// <summary>
        /// Matches the base name AppResources passes to its ResourceManager.
        /// </summary>
        protected override string ResourceNamespace => "Skeleton.Mobile.TaskRequestMobile.Resources.AppResources";
    }
}
