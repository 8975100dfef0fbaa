// Stand-in for the Silverlight runtime: data binding (Binding, RelativeSource, BindingExpression,
// IValueConverter), PagedCollectionView, SortDescription and DesignerProperties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace System.Windows.Data
{
    public enum BindingMode
    {
        OneWay = 1,
        OneTime = 2,
        TwoWay = 3
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public sealed class PropertyPath
    {
        public PropertyPath(string path)
        {
            this.Path = path ?? string.Empty;
        }

        public string Path { get; private set; }
    }

    /// <summary>
    /// Only Path, Mode, Converter, ConverterParameter, Source and RelativeSource are kept.
    /// Silverlight's Binding also has ElementName, StringFormat, FallbackValue, TargetNullValue,
    /// UpdateSourceTrigger and the validation flags, none of which exist here.
    /// </summary>
    public class Binding
    {
        public Binding()
            : this(string.Empty)
        {
        }

        public Binding(string path)
        {
            this.Path = new PropertyPath(path);
            this.Mode = BindingMode.OneWay;
        }

        public PropertyPath Path { get; set; }

        public BindingMode Mode { get; set; }

        public IValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        public object Source { get; set; }

        public RelativeSource RelativeSource { get; set; }
    }

    /// <summary>
    /// Silverlight 5's {RelativeSource AncestorType=T}: the nearest ancestor of that type in the
    /// element tree is the binding's source.
    /// </summary>
    public class RelativeSource
    {
        /// <summary>
        /// AncestorType is the only member, so the nearest match always wins. There is no Mode
        /// (Self, TemplatedParent, FindAncestor) or AncestorLevel, which Silverlight 5's
        /// RelativeSource has.
        /// </summary>
        public Type AncestorType { get; set; }
    }

    public static class BindingOperations
    {
        public static BindingExpression SetBinding(DependencyObject target, DependencyProperty dp, Binding binding)
        {
            var expression = new BindingExpression(target, dp, binding);
            target.Bindings = target.Bindings ?? new Dictionary<DependencyProperty, BindingExpression>();
            BindingExpression old;
            if (target.Bindings.TryGetValue(dp, out old))
            {
                old.Detach();
            }
            target.Bindings[dp] = expression;
            expression.Refresh();
            return expression;
        }
    }

    /// <summary>
    /// Reads the dotted path from Source, the RelativeSource ancestor or the target's DataContext
    /// into the target, again on every PropertyChanged along the path (a null or empty name
    /// refreshes) and when the target's inherited context changes; TwoWay writes target changes
    /// back.
    /// </summary>
    public sealed class BindingExpression
    {
        private readonly DependencyObject target;
        private readonly DependencyProperty property;
        private readonly List<Action> unsubscribe = new List<Action>();
        private object lastObject;
        private PropertyInfo lastProperty;
        internal bool Updating;

        internal BindingExpression(DependencyObject target, DependencyProperty property, Binding binding)
        {
            this.target = target;
            this.property = property;
            this.Binding = binding;
        }

        internal Binding Binding { get; private set; }

        internal void Refresh()
        {
            this.Unsubscribe();
            var value = this.Binding.Source ?? (this.Binding.RelativeSource != null ? this.Ancestor() : this.ContextSource());
            // Without a source or a DataContext yet there is nothing to read: a converter is not
            // called with null (an item template's root gets its item after it is made).
            var resolved = value != null;
            this.lastObject = null;
            this.lastProperty = null;
            foreach (var part in this.Binding.Path.Path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (value == null)
                {
                    resolved = false;
                    break;
                }
                this.Subscribe(value, part);
                var info = value.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                if (info == null)
                {
                    resolved = false;
                    break;
                }
                this.lastObject = value;
                this.lastProperty = info;
                value = info.GetValue(value);
            }
            this.Updating = true;
            try
            {
                if (!resolved)
                {
                    this.target.ClearValue(this.property);
                    return;
                }
                if (this.Binding.Converter != null)
                {
                    value = this.Binding.Converter.Convert(value, this.property.PropertyType, this.Binding.ConverterParameter, CultureInfo.CurrentCulture);
                }
                value = ConvertTo(value, this.property.PropertyType);
                if (value == DependencyProperty.UnsetValue)
                {
                    this.target.ClearValue(this.property);
                }
                else
                {
                    this.target.SetValue(this.property, value);
                }
            }
            finally
            {
                this.Updating = false;
            }
        }

        /// <summary>
        /// Writes a change of the target back to the source (TwoWay).
        /// </summary>
        internal void OnTargetChanged(object value)
        {
            if (this.Updating || this.Binding.Mode != BindingMode.TwoWay || this.lastProperty == null || !this.lastProperty.CanWrite)
            {
                return;
            }
            if (this.Binding.Converter != null)
            {
                value = this.Binding.Converter.ConvertBack(value, this.lastProperty.PropertyType, this.Binding.ConverterParameter, CultureInfo.CurrentCulture);
            }
            this.Updating = true;
            try
            {
                value = ConvertTo(value, this.lastProperty.PropertyType);
                this.lastProperty.SetValue(this.lastObject, value == DependencyProperty.UnsetValue ? null : value);
            }
            finally
            {
                this.Updating = false;
            }
        }

        internal void Detach()
        {
            this.Unsubscribe();
        }

        private object ContextSource()
        {
            var element = this.target as FrameworkElement;
            if (element == null)
            {
                return null;
            }
            if (this.property == FrameworkElement.DataContextProperty)
            {
                var parent = element.VisualParent as FrameworkElement;
                return parent == null ? null : parent.DataContext;
            }
            return element.DataContext;
        }

        private object Ancestor()
        {
            for (var e = this.target is UIElement ? ((UIElement)this.target).VisualParent : null; e != null; e = e.VisualParent)
            {
                if (this.Binding.RelativeSource.AncestorType.IsInstanceOfType(e))
                {
                    return e;
                }
            }
            return null;
        }

        private void Subscribe(object source, string name)
        {
            var notifying = source as INotifyPropertyChanged;
            if (notifying != null)
            {
                PropertyChangedEventHandler handler = (s, e) =>
                {
                    if (!this.Updating && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name))
                    {
                        this.Refresh();
                    }
                };
                notifying.PropertyChanged += handler;
                this.unsubscribe.Add(() => notifying.PropertyChanged -= handler);
            }
            var dependency = source as DependencyObject;
            if (dependency != null)
            {
                Action<DependencyObject, DependencyProperty> handler = (d, dp) =>
                {
                    if (!this.Updating && dp.Name == name)
                    {
                        this.Refresh();
                    }
                };
                dependency.Changed += handler;
                this.unsubscribe.Add(() => dependency.Changed -= handler);
            }
        }

        private void Unsubscribe()
        {
            foreach (var action in this.unsubscribe)
            {
                action();
            }
            this.unsubscribe.Clear();
        }

        /// <summary>
        /// Fits a value to the property type: strings as XAML converts them, numbers, ToString
        /// for strings; null for a value type means the default.
        /// </summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? DependencyProperty.UnsetValue : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(string))
            {
                return value.ToString();
            }
            if (value is string)
            {
                return XamlLoader.ConvertString((string)value, type, null, null);
            }
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying) && !underlying.IsEnum)
            {
                return System.Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
            }
            return value;
        }
    }

    /// <summary>
    /// A sorted view of a collection: enumeration follows SortDescriptions (properties read by
    /// reflection); changes of the source or the sorting raise a reset.
    /// </summary>
    public sealed class PagedCollectionView : IEnumerable, INotifyCollectionChanged
    {
        /// <summary>
        /// Only sorting is modelled. Silverlight's PagedCollectionView also filters, groups, pages
        /// and tracks a current item, and none of that exists here. Every change is reported as a
        /// Reset, never as an Add or Remove.
        /// </summary>
        private readonly IEnumerable source;
        private List<object> view;

        public PagedCollectionView(IEnumerable source)
        {
            this.source = source;
            this.SortDescriptions = new SortDescriptionCollection();
            this.SortDescriptions.CollectionChanged += (s, e) => this.Refresh();
            var notifying = source as INotifyCollectionChanged;
            if (notifying != null)
            {
                notifying.CollectionChanged += (s, e) => this.Refresh();
            }
            this.Refresh();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public SortDescriptionCollection SortDescriptions { get; private set; }

        public int Count
        {
            get { return this.view.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return this.view.GetEnumerator();
        }

        private void Refresh()
        {
            var items = this.source.Cast<object>();
            IOrderedEnumerable<object> ordered = null;
            foreach (var sort in this.SortDescriptions)
            {
                var name = sort.PropertyName;
                Func<object, object> key = item => item == null ? null : item.GetType().GetProperty(name).GetValue(item);
                var descending = sort.Direction == ListSortDirection.Descending;
                ordered = ordered == null
                    ? (descending ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default))
                    : (descending ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
            }
            this.view = (ordered ?? items).ToList();
            var handler = this.CollectionChanged;
            if (handler != null)
            {
                handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }
    }
}

namespace System.ComponentModel
{
    public struct SortDescription
    {
        public SortDescription(string propertyName, ListSortDirection direction)
            : this()
        {
            this.PropertyName = propertyName;
            this.Direction = direction;
        }

        public string PropertyName { get; private set; }

        public ListSortDirection Direction { get; private set; }
    }

    public sealed class SortDescriptionCollection : ObservableCollection<SortDescription>
    {
    }

    public static class DesignerProperties
    {
        /// <summary>
        /// False: the stand-in is never a designer.
        /// </summary>
        public static bool IsInDesignTool
        {
            get { return false; }
        }
    }
}
