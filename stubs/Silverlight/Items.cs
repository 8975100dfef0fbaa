// Stand-in for the Silverlight runtime: ItemsControl, Selector, ListBox and the SDK's DataGrid.
// Item containers are the ItemTemplate's root (one per item, the item as its DataContext) or,
// in a DataGrid, a row of text cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace System.Windows.Controls
{
    /// <summary>
    /// There is no Items collection in this stub, so items come only through ItemsSource;
    /// Silverlight's ItemsControl also takes items directly through Items.
    /// </summary>
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Reg("ItemsSource", typeof(IEnumerable), typeof(ItemsControl), null,
            (d, e) => ((ItemsControl)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue));
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Reg("ItemTemplate", typeof(DataTemplate), typeof(ItemsControl), null,
            (d, e) => ((ItemsControl)d).Regenerate());
        public static readonly DependencyProperty ItemsPanelProperty = DependencyProperty.Reg("ItemsPanel", typeof(ItemsPanelTemplate), typeof(ItemsControl), null,
            (d, e) => ((ItemsControl)d).OnItemsPanelChanged());

        internal Panel ItemsHost;
        internal readonly List<UIElement> Containers = new List<UIElement>();

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)this.GetValue(ItemTemplateProperty); }
            set { this.SetValue(ItemTemplateProperty, value); }
        }

        public ItemsPanelTemplate ItemsPanel
        {
            get { return (ItemsPanelTemplate)this.GetValue(ItemsPanelProperty); }
            set { this.SetValue(ItemsPanelProperty, value); }
        }

        internal List<object> ItemList
        {
            get { return this.ItemsSource == null ? new List<object>() : this.ItemsSource.Cast<object>().ToList(); }
        }

        internal virtual void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            var oldNotifying = oldValue as INotifyCollectionChanged;
            if (oldNotifying != null)
            {
                oldNotifying.CollectionChanged -= this.OnCollectionChanged;
            }
            var newNotifying = newValue as INotifyCollectionChanged;
            if (newNotifying != null)
            {
                newNotifying.CollectionChanged += this.OnCollectionChanged;
            }
            this.Regenerate();
        }

        /// <summary>
        /// One added or removed item adds or removes its container; other changes regenerate.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.ItemsHost != null && e.Action == NotifyCollectionChangedAction.Add && e.NewItems.Count == 1
                && e.NewStartingIndex >= 0 && e.NewStartingIndex <= this.Containers.Count)
            {
                var container = this.CreateContainer(e.NewItems[0]);
                this.Containers.Insert(e.NewStartingIndex, container);
                this.ItemsHost.Children.Insert(e.NewStartingIndex, container);
                this.OnItemsRegenerated();
            }
            else if (this.ItemsHost != null && e.Action == NotifyCollectionChangedAction.Remove && e.OldItems.Count == 1
                && e.OldStartingIndex >= 0 && e.OldStartingIndex < this.Containers.Count)
            {
                var container = this.Containers[e.OldStartingIndex];
                this.Containers.RemoveAt(e.OldStartingIndex);
                this.ItemsHost.Children.Remove(container);
                this.OnItemsRegenerated();
            }
            else
            {
                this.Regenerate();
            }
        }

        private void OnItemsPanelChanged()
        {
            if (this.ItemsHost != null)
            {
                this.ItemsHost.Children.Clear();
                this.RemoveVisual(this.ItemsHost);
                this.ItemsHost = null;
            }
            this.Regenerate();
        }

        /// <summary>
        /// Makes the containers again, one per item, in the items panel (by default a vertical
        /// StackPanel).
        /// </summary>
        internal void Regenerate()
        {
            if (this.ItemsHost == null)
            {
                this.ItemsHost = this.ItemsPanel != null ? (Panel)this.ItemsPanel.Create(null) : new StackPanel();
                this.AddVisual(this.ItemsHost);
            }
            this.ItemsHost.Children.Clear();
            this.Containers.Clear();
            foreach (var item in this.ItemList)
            {
                var container = this.CreateContainer(item);
                this.Containers.Add(container);
                this.ItemsHost.Children.Add(container);
            }
            this.OnItemsRegenerated();
        }

        /// <summary>
        /// The template's root is itself the container, with nothing wrapped around it. Silverlight
        /// wraps each item in a ContentPresenter (a ListBoxItem in a ListBox), and without a
        /// template shows the item's ToString text in that wrapper.
        /// </summary>
        internal virtual UIElement CreateContainer(object item)
        {
            if (this.ItemTemplate != null)
            {
                var root = (FrameworkElement)this.ItemTemplate.LoadContent();
                root.DataContext = item;
                return root;
            }
            return item as UIElement ?? new TextBlock { Text = item == null ? string.Empty : item.ToString(), DataContext = item };
        }

        internal virtual void OnItemsRegenerated()
        {
        }

        /// <summary>
        /// The index of the container holding the element, or -1.
        /// </summary>
        internal int ContainerIndexOf(object element)
        {
            for (var e = element as UIElement; e != null; e = e.VisualParent)
            {
                if (e.VisualParent == this.ItemsHost)
                {
                    return this.Containers.IndexOf(e);
                }
            }
            return -1;
        }

        internal override string Describe()
        {
            return "items=" + this.Containers.Count;
        }
    }

    public class ListBox : Selector
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    /// <summary>
    /// SelectedIndex and SelectedItem agree; every change raises SelectionChanged after both are
    /// set, also when made from inside a SelectionChanged handler.
    /// </summary>
    public abstract class Selector : ItemsControl
    {
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Reg("SelectedIndex", typeof(int), typeof(Selector), -1,
            (d, e) => ((Selector)d).OnSelectedIndexChanged((int)e.NewValue));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Reg("SelectedItem", typeof(object), typeof(Selector), null,
            (d, e) => ((Selector)d).OnSelectedItemChanged(e.OldValue, e.NewValue));

        private bool syncing;
        private int lastIndex = -1;
        private object lastItem;

        public event SelectionChangedEventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return (int)this.GetValue(SelectedIndexProperty); }
            set { this.SetValue(SelectedIndexProperty, value); }
        }

        public object SelectedItem
        {
            get { return this.GetValue(SelectedItemProperty); }
            set { this.SetValue(SelectedItemProperty, value); }
        }

        private void OnSelectedIndexChanged(int index)
        {
            if (!this.syncing)
            {
                this.Select(index);
            }
        }

        private void OnSelectedItemChanged(object oldItem, object newItem)
        {
            if (!this.syncing)
            {
                this.Select(newItem == null ? -1 : this.ItemList.IndexOf(newItem));
            }
        }

        internal void Select(int index)
        {
            var items = this.ItemList;
            if (index < 0 || index >= items.Count)
            {
                index = -1;
            }
            var item = index < 0 ? null : items[index];
            var changed = index != this.lastIndex || !Equals(item, this.lastItem);
            this.lastIndex = index;
            this.lastItem = item;
            this.syncing = true;
            try
            {
                this.SetValue(SelectedIndexProperty, index);
                this.SetValue(SelectedItemProperty, item);
            }
            finally
            {
                this.syncing = false;
            }
            var handler = this.SelectionChanged;
            if (changed && handler != null)
            {
                handler(this, new SelectionChangedEventArgs { OriginalSource = this });
            }
        }

        /// <summary>
        /// After the items change, the selected item keeps its selection at its new index, or
        /// the selection is cleared when it is gone.
        /// </summary>
        internal override void OnItemsRegenerated()
        {
            var index = this.lastItem == null ? -1 : this.ItemList.IndexOf(this.lastItem);
            if (index < 0)
            {
                this.Select(-1);
            }
            else if (index != this.lastIndex)
            {
                this.lastIndex = index;
                this.syncing = true;
                this.SetValue(SelectedIndexProperty, index);
                this.syncing = false;
            }
        }

        /// <summary>
        /// A press on an item that nothing handled selects it.
        /// </summary>
        internal override void OnInput(InputKind kind, RoutedEventArgs e)
        {
            if (kind == InputKind.LeftDown && !e.IsHandled)
            {
                var index = this.ContainerIndexOf(e.OriginalSource);
                if (index >= 0)
                {
                    e.IsHandled = true;
                    this.SelectedIndex = index;
                }
            }
            base.OnInput(kind, e);
        }

        internal override string Describe()
        {
            return base.Describe() + " selected=" + this.SelectedIndex;
        }
    }
}

