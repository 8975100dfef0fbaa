/*
 * Maps a boolean view of an element's visibility onto its Visibility property: true means Visible
 * and false means Collapsed.
 */
using System.Windows;

namespace Braravel.Commons.Silverlight.ExtensionMethods
{
    /// <summary>
    /// Shows and hides elements; a hidden element is collapsed, so it takes no room.
    /// </summary>
    public static class UIElementExtensions
    {
        public static void Show(this UIElement element)
        {
            element.Visibility = Visibility.Visible;
        }

        public static void Hide(this UIElement element)
        {
            element.Visibility = Visibility.Collapsed;
        }

        public static bool IsVisible(this UIElement element)
        {
            // Only Visible counts as shown, so an element that is not Visible reads as hidden
            // here.
            return element.Visibility == Visibility.Visible;
        }

        public static void SetVisible(this UIElement element, bool visible)
        {
            element.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public static void ToggleVisibility(this UIElement element)
        {
            // Reads the current state and writes its opposite, so each call turns a visible
            // element collapsed or a collapsed one visible.
            element.SetVisible(!element.IsVisible());
        }
    }
}
