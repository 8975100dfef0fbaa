// Stand-in for the Silverlight runtime: panels, Control and its templates, content controls,
// text controls, buttons, ScrollViewer, Image, the toolkit's Expander, RangeBase/Slider/Thumb,
// Style and Setter.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows
{
    public abstract class PresentationFrameworkCollection<T> : Collection<T>
    {
        internal virtual void OnInserting(int index, T item)
        {
        }

        internal virtual void OnRemoved(T item)
        {
        }

        protected override void InsertItem(int index, T item)
        {
            this.OnInserting(index, item);
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            this.OnRemoved(item);
        }

        protected override void SetItem(int index, T item)
        {
            this.RemoveItem(index);
            this.InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveItem(this.Count - 1);
            }
        }
    }

    public abstract class FrameworkTemplate : DependencyObject
    {
        internal XamlLoader.TemplateSource Source;

        internal FrameworkElement Create(DependencyObject templatedParent)
        {
            return XamlLoader.LoadTemplate(this, templatedParent);
        }
    }

    [ContentProperty("Content")]
    public class DataTemplate : FrameworkTemplate
    {
        public DependencyObject LoadContent()
        {
            return this.Create(null);
        }
    }

    [ContentProperty("Setters")]
    public sealed class Style : DependencyObject
    {
        public Style()
        {
            this.Setters = new SetterBaseCollection();
        }

        /// <summary>
        /// Setters are the only content. Silverlight's Style also has BasedOn, which is absent
        /// here.
        /// </summary>
        public Type TargetType { get; set; }

        public SetterBaseCollection Setters { get; private set; }
    }

    public sealed class SetterBaseCollection : PresentationFrameworkCollection<Setter>
    {
    }

    public sealed class Setter : DependencyObject
    {
        public DependencyProperty Property { get; set; }

        public object Value { get; set; }
    }
}

namespace System.Windows.Controls
{
    public sealed class UIElementCollection : PresentationFrameworkCollection<UIElement>
    {
        private readonly UIElement owner;

        internal UIElementCollection(UIElement owner)
        {
            this.owner = owner;
        }

        internal override void OnInserting(int index, UIElement item)
        {
            this.owner.InsertVisual(index, item);
        }

        internal override void OnRemoved(UIElement item)
        {
            this.owner.RemoveVisual(item);
        }
    }

    [ContentProperty("Children")]
    public abstract class Panel : FrameworkElement
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Reg("Background", typeof(Brush), typeof(Panel));

        protected Panel()
        {
            this.Children = new UIElementCollection(this);
        }

        public UIElementCollection Children { get; private set; }

