using System.Windows.Controls;
using Braravel.Commons.Silverlight.ExtensionMethods;

namespace ALDATEC.Atlantas.WebClient
{
    /// <summary>
    /// The progress display: shown while data loads, collapsed otherwise.
    /// </summary>
    public partial class Progress : UserControl
    {
        public Progress()
        {
            InitializeComponent();
        }

        public bool IsActive
        {
            get
            {
                return this.IsVisible();
            }
            set
            {
                this.SetVisible(value);
            }
        }
    }
}
