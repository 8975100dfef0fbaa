/*
 * Binding converter that turns a map category into a button style taken from the application
 * resources. It picks the style through the category's SDE table name, and it only converts in one
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ALDATEC.Atlantas.WebClient.Converter
{
    public class CategoryToButtonStyleConverter : IValueConverter
    {        
        /// <summary>
        /// Maps each SDE table name to the key of a style in the application resources; lookups
        /// match case exactly.
        /// </summary>
        private static readonly Dictionary<string, string> CategoryTableToStyleName =
            new Dictionary<string, string>
                {
                    {"CHURCH", "ChurchButtonStyle"},
                    {"MONUM", "MonumButtonStyle"},
                    {"VILLA", "VillaButtonStyle"},
                    {"TOWER", "TowerButtonStyle"},
                    {"OIKISM", "OikismButtonStyle"}
                };

        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var category = value as MapManagerWebService.Category;

            // A value that is not a Category gives null and then a NullReferenceException; an
            // unlisted table name throws KeyNotFoundException; a missing resource key returns
            // null.
            return Application.Current.Resources[CategoryTableToStyleName[category.SDETableName]];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Used only one way; two-way bindings would throw here.
            throw new NotImplementedException();
        }

        #endregion
    }
}
