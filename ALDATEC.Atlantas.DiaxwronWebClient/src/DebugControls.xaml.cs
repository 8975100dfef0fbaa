/*
 * User control that only loads its markup content; its LoadData method does no work.
 */
using System.Windows.Controls;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public partial class DebugControls : UserControl
    {
        public DebugControls()
        {
            InitializeComponent();
        }

        public void LoadData()
        {

        }

    }
}
