/*
 * A TextBox that shows placeholder text while it is empty. The placeholder is DefaultText, which
 * is "Enter Text" unless set, and it is stored in Text itself. It is written when the template is
 * applied and when the box loses focus while empty, and it is removed when the box gets focus.
 * WatermarkedTextChanged passes on TextChanged except when Text equals the placeholder, so
 * listeners can ignore the placeholder writes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Braravel.Commons.Silverlight.Controls {
    public class WatermarkedTextBox : TextBox {
        /// <summary>
        /// No change callback: changing DefaultText later leaves any placeholder already in Text
        /// unchanged.
        /// </summary>
        public static readonly DependencyProperty DefaultTextProperty =
            DependencyProperty.Register("DefaultText", typeof(string), typeof(WatermarkedTextBox), new PropertyMetadata("Enter Text"));

        public WatermarkedTextBox() {
            // Subscribed once at construction, so every TextChanged, placeholder writes included,
            // passes through the filter.
            TextChanged += new TextChangedEventHandler(OnWatermarkedTextBoxTextChanged);
        }

        public string DefaultText {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (string)GetValue(DefaultTextProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(DefaultTextProperty, value); }
        }

        private event EventHandler watermarkedTextChanged = delegate { };
        public event EventHandler WatermarkedTextChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { watermarkedTextChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { watermarkedTextChanged -= value; }
        }


        #region Control overrrides
        public override void OnApplyTemplate() {
            // Only an empty box shows the placeholder. Text set earlier is kept.
            if (string.IsNullOrEmpty(Text)) {
                Text = DefaultText;
            }
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Text the user typed that exactly matches DefaultText cannot be told apart from the
        /// placeholder and is cleared as well.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e) {
            // Only the placeholder itself is cleared on focus.
            if (string.Equals(Text, DefaultText, StringComparison.Ordinal)) {
                Text = string.Empty;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(RoutedEventArgs e) {
            if (string.IsNullOrEmpty(Text)) {
                // Whitespace counts as content, so only a fully empty box gets the placeholder
                // back.
                Text = DefaultText;
            }
            base.OnLostFocus(e);
        }
        #endregion

        private void OnWatermarkedTextBoxTextChanged(object sender, TextChangedEventArgs e) {
            // only trigger the watermarked text changed event if the current text has changed and is no longer the default text
            if (!string.Equals(Text, DefaultText, StringComparison.Ordinal)) {
                // Clearing the placeholder on focus sets Text to empty, which differs from
                // DefaultText, so that clearing does raise this event.
                watermarkedTextChanged(this, e);
            }
        }
    }
}
