// Stand-in for the Silverlight runtime: value types, enumerations, event arguments and delegates of
// System.Windows, System.Windows.Input and System.Windows.Controls.
using System;

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }

    public enum GridUnitType
    {
        Auto,
        Pixel,
        Star
    }

    public struct Point
    {
        public Point(double x, double y)
            : this()
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    public struct Size
    {
        /// <summary>
        /// This stub accepts any width or height. Silverlight's Size throws ArgumentException when
        /// either one is negative.
        /// </summary>
        public Size(double width, double height)
            : this()
        {
            this.Width = width;
            this.Height = height;
        }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    public struct Rect
    {
        public Rect(double x, double y, double width, double height)
            : this()
        {
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    public struct Thickness
    {
        public Thickness(double uniformLength)
            : this(uniformLength, uniformLength, uniformLength, uniformLength)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
            : this()
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }
    }

    public struct GridLength
    {
        public GridLength(double value, GridUnitType type)
            : this()
        {
            this.Value = value;
            this.GridUnitType = type;
        }

        public static GridLength Auto
        {
            get { return new GridLength(1, GridUnitType.Auto); }
        }

        public double Value { get; private set; }

        public GridUnitType GridUnitType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class TemplatePartAttribute : Attribute
    {
        public string Name { get; set; }

        public Type Type { get; set; }
    }

    public class RoutedEventArgs : EventArgs
    {
        internal bool IsHandled;

        public object OriginalSource { get; internal set; }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public T OldValue { get; private set; }

        public T NewValue { get; private set; }
    }

    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public class SizeChangedEventArgs : RoutedEventArgs
    {
        internal SizeChangedEventArgs(Size newSize)
        {
            this.NewSize = newSize;
        }

        public Size NewSize { get; private set; }
    }

    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);
}

namespace System.Windows.Input
{
    /// <summary>
    /// Only some of Silverlight's keys are defined here, each with the number Silverlight gives it.
    /// </summary>
    public enum Key
    {
        None = 0,
        Back = 1,
        Tab = 2,
        Enter = 3,
        Escape = 8,
        Space = 9,
        Left = 14,
        Up = 15,
        Right = 16,
        Down = 17,
        Delete = 19
    }

    public class MouseEventArgs : RoutedEventArgs
    {
        internal Point Position;

        /// <summary>
        /// The pointer relative to the element (by the offsets of Margin and Canvas.Left/Top), or
        /// to the root for null.
        /// </summary>
        public Point GetPosition(UIElement relativeTo)
        {
            // Silverlight maps the pointer through the arranged layout and transforms. This stub
            // adds only margins and Canvas.Left/Top, so alignment, panel stacking, padding and
            // render transforms never shift the result.
            var offset = relativeTo == null ? new Point() : InputManager.Offset(relativeTo);
            return new Point(this.Position.X - offset.X, this.Position.Y - offset.Y);
        }
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        public bool Handled
        {
            get { return this.IsHandled; }
            set { this.IsHandled = value; }
        }
    }

    public class MouseWheelEventArgs : MouseEventArgs
    {
        /// <summary>
        /// Silverlight's MouseWheelEventArgs has a public Handled. Here wheel handlers cannot mark
        /// the event handled, so it bubbles on to every ancestor.
        /// </summary>
        public int Delta { get; internal set; }
    }

    public class KeyEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Unlike Silverlight's KeyEventArgs, this has no public Handled, so key handlers cannot
        /// stop the event from bubbling to ancestors.
        /// </summary>
        public Key Key { get; internal set; }
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public delegate void MouseWheelEventHandler(object sender, MouseWheelEventArgs e);

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public sealed class Cursor
    {
        private readonly string name;

        internal Cursor(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return this.name;
        }
    }

    public static class Cursors
    {
        public static readonly Cursor Arrow = new Cursor("Arrow");
        public static readonly Cursor Hand = new Cursor("Hand");
        public static readonly Cursor Stylus = new Cursor("Stylus");
    }
}

namespace System.Windows.Controls
{
    public enum Orientation
    {
        Horizontal,
        Vertical
    }

    public enum ScrollBarVisibility
    {
        Disabled,
        Auto,
        Hidden,
        Visible
    }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);
}

namespace System.Windows.Controls.Primitives
{
    public class DragDeltaEventArgs : RoutedEventArgs
    {
        internal DragDeltaEventArgs(double horizontalChange)
        {
            this.HorizontalChange = horizontalChange;
        }

        /// <summary>
        /// Silverlight's DragDeltaEventArgs also gives VerticalChange. This stub carries only the
        /// horizontal change.
        /// </summary>
        public double HorizontalChange { get; private set; }
    }

    public class DragCompletedEventArgs : RoutedEventArgs
    {
    }

    public delegate void DragDeltaEventHandler(object sender, DragDeltaEventArgs e);

    public delegate void DragCompletedEventHandler(object sender, DragCompletedEventArgs e);
}
