using System;
using System.Globalization;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Converters
{
    /// <summary>
    /// Gives a menu row the style for its Selected flag: SelectedStyle when true, UnselectedStyle
    /// otherwise. Both styles are set where the converter is declared (App.xaml).
    /// </summary>
    public class BoolToMenuItemStyleConverter : IValueConverter
    {
        public Style SelectedStyle { get; set; }

        public Style UnselectedStyle { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool selected && selected ? SelectedStyle : UnselectedStyle;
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
