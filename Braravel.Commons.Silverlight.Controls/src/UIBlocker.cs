/*
 * A content control whose look comes only from the default style keyed to its type.
 */
using System.Windows.Controls;

namespace Braravel.Commons.Silverlight.Controls
{
    public class UIBlocker : ContentControl
    {

        public UIBlocker()
        {
            DefaultStyleKey = typeof(UIBlocker);
        }
    }
}
