// Stand-in for the Silverlight runtime: UIElement and FrameworkElement (element tree, inherited
// DataContext, sizes, Loaded/SizeChanged, name scopes, styles, routed input), VisualTreeHelper and
// the input manager behind the user-input simulation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows
{
    public class UIElement : DependencyObject
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Reg("Visibility", typeof(Visibility), typeof(UIElement));
        public static readonly DependencyProperty OpacityProperty = DependencyProperty.Reg("Opacity", typeof(double), typeof(UIElement), 1.0);
        public static readonly DependencyProperty ClipProperty = DependencyProperty.Reg("Clip", typeof(Geometry), typeof(UIElement));
        public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Reg("IsHitTestVisible", typeof(bool), typeof(UIElement), true);

        internal UIElement VisualParent;
        internal readonly List<UIElement> VisualChildren = new List<UIElement>();

        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseLeave;
        public event MouseWheelEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;

        public Visibility Visibility
        {
            get { return (Visibility)this.GetValue(VisibilityProperty); }
            set { this.SetValue(VisibilityProperty, value); }
        }

        public double Opacity
        {
            get { return (double)this.GetValue(OpacityProperty); }
            set { this.SetValue(OpacityProperty, value); }
        }

        public Geometry Clip
        {
            get { return (Geometry)this.GetValue(ClipProperty); }
            set { this.SetValue(ClipProperty, value); }
        }

        /// <summary>
        /// Kept only: there is no hit testing, input is raised on the element named.
        /// </summary>
        public bool IsHitTestVisible
        {
            get { return (bool)this.GetValue(IsHitTestVisibleProperty); }
            set { this.SetValue(IsHitTestVisibleProperty, value); }
        }

        public bool CaptureMouse()
        {
            return InputManager.Capture(this);
        }

        public void ReleaseMouseCapture()
        {
            if (InputManager.Captured == this)
            {
                InputManager.Captured = null;
            }
        }

        public void InvalidateArrange()
        {
            LayoutManager.Invalidate();
        }

        internal void InsertVisual(int index, UIElement child)
        {
            if (child.VisualParent != null)
            {
                throw new InvalidOperationException("Element is already the child of another element.");
            }
            child.VisualParent = this;
            this.VisualChildren.Insert(index, child);
            child.OnParentChanged();
            LayoutManager.Invalidate();
        }

        internal void AddVisual(UIElement child)
        {
            this.InsertVisual(this.VisualChildren.Count, child);
        }

        internal void RemoveVisual(UIElement child)
        {
            if (child != null && this.VisualChildren.Remove(child))
            {
                child.VisualParent = null;
                child.OnParentChanged();
                LayoutManager.Invalidate();
            }
        }

        internal virtual void OnParentChanged()
        {
        }

        /// <summary>
        /// Class handling of an input event on this element; the event handlers run unless the
        /// event is handled.
        /// </summary>
        internal virtual void OnInput(InputKind kind, RoutedEventArgs e)
        {
            // Once input is handled, no further handler runs on this element or any ancestor.
            // Silverlight would still call handlers added through AddHandler with
            // handledEventsToo, and this stub has no way to add such handlers.
            if (e.IsHandled)
            {
                return;
            }
            var mouse = e as MouseEventArgs;
            switch (kind)
            {
                case InputKind.LeftDown:
                    Invoke(this.MouseLeftButtonDown, h => h(this, (MouseButtonEventArgs)e));
                    break;
                case InputKind.LeftUp:
                    Invoke(this.MouseLeftButtonUp, h => h(this, (MouseButtonEventArgs)e));
                    break;
                case InputKind.Move:
                    Invoke(this.MouseMove, h => h(this, mouse));
                    break;
                case InputKind.Enter:
                    Invoke(this.MouseEnter, h => h(this, mouse));
                    break;
                case InputKind.Leave:
                    Invoke(this.MouseLeave, h => h(this, mouse));
                    break;
                case InputKind.Wheel:
                    Invoke(this.MouseWheel, h => h(this, (MouseWheelEventArgs)e));
                    break;
                case InputKind.KeyDown:
                    Invoke(this.KeyDown, h => h(this, (KeyEventArgs)e));
                    break;
            }
        }

        private static void Invoke<T>(T handler, Action<T> call) where T : class
        {
            if (handler != null)
            {
                call(handler);
            }
        }

        /// <summary>
        /// What the host's dump shows of this element besides its type and name.
        /// </summary>
        internal virtual string Describe()
        {
            return null;
        }

        /// <summary>
        /// The children the host's dump shows (all but those a person cannot see).
        /// </summary>
        internal virtual IEnumerable<UIElement> DumpChildren()
        {
            return this.VisualChildren;
        }
    }

    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Reg("Width", typeof(double), typeof(FrameworkElement), double.NaN);
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Reg("Height", typeof(double), typeof(FrameworkElement), double.NaN);
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Reg("Margin", typeof(Thickness), typeof(FrameworkElement));
        public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Reg("HorizontalAlignment", typeof(HorizontalAlignment), typeof(FrameworkElement), HorizontalAlignment.Stretch);
        public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Reg("VerticalAlignment", typeof(VerticalAlignment), typeof(FrameworkElement), VerticalAlignment.Stretch);
        public static readonly DependencyProperty DataContextProperty = DependencyProperty.Reg("DataContext", typeof(object), typeof(FrameworkElement));
        public static readonly DependencyProperty TagProperty = DependencyProperty.Reg("Tag", typeof(object), typeof(FrameworkElement));
        public static readonly DependencyProperty CursorProperty = DependencyProperty.Reg("Cursor", typeof(Cursor), typeof(FrameworkElement));
        public static readonly DependencyProperty StyleProperty = DependencyProperty.Reg("Style", typeof(Style), typeof(FrameworkElement), null,
            (d, e) => ((FrameworkElement)d).ApplyStyle(ref ((FrameworkElement)d).StyleValues, (Style)e.NewValue));

        /// <summary>
        /// The name scope this element owns (the root of a XAML file or a template) and the one
        /// its x:Name was registered in.
        /// </summary>
        internal Dictionary<string, object> OwnScope;
        internal Dictionary<string, object> Scope;
        internal Dictionary<string, object> TemplateScope;
        internal bool IsLoaded;
        internal Size LastSize;
        private ResourceDictionary resources;

        public event RoutedEventHandler Loaded;
        public event SizeChangedEventHandler SizeChanged;

        /// <summary>
        /// This is a plain property here, whereas Silverlight backs Name with the dependency
        /// property NameProperty.
        /// </summary>
        public string Name { get; set; }

        public double Width
        {
            get { return (double)this.GetValue(WidthProperty); }
            set { this.SetValue(WidthProperty, value); }
        }

        public double Height
        {
            get { return (double)this.GetValue(HeightProperty); }
            set { this.SetValue(HeightProperty, value); }
        }

        public Thickness Margin
        {
            get { return (Thickness)this.GetValue(MarginProperty); }
            set { this.SetValue(MarginProperty, value); }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return (HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty); }
            set { this.SetValue(HorizontalAlignmentProperty, value); }
        }

        public VerticalAlignment VerticalAlignment
        {
            get { return (VerticalAlignment)this.GetValue(VerticalAlignmentProperty); }
            set { this.SetValue(VerticalAlignmentProperty, value); }
        }

        public object DataContext
        {
            get { return this.GetValue(DataContextProperty); }
            set { this.SetValue(DataContextProperty, value); }
        }

        public object Tag
        {
            get { return this.GetValue(TagProperty); }
            set { this.SetValue(TagProperty, value); }
        }

        public Cursor Cursor
        {
            get { return (Cursor)this.GetValue(CursorProperty); }
            set { this.SetValue(CursorProperty, value); }
        }

        public Style Style
        {
            get { return (Style)this.GetValue(StyleProperty); }
            set { this.SetValue(StyleProperty, value); }
        }

        /// <summary>
        /// The explicit Width where set, else the parent's width less the margin; the host gives
        /// the root its size.
        /// </summary>
        public double ActualWidth
        {
            get { return this.ActualSize(true); }
        }

        public double ActualHeight
        {
            get { return this.ActualSize(false); }
        }

        public ResourceDictionary Resources
        {
            get { return this.resources ?? (this.resources = new ResourceDictionary()); }
            set { this.resources = value; }
        }

        internal ResourceDictionary ResourcesIfAny
        {
            get { return this.resources; }
        }

        public object FindName(string name)
        {
            for (UIElement e = this; e != null; e = e.VisualParent)
            {
                var element = e as FrameworkElement;
                var scope = element == null ? null : element.OwnScope ?? element.Scope;
                if (scope != null)
                {
                    object found;
                    return scope.TryGetValue(name, out found) ? found : null;
                }
            }
            return null;
        }

        public BindingExpression SetBinding(DependencyProperty dp, Binding binding)
        {
            return BindingOperations.SetBinding(this, dp, binding);
        }

        public virtual void OnApplyTemplate()
        {
        }

        internal double ActualSize(bool width)
        {
            // The size is computed on every read, unlike Silverlight, which reports the result of
            // the last layout pass. Visibility, alignment, MinWidth/MaxWidth, a parent's Padding
            // and panel arrangement are all ignored, so a Collapsed element keeps its size instead
            // of the 0 Silverlight reports. Example: a child with no Width and a Margin of 10 on
            // each side, in a parent 200 wide, gives 180. A margin wider than the parent gives 0,
            // not a negative size.
            var value = width ? this.Width : this.Height;
            if (!double.IsNaN(value))
            {
                return value;
            }
            if (this == LayoutManager.Root)
            {
                return width ? LayoutManager.RootSize.Width : LayoutManager.RootSize.Height;
            }
            var parent = this.VisualParent as FrameworkElement;
            if (parent == null)
            {
                return 0;
            }
            var margin = this.Margin;
            return Math.Max(0, parent.ActualSize(width) - (width ? margin.Left + margin.Right : margin.Top + margin.Bottom));
        }

        internal override object GetDefaultValue(DependencyProperty dp)
        {
            var parent = this.VisualParent as FrameworkElement;
            if (dp == DataContextProperty && parent != null)
            {
                return parent.DataContext;
            }
            return base.GetDefaultValue(dp);
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == DataContextProperty)
            {
                this.RefreshContext();
            }
            else if (dp == WidthProperty || dp == HeightProperty || dp == MarginProperty)
            {
                LayoutManager.Invalidate();
            }
        }

        internal override void OnParentChanged()
        {
            this.OnInheritedContextChanged();
        }

        /// <summary>
        /// Re-evaluates the bindings that read DataContext, here and below.
        /// </summary>
        internal void RefreshContext()
        {
            if (this.Bindings != null)
            {
                foreach (var binding in this.Bindings.Where(b => b.Key != DataContextProperty).Select(b => b.Value).ToArray())
                {
                    binding.Refresh();
                }
            }
            foreach (var child in this.VisualChildren.OfType<FrameworkElement>().ToArray())
            {
                child.OnInheritedContextChanged();
            }
        }

        private void OnInheritedContextChanged()
        {
            BindingExpression binding;
            if (this.Bindings != null && this.Bindings.TryGetValue(DataContextProperty, out binding))
            {
                binding.Refresh();
            }
            else if (!this.HasLocalValue(DataContextProperty))
            {
                this.RefreshContext();
            }
        }

        internal void ApplyStyle(ref Dictionary<DependencyProperty, object> values, Style style)
        {
            values = values ?? new Dictionary<DependencyProperty, object>();
            var next = new Dictionary<DependencyProperty, object>();
            if (style != null)
            {
                foreach (var setter in style.Setters)
                {
                    next[setter.Property] = setter.Value;
                }
            }
            foreach (var dp in values.Keys.Union(next.Keys).ToArray())
            {
                object value;
                this.Store(values, dp, next.TryGetValue(dp, out value) ? value : DependencyProperty.UnsetValue);
            }
        }

        internal void RaiseLoaded()
        {
            this.IsLoaded = true;
            var handler = this.Loaded;
            if (handler != null)
            {
                handler(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        internal void RaiseSizeChanged()
        {
            var size = new Size(this.ActualWidth, this.ActualHeight);
            if (size.Width != this.LastSize.Width || size.Height != this.LastSize.Height)
            {
                this.LastSize = size;
                var handler = this.SizeChanged;
                if (handler != null)
                {
                    handler(this, new SizeChangedEventArgs(size));
                }
            }
        }
    }
}

namespace System.Windows.Media
{
    public static class VisualTreeHelper
    {
        public static int GetChildrenCount(DependencyObject reference)
        {
            var element = reference as UIElement;
            return element == null ? 0 : element.VisualChildren.Count;
        }

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            return ((UIElement)reference).VisualChildren[childIndex];
        }
    }
}