namespace System.Windows.Controls
{
    public abstract class DataGridColumn : DependencyObject
    {
        public object Header { get; set; }

        internal bool IsAutoGenerated;

        internal abstract FrameworkElement GenerateElement(object item);
    }

    public abstract class DataGridBoundColumn : DataGridColumn
    {
        public Binding Binding { get; set; }
    }

    public class DataGridTextColumn : DataGridBoundColumn
    {
        public double FontSize { get; set; }

        /// <summary>
        /// FontSize is ignored here, so the cell's text keeps its own size; the SDK's text column
        /// applies FontSize to the content of its cells.
        /// </summary>
        internal override FrameworkElement GenerateElement(object item)
        {
            var cell = new TextBlock { DataContext = item };
            if (this.Binding != null)
            {
                cell.SetBinding(TextBlock.TextProperty, this.Binding);
            }
            return cell;
        }
    }

    /// <summary>
    /// Gives only the column; the SDK's arguments also carry PropertyName, PropertyType and a
    /// Cancel flag that stops the column from being added.
    /// </summary>
    public class DataGridAutoGeneratingColumnEventArgs : EventArgs
    {
        internal DataGridAutoGeneratingColumnEventArgs(DataGridColumn column)
        {
            this.Column = column;
        }

        public DataGridColumn Column { get; private set; }
    }

