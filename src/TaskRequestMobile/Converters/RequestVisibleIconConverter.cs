using System;
using System.Globalization;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Converters
{
    /// <summary>
    /// FontAwesome glyph for an item's Hidden flag: eye-slash when hidden, eye when visible (the
    /// same glyphs as the request detail's hidden row).
    /// </summary>
    public class RequestVisibleIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool hidden && hidden ? "\uF070" : "\uF06E";
        }

        /// <summary>
        /// Only one-way bindings are supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
