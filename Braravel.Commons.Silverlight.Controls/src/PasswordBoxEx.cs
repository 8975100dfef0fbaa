/*
 * Wraps a PasswordBox from the template and exposes its password as a Password dependency
 * property, so it can be bound. Updates run both ways. Setting Password pushes the value into the
 * inner box, and typing in the box copies the new text back into Password. OnApplyTemplate finds
 * the box by part name, moves the PasswordChanged subscription onto it and then syncs the current
 * value into it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Braravel.Commons.Silverlight.Controls {
    [TemplatePart(Name = ElementPasswordBoxName, Type = typeof(PasswordBox))]
    public class PasswordBoxEx : Control {
        /// <summary>
        /// Must match the name of the PasswordBox in the control template; otherwise PasswordBox
        /// stays null and Password changes are stored but not pushed anywhere.
        /// </summary>
        private const string ElementPasswordBoxName = "PART_PasswordBox";
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.Register("Password", typeof(string), typeof(PasswordBoxEx),
                new PropertyMetadata(OnPasswordPropertyChanged));

        PasswordBox _passwordBox;

        private static void OnPasswordPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            PasswordBoxEx boxEx = (PasswordBoxEx)d;
            boxEx.OnPasswordChanged((string)e.OldValue, (string)e.NewValue);
        }


        public string Password {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (string)GetValue(PasswordProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(PasswordProperty, value); }
        }

        protected virtual void OnPasswordChanged(string oldValue, string newValue) {
            if (PasswordBox != null) {
                // A null Password is written as an empty string, because the inner box takes text
                // only.
                PasswordBox.Password = newValue ?? string.Empty;
            }
        }

        public PasswordBoxEx() {
            DefaultStyleKey = typeof(PasswordBoxEx);
        }

        PasswordBox PasswordBox {
            get { return _passwordBox; }
            // Moves the PasswordChanged subscription from the old box to the new one, so a
            // replaced template no longer writes into this control.
            set {
                if (_passwordBox != null) {
                    _passwordBox.PasswordChanged -= OnPasswordBoxPasswordChanged;
                }
                _passwordBox = value;
                if (_passwordBox != null) {
                    _passwordBox.PasswordChanged += OnPasswordBoxPasswordChanged;
                }
            }
        }

        private void OnPasswordBoxPasswordChanged(object sender, RoutedEventArgs args) {
            if (PasswordBox != null) {
                // The comparison skips writing back a value that is already in Password, which
                // stops the two sides from echoing each other. A null Password never compares
                // equal, so it becomes the box's text.
                if (!PasswordBox.Password.Equals(Password)) {
                    Password = PasswordBox.Password;
                }
            }
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            // Password set before the template is applied is copied into the new box.
            PasswordBox = GetTemplateChild(ElementPasswordBoxName) as PasswordBox;
            OnPasswordChanged(null, Password);
        }
    }
}