    /// <summary>
    /// One row of a DataGrid: a text cell per column, the item as its DataContext.
    /// </summary>
    public sealed class DataGridRow : FrameworkElement
    {
        internal DataGridRow(DataGrid grid, object item)
        {
            this.DataContext = item;
            foreach (var column in grid.Columns)
            {
                // Each column's element becomes a direct child of the row; the SDK's grid places
                // each cell's content inside a DataGridCell.
                this.AddVisual(column.GenerateElement(item));
            }
        }

        internal override string Describe()
        {
            return string.Join(" | ", this.VisualChildren.Select(c => c.Describe()));
        }

        internal override IEnumerable<UIElement> DumpChildren()
        {
            return Enumerable.Empty<UIElement>();
        }
    }

    /// <summary>
    /// As the SDK's DataGrid: with AutoGenerateColumns (the default) a new ItemsSource raises
    /// AutoGeneratingColumn with a DataGridTextColumn per public property of the row type; a new
    /// non-empty ItemsSource selects its first row and raises SelectionChanged once.
    /// </summary>
    public class DataGrid : Selector
    {
        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Reg("AutoGenerateColumns", typeof(bool), typeof(DataGrid), true);

        public DataGrid()
        {
            this.Columns = new System.Collections.ObjectModel.ObservableCollection<DataGridColumn>();
            this.Columns.CollectionChanged += (s, e) => this.Regenerate();
        }

        public event EventHandler<DataGridAutoGeneratingColumnEventArgs> AutoGeneratingColumn;

        public bool AutoGenerateColumns
        {
            get { return (bool)this.GetValue(AutoGenerateColumnsProperty); }
            set { this.SetValue(AutoGenerateColumnsProperty, value); }
        }

        public System.Collections.ObjectModel.ObservableCollection<DataGridColumn> Columns { get; private set; }

        internal override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            this.replacingSource = true;
            try
            {
                if (this.AutoGenerateColumns)
                {
                    this.GenerateColumns(newValue);
                }
                base.OnItemsSourceChanged(oldValue, newValue);
            }
            finally
            {
                this.replacingSource = false;
            }
            this.Select(this.ItemList.Count > 0 ? 0 : -1);
        }

        internal override void OnItemsRegenerated()
        {
            if (!this.replacingSource)
            {
                base.OnItemsRegenerated();
            }
        }

        private bool replacingSource;

        private void GenerateColumns(IEnumerable source)
        {
            foreach (var old in this.Columns.Where(c => c.IsAutoGenerated).ToArray())
            {
                this.Columns.Remove(old);
            }
            var type = source == null ? null
                : source.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault(t => t != typeof(object))
                  ?? source.Cast<object>().Where(i => i != null).Select(i => i.GetType()).FirstOrDefault();
            if (type == null)
            {
                return;
            }
            foreach (var property in type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                // Every public property becomes a text column here, whatever its type; the SDK's
                // grid makes a check-box column for bool properties.
                var column = new DataGridTextColumn { Header = property.Name, Binding = new Binding(property.Name), IsAutoGenerated = true };
                var handler = this.AutoGeneratingColumn;
                if (handler != null)
                {
                    handler(this, new DataGridAutoGeneratingColumnEventArgs(column));
                }
                this.Columns.Add(column);
            }
        }

        internal override UIElement CreateContainer(object item)
        {
            return new DataGridRow(this, item);
        }

        internal override string Describe()
        {
            return "rows=" + this.Containers.Count + " selected=" + this.SelectedIndex + " columns=" + string.Join(" | ", this.Columns.Select(c => c.Header is TextBlock ? ((TextBlock)c.Header).Text : c.Header));
        }
    }
}
