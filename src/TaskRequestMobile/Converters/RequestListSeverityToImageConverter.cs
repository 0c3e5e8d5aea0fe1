using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Converters
{
    /// <summary>
    /// Image of a severity, named after its display name: "Vysoká" gives "severity_vysoka.png"
    /// (lower case, accents dropped, anything but letters and digits as "_", as Android resource
    /// names require). No name gives no image.
    /// </summary>
    public class RequestListSeverityToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string name) || name.Length == 0)
                return null;

            var letters = name.ToLowerInvariant().Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .Select(c => c < 128 && char.IsLetterOrDigit(c) ? c : '_');
            return ImageSource.FromFile("severity_" + new string(letters.ToArray()) + ".png");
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
