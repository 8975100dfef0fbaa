/*
 * Binding converter that treats the bound value as a composite format string and the converter
 * parameter as its one argument; converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Markup;

namespace ALDATEC.Atlantas.WebClient.Converter
{
    public class StringFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Example: value "Results for {0}" with parameter "Athens" yields "Results for
            // Athens"; a non-string value becomes an empty format and so an empty result, while a
            // format naming {1} or higher throws FormatException.
            return string.Format(value as string ?? "", parameter as string);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
