using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Skeleton.Mobile.Framework.Controls.Forms.Extensions
{
    /// <summary>
    /// XAML text from the app's resources: the derived class names the assembly and the resources.
    /// Gives the key itself when the resources hold no text for it; never null.
    /// </summary>
    [ContentProperty("Text")]
    public abstract class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        protected abstract Assembly Assembly { get; }

        protected abstract string ResourceNamespace { get; }

        /// <summary>
        /// serviceProvider is not used, so code may pass null.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return Framework.Device.Device.Instance.LanguageManager.LocaliceResx(Text, Assembly, ResourceNamespace);
        }
    }
}
