/*
 * Maps a request state string to a hex colour string for display. Only "novy", "doplnit",
 * "otestovat" and "opravit" get their own colours; every other string gets "#e3e4e5". It ignores
 * targetType, parameter and culture, and works in one direction only.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Converters
{
    public class RequestItemStateToColor : IValueConverter
    {
        public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values that are not strings, including null, skip the mapping and come back
            // unchanged.
            if (value is string state)
            {
                // Matching is exact and case-sensitive, so "Novy" falls through to the fallback.
                switch (state)
                {
                    case "analyza":
                    case "schvalit":
                        return "#e3e4e5";
                    case "novy":
                        return "#e9ffe0";
                    case "doplnit":
                        return "#eeeeff";
                    case "vreseni":
                        return "#e3e4e5";
                    case "otestovat":
                        return "#ffffcc";
                    case "opravit":
                        return "#ffdddd";
                    case "hotovo":
                        return "#e3e4e5";
                    case "odlozeno":
                        return "#e3e4e5";
                    case "zruseno":
                        return "#e3e4e5";
                    case "uzavreno":
                        return "#e3e4e5";
                }
                // Unknown or empty states get the same value as the listed neutral states.
                return "#e3e4e5";
            }
            else
                return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Two-way bindings through this converter fail here whenever the target writes back.
            throw new NotImplementedException();
        }
    }
}
