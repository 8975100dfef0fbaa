using System.Windows;
using System.Windows.Controls;
using ALDATEC.Atlantas.WebClient;

namespace ALDATEC.Atlantas.OntologyWebClient
{
    /// <summary>
    /// The Ontology client's page. It calls no map service, so it has no proxy.
    /// </summary>
    public partial class MainPage : UserControl, IAtlasPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        #region IAtlasPage Members

        public object Proxy
        {
            get { return null; }
        }

        public bool IsProcessing
        {
            get
            {
                return progressControl.IsActive;
            }
            set
            {
                progressControl.IsActive = value;
            }
        }

        /// <summary>
        /// The page is ready as soon as it is shown, so the progress display is cleared.
        /// </summary>
        public void Start()
        {
            IsProcessing = false;
        }

        public UIElement Control
        {
            get { return this; }
        }

        #endregion
    }
}
