/*
 * Exposes the host-supplied group ID, publishes itself through a static instance, supplies the
 * main page and builds the restart URL from the current culture and group ID.
 */
using ALDATEC.Atlantas.WebClient;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public partial class App : ApplicationBase
    {
        public int CurrentGroupID
        {
            get
            {
                // The value is parsed again on every read, and int.Parse throws if it isn't an
                // integer.
                return int.Parse(InitParams["groupID"]);
            }
        }
        public static App Instance;
        public App()
        {
            InitializeComponent();
            // Other classes, such as QueriesViewModel, reach the settings through this static
            // reference.
            Instance = this;
        }

        protected override IAtlasPage CreateMainPage()
        {
            return new MainPage();
        }

        protected override string GetRestartURL()
        {
            return string.Format(Settings.DiaxwronUrl, Localization.Culture, "&", CurrentGroupID);
        }
    }
}
