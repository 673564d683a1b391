using System;
using System.Globalization;
using Xamarin.Forms;

namespace Shared.Converters
{
    /// <summary>
    /// Turns TextChanged event arguments into the new text, for a command parameter.
    /// </summary>
    public class TextChangedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as TextChangedEventArgs)?.NewTextValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
