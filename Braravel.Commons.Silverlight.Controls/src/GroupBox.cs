/*
 * A content control that adds a Header, which can be any object, plus an optional HeaderTemplate
 * for presenting it. Its look comes from the default style keyed on the GroupBox type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Braravel.Commons.Silverlight.Controls {
    public class GroupBox : ContentControl {
        /// <summary>
        /// Registered with null metadata, so Header starts as null and no change callback runs when
        /// it is set.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(GroupBox), null);

        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(GroupBox), null);

        public GroupBox() {
            DefaultStyleKey = typeof(GroupBox);
        }


        public object Header {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return GetValue(HeaderProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// HeaderTemplate is only stored here; nothing in this class applies it to Header.
        /// </summary>
        public DataTemplate HeaderTemplate {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(HeaderTemplateProperty, value); }
        }
    }
}
