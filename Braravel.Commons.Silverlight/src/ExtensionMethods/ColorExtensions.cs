/*
 * Wraps a color in a new SolidColorBrush for properties that need brushes.
 */
using System.Windows.Media;

namespace Braravel.Commons.Silverlight.ExtensionMethods
{
    public static class ColorExtensions
    {
        public static Brush AsBrush(this Color color)
        {
            return new SolidColorBrush(color);
        }
    }
}
