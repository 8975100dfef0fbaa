namespace ALDATEC.Atlantas.OntologyWebClient
{    
    public partial class App : ALDATEC.Atlantas.WebClient.ApplicationBase
    {
        /// <summary>
        /// Gets or sets the instance of the application.
        /// </summary>
        public static App Instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// </summary>
        public App()
        {
            // Required to initialize variables
            InitializeComponent();

            // Static handle set on construction so other code can reach the running application
            // without passing it around.
            Instance = this;
        }

        /// <summary>
        /// initializes the main page
        /// </summary>
        /// <returns></returns>
        protected override ALDATEC.Atlantas.WebClient.IAtlasPage CreateMainPage()
        {
            return new MainPage();
        }

        /// <summary>
        /// Returns the url of the client.
        /// </summary>
        /// <returns></returns>
        protected override string GetRestartURL()
        {
            // The configured URL is a format string whose {0} receives the current display
            // culture, so reloading after a language change opens the client in the newly chosen
            // language.
            return string.Format(this.Settings.OntologyUrl, this.Localization.Culture);
        }
    }
}
