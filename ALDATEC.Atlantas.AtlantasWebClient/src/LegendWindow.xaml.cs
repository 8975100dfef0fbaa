/*
 * Silverlight window, draggable through its base class, whose code-behind only builds its XAML
 * content.
 */
using System.Windows.Controls;
using Braravel.Commons.Silverlight;
using System.Windows;
using Braravel.Controls.Silverlight;

namespace ALDATEC.Atlantas.AtlantasWebClient
{
    public partial class LegendWindow : DraggableUserControlBase
    {
        public LegendWindow() : base(true)
        {
            // Creates the XAML-declared elements; named controls stay null until this runs.
            InitializeComponent();
        }

        private void legendWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