namespace System.Windows.Input
{
    internal enum InputKind
    {
        LeftDown,
        LeftUp,
        Move,
        Enter,
        Leave,
        Wheel,
        KeyDown
    }

    /// <summary>
    /// Raises simulated input: mouse events bubble from the element (or the element holding the
    /// capture) until handled, with the pointer kept in root coordinates.
    /// </summary>
    internal static class InputManager
    {
        internal static UIElement Captured;
        internal static UIElement Over;
        internal static Control Focused;
        internal static Point Position;

        internal static void Reset()
        {
            Captured = null;
            Over = null;
            Focused = null;
        }

        /// <summary>
        /// The element's offset from the root: the sum of the margins and, in a Canvas,
        /// Canvas.Left/Top, along its ancestors.
        /// </summary>
        internal static Point Offset(UIElement element)
        {
            double x = 0, y = 0;
            for (var e = element; e != null; e = e.VisualParent)
            {
                var f = e as FrameworkElement;
                if (f != null)
                {
                    x += f.Margin.Left;
                    y += f.Margin.Top;
                    if (f.VisualParent is Canvas)
                    {
                        x += Canvas.GetLeft(f);
                        y += Canvas.GetTop(f);
                    }
                }
            }
            return new Point(x, y);
        }

        internal static bool Capture(UIElement element)
        {
            if (Captured != null && Captured != element)
            {
                return false;
            }
            Captured = element;
            return true;
        }

