/*
 * Base Silverlight application that starts the client. On Startup it copies the host's init
 * parameters, shows a progress overlay inside a root grid and downloads Configuration.xml
 * asynchronously. When the download completes, it builds Settings, loads the el-GR and en-US
 * localizations and activates the one matching the lang parameter. It then removes the overlay and
 * lets the subclass create and start the main page. Session cleanup runs on exit and before every
 * Navigate call, and unhandled exceptions turn into a localized prompt that can reload the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Windows.Browser;
using Braravel.Commons.Silverlight.ExtensionMethods;
using Braravel.Commons.Silverlight.Utility.Event;
using ALDATEC.Atlantas.WebClient.I18N;

namespace ALDATEC.Atlantas.WebClient
{
    public abstract class ApplicationBase : Application, ISupportLocalization
    {
        #region Fields
        public Dictionary<string, string> InitParams = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by culture ID, this holds every localization read from the configuration, not just
        /// the active one.
        /// </summary>
        public Dictionary<string, AtlasLocalizationBase> Localizations = new Dictionary<string, AtlasLocalizationBase>();


        #endregion

        public ApplicationBase()
        {
            this.Startup += new StartupEventHandler(Application_Startup);
            this.Exit += new EventHandler(Application_Exit);
            this.UnhandledException += new EventHandler<ApplicationUnhandledExceptionEventArgs>(Application_UnhandledException);
        }

        protected abstract IAtlasPage CreateMainPage();

        protected abstract string GetRestartURL();

        #region ISupportLocalization Members
        /// <summary>
        /// Requires an AtlasLocalizationBase under the I18N resource key, because the as-cast
        /// yields null otherwise. The setter loads the given values into that existing resource
        /// object rather than replacing it, then notifies and raises LanguageChanged with the
        /// resulting culture.
        /// </summary>
        public AtlasLocalizationBase Localization
        {
            get
            {
                return Application.Current.Resources["I18N"] as AtlasLocalizationBase;
            }
            set
            {
                Localization.LoadFrom(value);
                Localization.NotifyChanged(null);
                LanguageChanged(this, new ValueEventArgs<string>(this.CurrentLanguage));
            }
        }
        /// <summary>
        /// The host page must pass a lang init parameter, because the dictionary indexer throws
        /// KeyNotFoundException without it.
        /// </summary>
        public string StartupLanguage
        {
            get { return InitParams["lang"]; }
        }

        #endregion

        #region Application
        public Config Settings;
        /// <summary>
        /// CleanupSession does nothing while this has no value.
        /// </summary>
        public Guid? SessionID;

        public IAtlasPage MainPage { get; private set; }

        /// <summary>
        /// Starts with an empty handler, so the Localization setter can raise it without a null
        /// check.
        /// </summary>
        public event EventHandler<ValueEventArgs<string>> LanguageChanged = (d, e) => { };

        public string CurrentLanguage
        {
            get
            {
                return Localization.Culture;
            }
        }

        public Grid RootProxy
        {
            get;
            set;
        }

        public Progress Progress
        {
            get;
            set;
        }

        /// <summary>
        /// The overlay grid becomes RootVisual before the download starts, because RootVisual can
        /// be set only once. The main page is later added into this same grid instead.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Get startup parameters.
            if (e.InitParams != null)
            {
                foreach (var param in e.InitParams)
                    this.InitParams.Add(param.Key, param.Value);
            }
            // Display splash banner while loading data
            this.RootProxy = new Grid()
            {
                Background = System.Windows.Media.Colors.LightGray.AsBrush()
            };
            this.Progress = new Progress()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch
            };
            this.RootProxy.Children.Add(this.Progress);
            this.RootVisual = this.RootProxy;

            this.DownloadConfiguration();
        }

        private void DownloadConfiguration()
        {
            this.Progress.IsActive = true;
            var client = new System.Net.WebClient()
            {
                AllowReadStreamBuffering = false
            };
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnConfigurationDownloaded);
            var contentUri = new Uri("../Configuration.xml", UriKind.Relative);
            client.DownloadStringAsync(contentUri);
        }

        /// <summary>
        /// Localizations load before the main page is created, so the page starts with the startup
        /// language already active.
        /// </summary>
        private void OnConfigurationDownloaded(object sender, DownloadStringCompletedEventArgs e)
        {
            // Create configuration
            var xTree = XElement.Parse(e.Result);
            this.Settings = new Config(xTree.Element("ApplicationSettings"));


            // Load localizations
            LoadLocalizations(xTree, StartupLanguage, new string[] { "el-GR", "en-US" });

            // Remove splash banner
            this.Progress.IsActive = false;
            this.RootProxy.Children.Remove(this.Progress);
            this.StartMainPage();
        }

        /// <summary>
        /// For each listed culture, First takes the first Localization element whose cultureID
        /// matches and throws if none does. If the startup language is not in the list, the I18N
        /// resource keeps its current content and LanguageChanged is not raised.
        /// </summary>
        private void LoadLocalizations(XElement xTree, string startupLangId, string[] langIds)
        {
            foreach (var langId in langIds)
            {
                var element = xTree.Elements("Localization").First(localization => langId.Equals(localization.Attribute("cultureID").Value));
                var localization = new AtlasLocalizationBase(element);
                this.Localizations.Add(langId, localization);
                if (langId.Equals(startupLangId))
                {
                    this.Localization = localization;
                }
            }
        }

        /// <summary>
        /// The page's control joins the root grid before MainPage is set and Start is called, so
        /// Start runs with the page already in the visual tree.
        /// </summary>
        private void StartMainPage()
        {
            var mainPage = this.CreateMainPage();
            this.RootProxy.Children.Add(mainPage.Control);
            this.MainPage = mainPage;
            mainPage.Start();
        }

        private void Application_Exit(object sender, EventArgs e)
        {
            this.CleanupSession();
        }

        public void Navigate(string url)
        {
            this.CleanupSession();
            HtmlPage.Window.Navigate(new Uri(url));
        }

        /// <summary>
        /// Formats CleanupURL with the session ID as its {0} argument and points the host page's
        /// cleanUpFrame element at the result through script. Any exception from Eval is swallowed,
        /// so cleanup is best effort.
        /// </summary>
        private void CleanupSession()
        {
            // Clean the session
            if (this.SessionID.HasValue)
            {
                var cleanupUrl = String.Format(this.Settings.CleanupURL, this.SessionID.ToString());
                try
                {
                    HtmlPage.Window.Eval("document.getElementById('cleanUpFrame').src='" + cleanupUrl + "';");
                }
                catch (Exception)
                {
                    // Not enough permission to call Eval
                }
            }
        }

        #endregion
        #region Error Handling
        /// <summary>
        /// Marking the exception handled keeps the application running. Choosing OK reloads through
        /// RestartPage, while Cancel leaves the current page as it is.
        /// </summary>
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            e.Handled = true;

            if (MessageBox.Show(this.Localization.ErrorMessage, this.Localization.ErrorTitle, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                RestartPage();
            }
        }

        public void RestartPage()
        {
            // GetRestartURL is resolved relative to the application package's source URI, and
            // Navigate runs session cleanup before leaving.
            string url = new Uri(Application.Current.Host.Source, this.GetRestartURL()).ToString();
            this.Navigate(url);
        }
        #endregion
    }
}
