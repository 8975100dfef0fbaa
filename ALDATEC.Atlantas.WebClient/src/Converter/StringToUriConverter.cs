/*
 * Converts a bound string into a Uri for one-way bindings; the reverse direction throws.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Data;

namespace ALDATEC.Atlantas.WebClient.Converter
{
    public class StringToUriConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Uri uri = null;
            // Inside a browser page the string is resolved against the application's host source,
            // so "img/a.png" lands in the same folder as the package; otherwise it is kept
            // relative or absolute as written.
            if (HtmlPage.IsEnabled)
                uri = new Uri (Application.Current.Host.Source, value as string);
             else uri = new Uri (value as string, UriKind.RelativeOrAbsolute);

            return uri;
        }

        public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
