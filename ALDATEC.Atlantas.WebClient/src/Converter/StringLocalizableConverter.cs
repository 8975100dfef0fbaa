/*
 * One-way binding converter that uses the Get extension to pick, from a StringLocalizableItem
 * array, the text for the application's current culture. ConvertBack is not supported.
 */
using System.Windows;
using System.Windows.Data;
using System;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.WebClient.Converter
{
    public class StringLocalizableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var items = value as StringLocalizableItem[];
            // Application.Current must implement ISupportLocalization, as ApplicationBase does.
            var language = (Application.Current as ISupportLocalization).CurrentLanguage;

            return items.Get(language);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
