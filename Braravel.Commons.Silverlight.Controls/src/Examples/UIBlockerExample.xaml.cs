/*
 * Code-behind for an example view; the constructor only loads the view's markup.
 */
using System.Windows.Controls;

namespace Braravel.Commons.Silverlight.Controls.Examples {
    public partial class UIBlockerExample : UserControl {
        public UIBlockerExample() {
            InitializeComponent();
        }
    }
}
