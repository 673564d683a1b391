using System;
using System.Globalization;
using Xamarin.Forms;

namespace Shared.Converters
{
    /// <summary>
    /// Shows a list group's key as its header text.
    /// </summary>
    public class GroupHeaderConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() ?? "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