        internal static void Mouse(UIElement target, Point position, InputKind kind, int delta)
        {
            Position = position;
            if (Captured == null && kind != InputKind.Wheel)
            {
                UpdateOver(target);
            }
            MouseEventArgs e = kind == InputKind.Move ? new MouseEventArgs()
                : kind == InputKind.Wheel ? new MouseWheelEventArgs { Delta = delta }
                : new MouseButtonEventArgs();
            e.Position = position;
            Route(kind == InputKind.Wheel ? target : Captured ?? target, kind, e);
        }

        internal static void Key(UIElement target, Key key)
        {
            Route(target, InputKind.KeyDown, new KeyEventArgs { Key = key });
        }

        internal static void Focus(Control control)
        {
            if (Focused == control)
            {
                return;
            }
            var old = Focused;
            Focused = control;
            if (old != null)
            {
                old.RaiseFocus(false);
            }
            control.RaiseFocus(true);
        }

        private static void Route(UIElement source, InputKind kind, RoutedEventArgs e)
        {
            e.OriginalSource = source;
            for (var element = source; element != null; element = element.VisualParent)
            {
                element.OnInput(kind, e);
            }
        }

        private static void UpdateOver(UIElement target)
        {
            var now = Chain(target);
            var before = Chain(Over);
            Over = target;
            foreach (var element in before.Except(now))
            {
                element.OnInput(InputKind.Leave, new MouseEventArgs { Position = Position, OriginalSource = element });
            }
            foreach (var element in now.Except(before).Reverse())
            {
                element.OnInput(InputKind.Enter, new MouseEventArgs { Position = Position, OriginalSource = element });
            }
        }

        private static List<UIElement> Chain(UIElement element)
        {
            var chain = new List<UIElement>();
            for (; element != null; element = element.VisualParent)
            {
                chain.Add(element);
            }
            return chain;
        }
    }
}
