/*
 * Application class that stores the most recently constructed App in a static field and gives the
 * base class the main page plus a restart URL built by formatting the configured address with the
 * current culture.
 */
using ALDATEC.Atlantas.WebClient;
using Braravel.Commons.Silverlight;
using Braravel.Commons.Silverlight.ExtensionMethods;

namespace ALDATEC.Atlantas.AtlantasWebClient
{
    public partial class App : ApplicationBase
    {
        public static App Instance;
        public App()
        {
            InitializeComponent();
            Instance = this;
        }

        protected override IAtlasPage CreateMainPage()
        {
            return new MainPage();
        }

        protected override string GetRestartURL()
        {
            return string.Format(Settings.AtlantasUrl, Localization.Culture);
        }
    }
}
