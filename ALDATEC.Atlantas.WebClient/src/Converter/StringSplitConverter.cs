/*
 * One-way binding converter that splits a bound string on the first character of the converter
 * parameter.
 */
using System.Windows.Data;
using System;

namespace ALDATEC.Atlantas.WebClient.Converter
{
    public class StringSplitConverter : IValueConverter
    {
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
		string s = value as string ?? string.Empty;
		// The parameter must be a non-empty string. A null value becomes an empty string and
		// yields a single empty element.
		char separator = (parameter as string)[0];

		return s.Split(separator);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
    }
}
