using System;
using System.Globalization;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Converters
{
    /// <summary>
    /// True (visible) when the value holds something: not null and, for text, not empty.
    /// </summary>
    public class NullToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string text ? text.Length > 0 : value != null;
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
