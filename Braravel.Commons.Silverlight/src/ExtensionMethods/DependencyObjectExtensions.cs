using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Braravel.Commons.Silverlight.ExtensionMethods
{
    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// Every descendant of type T, found by walking the visual tree, so elements that
        /// templates and items controls generated are found too.
        /// </summary>
        public static IEnumerable<T> GetChildren<T>(this DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T)
                    yield return (T)child;

                foreach (T descendant in child.GetChildren<T>())
                    yield return descendant;
            }
        }

        public static IEnumerable<T> GetChildren<T>(this DependencyObject parent, Func<T, bool> predicate) where T : DependencyObject
        {
            return parent.GetChildren<T>().Where(predicate);
        }
    }
}
