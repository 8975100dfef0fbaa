using System.Windows.Controls;
using Braravel.Commons.Silverlight.ExtensionMethods;

namespace Braravel.Commons.Silverlight.Utility
{
    public static class RadioGroupHelper
    {
        /// <summary>
        /// Unchecks every radio button inside the items control but the one to keep, so the
        /// buttons of its generated items act as one group.
        /// </summary>
        public static void UncheckOthers(ItemsControl container, RadioButton keep)
        {
            foreach (RadioButton radio in container.GetChildren<RadioButton>(other => other != keep))
                radio.IsChecked = false;
        }
    }
}
