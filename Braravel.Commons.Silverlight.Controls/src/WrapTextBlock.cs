/*
 * Splits Text on a Separator character and shows each piece as an item of a templated
 * ItemsControl. Orientation, ItemMargin, ItemHeight and ItemWidth only store values; no code in
 * this class reads them. Changes to Text or Separator, and applying the template, all go through
 * UpdateItemsSource, which rebuilds the items from scratch. Until the template part is found,
 * those updates do nothing, and OnApplyTemplate catches up afterwards.
 */
using System.Windows;
using System.Windows.Controls;

namespace Braravel.Commons.Silverlight.Controls {
    [TemplatePart(Name = ElementItemsControlName, Type = typeof(ItemsControl))]
    public class WrapTextBlock : Control {
        /// <summary>
        /// Must match the name of the ItemsControl in the control template; otherwise no items are
        /// ever shown.
        /// </summary>
        private const string ElementItemsControlName = "PART_ItemsControl";

        /// <summary>
        /// Text has no default, so it is null until set and the control shows no items.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(WrapTextBlock),
                new PropertyMetadata(OnTextPropertyChanged));

        /// <summary>
        /// Separator defaults to a space, so "one two" becomes two items, "one" and "two".
        /// </summary>
        public static readonly DependencyProperty SeparatorProperty =
            DependencyProperty.Register("Separator", typeof(char), typeof(WrapTextBlock),
                new PropertyMetadata(' ', OnSeparatorPropertyChanged));

        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Orientation), typeof(WrapTextBlock), null);

        public static readonly DependencyProperty ItemMarginProperty =
            DependencyProperty.Register("ItemMargin", typeof(Thickness), typeof(WrapTextBlock), null);

        /// <summary>
        /// Registered with null metadata, so ItemHeight and ItemWidth start at 0.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty =
            DependencyProperty.Register("ItemHeight", typeof(double), typeof(WrapTextBlock), null);

        public static readonly DependencyProperty ItemWidthProperty =
            DependencyProperty.Register("ItemWidth", typeof(double), typeof(WrapTextBlock), null);

        private ItemsControl itemsControl;

        public WrapTextBlock() {
            DefaultStyleKey = typeof(WrapTextBlock);
        }

        /// <summary>
        /// Both static callbacks only cast and forward to virtual instance methods that subclasses
        /// can override.
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var wrapTextBlock = (WrapTextBlock)d;

            wrapTextBlock.OnTextChanged((string)e.OldValue, (string)e.NewValue);
        }

        private static void OnSeparatorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var wrapTextBlock = (WrapTextBlock)d;

            wrapTextBlock.OnSeparatorChanged((char)e.OldValue, (char)e.NewValue);
        }

        public string Text {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (string)GetValue(TextProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(TextProperty, value); }
        }

        public char Separator {
            get { return (char)GetValue(SeparatorProperty); }
            set { SetValue(SeparatorProperty, value); }
        }

        public Orientation Orientation {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public Thickness ItemMargin {
            get { return (Thickness)GetValue(ItemMarginProperty); }
            set { SetValue(ItemMarginProperty, value); }
        }

        public double ItemHeight {
            get { return (double)GetValue(ItemHeightProperty); }
            set { SetValue(ItemHeightProperty, value); }
        }

        public double ItemWidth {
            get { return (double)GetValue(ItemWidthProperty); }
            set { SetValue(ItemWidthProperty, value); }
        }

        /// <summary>
        /// The protected setter lets a subclass supply its own ItemsControl; while it is null, text
        /// updates are skipped.
        /// </summary>
        protected ItemsControl ItemsControl {
            get { return itemsControl; }
            set { itemsControl = value; }
        }


        protected virtual void OnTextChanged(string oldValue, string newValue) {
            // Uses the current Separator; OnSeparatorChanged likewise pairs the new separator with
            // the current Text.
            UpdateItemsSource(newValue, Separator);
        }

        protected virtual void OnSeparatorChanged(char oldValue, char newValue) {
            UpdateItemsSource(Text, newValue);
        }

        /// <summary>
        /// Skipped while the template part is missing. Split keeps empty entries, so two separators
        /// in a row produce an empty item. A null text shows no items.
        /// </summary>
        protected virtual void UpdateItemsSource(string text, char separator) {
            if (ItemsControl != null) {
                // Each call assigns a new array, replacing the previous items instead of editing
                // them.
                ItemsControl.ItemsSource = text == null ? null : text.Split(separator);
            }
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            // The "as" cast yields null when the part is missing or has another type, and item
            // updates then stay off.
            ItemsControl = GetTemplateChild(ElementItemsControlName) as ItemsControl;
            // Text set before the template was applied is shown now.
            UpdateItemsSource(Text, Separator);
        }
    }
}
