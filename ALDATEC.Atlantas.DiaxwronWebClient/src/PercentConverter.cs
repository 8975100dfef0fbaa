/*
 * Formats a decimal percentage with the name of the localized range that contains it, re-reading
 * the ranges on every call from semicolon-separated "name,min,max" triples.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public class PercentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var current = (decimal)value;
            var percents = App.Instance.Localization.SubstantiationPercents
                .Split(';')
                .Select(range =>
                {
                    var values = range.Split(',');
                    return new Percent(values.First(), values.Skip(1).First(), values.Skip(2).First());
                });

            // Bounds are inclusive and the first matching range wins, so with
            // "Low,0,50;High,50,100" a value of 50 gives "Low (50%)". A value outside every range
            // gives "???".
            var percent = percents.FirstOrDefault(p => current >= p.MinPercent && current <= p.MaxPercent);

            var name = percent != null ? percent.Name : "???";

            return name + " (" + current + "%)";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class Percent
    {
        public string Name { get; set; }
        public decimal MinPercent { get; set; }
        public decimal MaxPercent { get; set; }

        /// <summary>
        /// Bounds are parsed with the current culture through double, then cast to decimal.
        /// </summary>
        public Percent(string name, string minPercent, string maxPercent)
        {
            Name = name;
            MinPercent = (decimal)Double.Parse(minPercent);
            MaxPercent = (decimal)Double.Parse(maxPercent);
        }
    }
}