        public Brush Background
        {
            get { return (Brush)this.GetValue(BackgroundProperty); }
            set { this.SetValue(BackgroundProperty, value); }
        }
    }

    public class RowDefinition : DependencyObject
    {
        public RowDefinition()
        {
            this.Height = new GridLength(1, GridUnitType.Star);
        }

        public GridLength Height { get; set; }
    }

    public class ColumnDefinition : DependencyObject
    {
        public ColumnDefinition()
        {
            this.Width = new GridLength(1, GridUnitType.Star);
        }

        public GridLength Width { get; set; }
    }

    public sealed class RowDefinitionCollection : PresentationFrameworkCollection<RowDefinition>
    {
    }

    public sealed class ColumnDefinitionCollection : PresentationFrameworkCollection<ColumnDefinition>
    {
    }

    /// <summary>
    /// Rows and columns are kept but not laid out: every child gets the grid's size.
    /// </summary>
    public class Grid : Panel
    {
        /// <summary>
        /// Only Row and Column exist, with no static GetRow, SetRow, GetColumn or SetColumn
        /// accessors. Silverlight's Grid also has those accessors and the RowSpan and ColumnSpan
        /// attached properties.
        /// </summary>
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), null);

        public Grid()
        {
            this.RowDefinitions = new RowDefinitionCollection();
            this.ColumnDefinitions = new ColumnDefinitionCollection();
        }

        public RowDefinitionCollection RowDefinitions { get; private set; }

        public ColumnDefinitionCollection ColumnDefinitions { get; private set; }
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(Canvas), new PropertyMetadata(0.0));
        public static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(Canvas), new PropertyMetadata(0.0));

        public static double GetLeft(UIElement element)
        {
            return (double)element.GetValue(LeftProperty);
        }

        public static void SetLeft(UIElement element, double length)
        {
            element.SetValue(LeftProperty, length);
        }

        public static double GetTop(UIElement element)
        {
            return (double)element.GetValue(TopProperty);
        }

        public static void SetTop(UIElement element, double length)
        {
            element.SetValue(TopProperty, length);
        }
    }

    public class StackPanel : Panel
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Reg("Orientation", typeof(Orientation), typeof(StackPanel), Orientation.Vertical);

        public Orientation Orientation
        {
            get { return (Orientation)this.GetValue(OrientationProperty); }
            set { this.SetValue(OrientationProperty, value); }
        }
    }

    [ContentProperty("Child")]
    public class Border : FrameworkElement
    {
        public static readonly DependencyProperty ChildProperty = DependencyProperty.Reg("Child", typeof(UIElement), typeof(Border), null,
            (d, e) => ((Border)d).SwapVisual(e.OldValue, e.NewValue));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Reg("Background", typeof(Brush), typeof(Border));
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Reg("BorderBrush", typeof(Brush), typeof(Border));
        public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Reg("BorderThickness", typeof(Thickness), typeof(Border));

        public UIElement Child
        {
            get { return (UIElement)this.GetValue(ChildProperty); }
            set { this.SetValue(ChildProperty, value); }
        }

        public Brush Background
        {
            get { return (Brush)this.GetValue(BackgroundProperty); }
            set { this.SetValue(BackgroundProperty, value); }
        }

        public Brush BorderBrush
        {
            get { return (Brush)this.GetValue(BorderBrushProperty); }
            set { this.SetValue(BorderBrushProperty, value); }
        }

        public Thickness BorderThickness
        {
            get { return (Thickness)this.GetValue(BorderThicknessProperty); }
            set { this.SetValue(BorderThicknessProperty, value); }
        }
    }

    public sealed class ControlTemplate : FrameworkTemplate
    {
        public Type TargetType { get; set; }
    }

    public sealed class ItemsPanelTemplate : FrameworkTemplate
    {
    }

    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty TemplateProperty = DependencyProperty.Reg("Template", typeof(ControlTemplate), typeof(Control), null,
            (d, e) => ((Control)d).OnTemplateChanged());
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Reg("IsEnabled", typeof(bool), typeof(Control), true);
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Reg("Background", typeof(Brush), typeof(Control));

        internal FrameworkElement TemplateRoot;
        private bool templateApplied;
        private bool themeApplied;

        public ControlTemplate Template
        {
            get { return (ControlTemplate)this.GetValue(TemplateProperty); }
            set { this.SetValue(TemplateProperty, value); }
        }

        public bool IsEnabled
        {
            get { return (bool)this.GetValue(IsEnabledProperty); }
            set { this.SetValue(IsEnabledProperty, value); }
        }

        public Brush Background
        {
            get { return (Brush)this.GetValue(BackgroundProperty); }
            set { this.SetValue(BackgroundProperty, value); }
        }

        protected object DefaultStyleKey { get; set; }

        /// <summary>
        /// Used when no Template is set (the stand-in's own stock templates).
        /// </summary>
        internal virtual ControlTemplate DefaultTemplate
        {
            get { return null; }
        }

        /// <summary>
        /// Applies the default style (DefaultStyleKey in Themes/generic.xaml of its assembly) and
        /// the template, then calls OnApplyTemplate; the host does this when the control joins
        /// the root's tree.
        /// </summary>
        public bool ApplyTemplate()
        {
            if (this.templateApplied)
            {
                return false;
            }
            if (!this.themeApplied)
            {
                this.themeApplied = true;
                var style = XamlLoader.FindThemeStyle(this.DefaultStyleKey as Type);
                if (style != null)
                {
                    this.ApplyStyle(ref this.ThemeValues, style);
                }
            }
            this.templateApplied = true;
            var template = this.Template ?? this.DefaultTemplate;
            if (template != null)
            {
                this.DetachContent();
                this.TemplateRoot = template.Create(this);
                this.InsertVisual(0, this.TemplateRoot);
            }
            this.OnApplyTemplate();
            return true;
        }

        internal virtual void DetachContent()
        {
        }

        private void OnTemplateChanged()
        {
            if (this.templateApplied)
            {
                this.RemoveVisual(this.TemplateRoot);
                this.TemplateRoot = null;
                this.templateApplied = false;
                this.AttachContent();
                LayoutManager.Invalidate();
            }
        }

        internal virtual void AttachContent()
        {
        }

        protected DependencyObject GetTemplateChild(string childName)
        {
            object found = null;
            if (this.TemplateRoot != null)
            {
                this.TemplateRoot.TemplateScope.TryGetValue(childName, out found);
            }
            return found as DependencyObject;
        }

        public bool Focus()
        {
            // This returns true in every case, even for a disabled control or one outside the
            // root's tree. Silverlight's Focus returns false when the control cannot take focus.
            InputManager.Focus(this);
            return true;
        }

        protected virtual void OnGotFocus(RoutedEventArgs e)
        {
        }

        protected virtual void OnLostFocus(RoutedEventArgs e)
        {
        }

        internal void RaiseFocus(bool got)
        {
            var e = new RoutedEventArgs { OriginalSource = this };
            if (got)
            {
                this.OnGotFocus(e);
            }
            else
            {
                this.OnLostFocus(e);
            }
        }
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        /// <summary>
        /// Unlike Silverlight's ContentControl, there is no ContentTemplate property here, so a
        /// data template can only come through a ContentPresenter in a control template.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Reg("Content", typeof(object), typeof(ContentControl), null,
            (d, e) => ((ContentControl)d).OnContentChanged(e.OldValue, e.NewValue));

        public object Content
        {
            get { return this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Without a template, an element given as content is the control's child; with one, the
        /// template's ContentPresenter holds it.
        /// </summary>
        protected virtual void OnContentChanged(object oldContent, object newContent)
        {
            if (this.TemplateRoot == null)
            {
                this.RemoveVisual(oldContent as UIElement);
                this.AttachContent();
            }
        }

        internal override void AttachContent()
        {
            // Only element content becomes a visual child. Without a template, a string or other
            // object shows nothing here, whereas Silverlight's stock template presents it as text.
            var content = this.Content as UIElement;
            if (content != null && content.VisualParent == null)
            {
                this.AddVisual(content);
            }
        }

        internal override void DetachContent()
        {
            var content = this.Content as UIElement;
            if (content != null && content.VisualParent == this)
            {
                this.RemoveVisual(content);
            }
        }

        internal override string Describe()
        {
            return XamlLoader.Text(this.Content);
        }
    }

    [ContentProperty("Content")]
    public class ContentPresenter : FrameworkElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Reg("Content", typeof(object), typeof(ContentPresenter), null,
            (d, e) => ((ContentPresenter)d).Present());
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Reg("ContentTemplate", typeof(DataTemplate), typeof(ContentPresenter), null,
            (d, e) => ((ContentPresenter)d).Present());

        public object Content
        {
            get { return this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
        }

        public DataTemplate ContentTemplate
        {
            get { return (DataTemplate)this.GetValue(ContentTemplateProperty); }
            set { this.SetValue(ContentTemplateProperty, value); }
        }

        private void Present()
        {
            foreach (var child in this.VisualChildren.ToArray())
            {
                this.RemoveVisual(child);
            }
            var content = this.Content;
            var element = content as UIElement;
            // Non-element content with no ContentTemplate produces no child here. Silverlight's
            // ContentPresenter shows such content as text, using its ToString.
            if (element == null && content != null && this.ContentTemplate != null)
            {
                var root = (FrameworkElement)this.ContentTemplate.LoadContent();
                root.DataContext = content;
                element = root;
            }
            if (element != null)
            {
                if (element.VisualParent != null)
                {
                    element.VisualParent.RemoveVisual(element);
                }
                this.AddVisual(element);
            }
        }

        internal override string Describe()
        {
            return XamlLoader.Text(this.Content);
        }
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Reg("Content", typeof(UIElement), typeof(UserControl), null,
            (d, e) => ((UserControl)d).SwapVisual(e.OldValue, e.NewValue));

        public UIElement Content
        {
            get { return (UIElement)this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
        }
    }

    [ContentProperty("Text")]
    public class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Reg("Text", typeof(string), typeof(TextBlock), string.Empty);
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Reg("FontSize", typeof(double), typeof(TextBlock), 11.0);

        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        public double FontSize
        {
            get { return (double)this.GetValue(FontSizeProperty); }
            set { this.SetValue(FontSizeProperty, value); }
        }

        internal override string Describe()
        {
            return XamlLoader.Text(this.Text);
        }
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Reg("Text", typeof(string), typeof(TextBox), string.Empty,
            (d, e) => ((TextBox)d).OnTextChanged());

        public event TextChangedEventHandler TextChanged;

        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        private void OnTextChanged()
        {
            var handler = this.TextChanged;
            if (handler != null)
            {
                handler(this, new TextChangedEventArgs { OriginalSource = this });
            }
        }

        internal override string Describe()
        {
            return XamlLoader.Text(this.Text);
        }
    }

    public sealed class PasswordBox : Control
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Reg("Password", typeof(string), typeof(PasswordBox), string.Empty,
            (d, e) => ((PasswordBox)d).OnPasswordChanged());

        public event RoutedEventHandler PasswordChanged;

        public string Password
        {
            get { return (string)this.GetValue(PasswordProperty); }
            set { this.SetValue(PasswordProperty, value); }
        }

        private void OnPasswordChanged()
        {
            var handler = this.PasswordChanged;
            if (handler != null)
            {
                handler(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        internal override string Describe()
        {
            return new string('*', this.Password.Length);
        }
    }

    public class Button : ButtonBase
    {
    }

    public class CheckBox : ToggleButton
    {
    }

    /// <summary>
    /// Checking one radio button unchecks the others of its GroupName in the same tree (or, with
    /// no GroupName, its siblings without one) before Checked is raised.
    /// </summary>
    public class RadioButton : ToggleButton
    {
        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Reg("GroupName", typeof(string), typeof(RadioButton));

        public string GroupName
        {
            get { return (string)this.GetValue(GroupNameProperty); }
            set { this.SetValue(GroupNameProperty, value); }
        }

        protected internal override void OnToggle()
        {
            this.IsChecked = true;
        }

        internal void UncheckOthers()
        {
            UIElement top = this;
            while (top.VisualParent != null)
            {
                top = top.VisualParent;
            }
            var group = this.GroupName;
            foreach (var other in XamlLoader.Descendants(top).OfType<RadioButton>().ToArray())
            {
                var same = string.IsNullOrEmpty(group)
                    ? string.IsNullOrEmpty(other.GroupName) && other.VisualParent == this.VisualParent
                    : group == other.GroupName;
                if (other != this && same && other.IsChecked == true)
                {
                    other.IsChecked = false;
                }
            }
        }
    }

    public class ScrollViewer : ContentControl
    {
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Reg("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(ScrollViewer), ScrollBarVisibility.Disabled);
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Reg("VerticalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(ScrollViewer), ScrollBarVisibility.Visible);

        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)this.GetValue(HorizontalScrollBarVisibilityProperty); }
            set { this.SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)this.GetValue(VerticalScrollBarVisibilityProperty); }
            set { this.SetValue(VerticalScrollBarVisibilityProperty, value); }
        }

        public double HorizontalOffset { get; private set; }

        public double VerticalOffset { get; private set; }

        /// <summary>
        /// The content's width: its Width where set, the sum of the children of a horizontal
        /// stack (also an items control's panel), else the viewport's.
        /// </summary>
        public double ExtentWidth
        {
            get { return Desired(this.Content as UIElement, true); }
        }

        public double ExtentHeight
        {
            get { return Desired(this.Content as UIElement, false); }
        }

        public void ScrollToHorizontalOffset(double offset)
        {
            // Extents come from Desired, not from a measure pass as in Silverlight, and the offset
            // changes at once. For example, a 300-wide viewer whose horizontal stack holds two
            // children of Width 200 and no margins has extent 400, so any offset is clamped to the
            // range 0..100.
            this.HorizontalOffset = Math.Max(0, Math.Min(offset, this.ExtentWidth - this.ActualWidth));
        }

        public void ScrollToVerticalOffset(double offset)
        {
            this.VerticalOffset = Math.Max(0, Math.Min(offset, this.ExtentHeight - this.ActualHeight));
        }

        private static double Desired(UIElement element, bool width)
        {
            var f = element as FrameworkElement;
            if (f == null)
            {
                return 0;
            }
            var size = width ? f.Width : f.Height;
            var margin = width ? f.Margin.Left + f.Margin.Right : f.Margin.Top + f.Margin.Bottom;
            if (!double.IsNaN(size))
            {
                return size + margin;
            }
            var stack = f as StackPanel;
            if (stack != null && (stack.Orientation == Orientation.Horizontal) == width)
            {
                return stack.Children.Sum(c => Desired(c, width)) + margin;
            }
            if (f is ItemsControl && f.VisualChildren.Count > 0)
            {
                return Desired(f.VisualChildren[f.VisualChildren.Count - 1], width) + margin;
            }
            return f.ActualSize(width) + margin;
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($"offset={this.HorizontalOffset},{this.VerticalOffset}");
        }
    }

    public sealed class Image : FrameworkElement
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Reg("Source", typeof(ImageSource), typeof(Image));
        public static readonly DependencyProperty StretchProperty = DependencyProperty.Reg("Stretch", typeof(Stretch), typeof(Image), Stretch.Uniform);

        public ImageSource Source
        {
            get { return (ImageSource)this.GetValue(SourceProperty); }
            set { this.SetValue(SourceProperty, value); }
        }

        public Stretch Stretch
        {
            get { return (Stretch)this.GetValue(StretchProperty); }
            set { this.SetValue(StretchProperty, value); }
        }

        internal override string Describe()
        {
            return this.Source == null ? null : this.Source.ToString();
        }
    }

    public class HeaderedContentControl : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Reg("Header", typeof(object), typeof(HeaderedContentControl), null,
            (d, e) => ((HeaderedContentControl)d).OnHeaderChanged(e.OldValue, e.NewValue));

        public object Header
        {
            get { return this.GetValue(HeaderProperty); }
            set { this.SetValue(HeaderProperty, value); }
        }

        private void OnHeaderChanged(object oldHeader, object newHeader)
        {
            this.RemoveVisual(oldHeader as UIElement);
            if (newHeader is UIElement)
            {
                this.InsertVisual(0, (UIElement)newHeader);
            }
        }

        internal override string Describe()
        {
            return this.Header is UIElement ? null : XamlLoader.Text(this.Header);
        }
    }

    /// <summary>
    /// The toolkit's Expander: a click on its header toggles IsExpanded; the dump hides the
    /// content while collapsed.
    /// </summary>
    public class Expander : HeaderedContentControl
    {
        /// <summary>
        /// Changing IsExpanded raises no Expanded or Collapsed event, and there is no
        /// ExpandDirection. The toolkit's Expander has both.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Reg("IsExpanded", typeof(bool), typeof(Expander), false);

        public bool IsExpanded
        {
            get { return (bool)this.GetValue(IsExpandedProperty); }
            set { this.SetValue(IsExpandedProperty, value); }
        }

        internal override void OnInput(InputKind kind, RoutedEventArgs e)
        {
            var header = this.Header as UIElement;
            if (kind == InputKind.LeftDown && !e.IsHandled && (e.OriginalSource == this || (header != null && XamlLoader.Descendants(header).Contains(e.OriginalSource))))
            {
                e.IsHandled = true;
                this.IsExpanded = !this.IsExpanded;
            }
            base.OnInput(kind, e);
        }

        internal override string Describe()
        {
            return (this.IsExpanded ? "expanded " : "collapsed ") + base.Describe();
        }

        internal override IEnumerable<UIElement> DumpChildren()
        {
            return this.IsExpanded ? this.VisualChildren : this.VisualChildren.Where(c => c == this.Header);
        }
    }

    public class Slider : RangeBase
    {
        private static ControlTemplate stockTemplate;

        public Slider()
        {
            this.Maximum = 10;
        }

        /// <summary>
        /// Silverlight's stock template has the parts HorizontalThumb and VerticalThumb.
        /// </summary>
        internal override ControlTemplate DefaultTemplate
        {
            get
            {
                return stockTemplate ?? (stockTemplate = (ControlTemplate)XamlLoader.Parse(
                    "<ControlTemplate xmlns='" + XamlLoader.Presentation + "' xmlns:x='" + XamlLoader.XamlLanguage + "'><Grid>" +
                    "<Thumb x:Name='HorizontalThumb'/><Thumb x:Name='VerticalThumb' Visibility='Collapsed'/></Grid></ControlTemplate>", typeof(Slider).Assembly));
            }
        }

        /// <summary>
        /// Dragging the horizontal thumb changes Value in proportion to the slider's width.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Only the horizontal thumb is wired, and Slider has no Orientation or
            // IsDirectionReversed as in Silverlight. As an example, a 200-wide slider over 0..10
            // dragged 20 pixels right gains 20 / 200 * 10 = 1, and Coerce then keeps the result
            // within range.
            var thumb = this.GetTemplateChild("HorizontalThumb") as Thumb;
            if (thumb != null)
            {
                thumb.DragDelta += (sender, e) =>
                {
                    if (this.ActualWidth > 0)
                    {
                        this.Value += e.HorizontalChange / this.ActualWidth * (this.Maximum - this.Minimum);
                    }
                };
            }
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($"value={this.Value}");
        }
    }

    internal static class VisualExtensions
    {
        internal static void SwapVisual(this UIElement owner, object oldChild, object newChild)
        {
            owner.RemoveVisual(oldChild as UIElement);
            if (newChild != null)
            {
                owner.AddVisual((UIElement)newChild);
            }
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    /// <summary>
    /// A press holds IsPressed true and captures the mouse; the release raises Click (after
    /// OnClick's toggling) while IsPressed is still true.
    /// </summary>
    public abstract class ButtonBase : ContentControl
    {
        public static readonly DependencyProperty IsPressedProperty = DependencyProperty.Reg("IsPressed", typeof(bool), typeof(ButtonBase));

        public event RoutedEventHandler Click;

        public bool IsPressed
        {
            get { return (bool)this.GetValue(IsPressedProperty); }
        }

        protected virtual void OnClick()
        {
            var handler = this.Click;
            if (handler != null)
            {
                handler(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        internal override void OnInput(InputKind kind, RoutedEventArgs e)
        {
            if (kind == InputKind.LeftDown && !e.IsHandled && this.IsEnabled)
            {
                e.IsHandled = true;
                this.SetValue(IsPressedProperty, true);
                this.CaptureMouse();
            }
            else if (kind == InputKind.LeftUp && this.IsPressed)
            {
                // Click follows any release while IsPressed is true, wherever the pointer is.
                // Silverlight's button drops IsPressed when the captured pointer leaves it, so a
                // release outside does not click. There is also no ClickMode or Command here.
                e.IsHandled = true;
                this.ReleaseMouseCapture();
                try
                {
                    this.OnClick();
                }
                finally
                {
                    this.SetValue(IsPressedProperty, false);
                }
            }
            base.OnInput(kind, e);
        }
    }

    public class ToggleButton : ButtonBase
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Reg("IsChecked", typeof(bool?), typeof(ToggleButton), false,
            (d, e) => ((ToggleButton)d).OnIsCheckedChanged((bool?)e.NewValue));

        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        public bool? IsChecked
        {
            get { return (bool?)this.GetValue(IsCheckedProperty); }
            set { this.SetValue(IsCheckedProperty, value); }
        }

        protected override void OnClick()
        {
            this.OnToggle();
            base.OnClick();
        }

        protected internal virtual void OnToggle()
        {
            this.IsChecked = this.IsChecked != true;
        }

        private void OnIsCheckedChanged(bool? isChecked)
        {
            if (isChecked == true && this is RadioButton)
            {
                ((RadioButton)this).UncheckOthers();
            }
            // A null IsChecked raises nothing here, whereas Silverlight's ToggleButton raises
            // Indeterminate. There is no IsThreeState either, so OnToggle only alternates between
            // true and false.
            var handler = isChecked == true ? this.Checked : isChecked == false ? this.Unchecked : null;
            if (handler != null)
            {
                handler(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        internal override string Describe()
        {
            return (this.IsChecked == true ? "[x] " : "[ ] ") + base.Describe();
        }
    }

    public abstract class RangeBase : Control
    {
        /// <summary>
        /// Silverlight's RangeBase also has LargeChange, which is absent here.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Reg("Minimum", typeof(double), typeof(RangeBase));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Reg("Maximum", typeof(double), typeof(RangeBase), 1.0);
        public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Reg("SmallChange", typeof(double), typeof(RangeBase), 0.1);
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Reg("Value", typeof(double), typeof(RangeBase), 0.0,
            (d, e) => ((RangeBase)d).OnValueChanged((double)e.OldValue, (double)e.NewValue));

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        public double Minimum
        {
            get { return (double)this.GetValue(MinimumProperty); }
            set { this.SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }

        public double SmallChange
        {
            get { return (double)this.GetValue(SmallChangeProperty); }
            set { this.SetValue(SmallChangeProperty, value); }
        }

        public double Value
        {
            get { return (double)this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Called on every change of Value (kept within Minimum and Maximum); raises ValueChanged.
        /// </summary>
        protected virtual void OnValueChanged(double oldValue, double newValue)
        {
            var handler = this.ValueChanged;
            if (handler != null)
            {
                handler(this, new RoutedPropertyChangedEventArgs<double>(oldValue, newValue) { OriginalSource = this });
            }
        }

        internal override object Coerce(DependencyProperty dp, object value)
        {
            return dp == ValueProperty ? Math.Max(this.Minimum, Math.Min(this.Maximum, (double)value)) : value;
        }
    }

    /// <summary>
    /// A press starts a drag (IsDragging), moves raise DragDelta with the horizontal change since
    /// the last one, the release ends it (DragCompleted).
    /// </summary>
    public class Thumb : Control
    {
        public static readonly DependencyProperty IsDraggingProperty = DependencyProperty.Reg("IsDragging", typeof(bool), typeof(Thumb));

        private Point last;

        public event DragDeltaEventHandler DragDelta;
        public event DragCompletedEventHandler DragCompleted;

        public bool IsDragging
        {
            get { return (bool)this.GetValue(IsDraggingProperty); }
        }

        internal override void OnInput(InputKind kind, RoutedEventArgs e)
        {
            var position = InputManager.Position;
            if (kind == InputKind.LeftDown && !e.IsHandled)
            {
                e.IsHandled = true;
                this.CaptureMouse();
                this.last = position;
                // No DragStarted event is raised here, whereas Silverlight's Thumb raises one when
                // a drag begins.
                this.SetValue(IsDraggingProperty, true);
            }
            else if (kind == InputKind.Move && this.IsDragging)
            {
                var delta = new DragDeltaEventArgs(position.X - this.last.X) { OriginalSource = this };
                this.last = position;
                if (this.DragDelta != null)
                {
                    this.DragDelta(this, delta);
                }
            }
            else if (kind == InputKind.LeftUp && this.IsDragging)
            {
                e.IsHandled = true;
                this.ReleaseMouseCapture();
                this.SetValue(IsDraggingProperty, false);
                if (this.DragCompleted != null)
                {
                    this.DragCompleted(this, new DragCompletedEventArgs { OriginalSource = this });
                }
            }
            base.OnInput(kind, e);
        }
    }
}

namespace System.Windows.Controls
{
    /// <summary>
    /// The toolkit's WrapPanel: its children in lines along Orientation (Horizontal by default)
    /// that wrap (not laid out here).
    /// </summary>
    public class WrapPanel : Panel
    {
        /// <summary>
        /// Only Orientation exists. The toolkit's WrapPanel also has ItemWidth and ItemHeight.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Reg("Orientation", typeof(Orientation), typeof(WrapPanel), Orientation.Horizontal);

        public Orientation Orientation
        {
            get { return (Orientation)this.GetValue(OrientationProperty); }
            set { this.SetValue(OrientationProperty, value); }
        }
    }
}
