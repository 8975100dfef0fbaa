/*
 * Holds the web client's localized UI strings and culture-dependent image paths. It is filled
 * either from an XML element whose child element names match property names, or by copying every
 * public property from another instance. The four image path properties are built from Culture
 * through format strings, and their setters throw the value away. Setting a property never raises
 * PropertyChanged on its own, so after loading, callers use NotifyChanged (with null or empty to
 * cover every property) to refresh bound UI.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

namespace ALDATEC.Atlantas.WebClient.I18N
{
    /// <summary>
    /// Public properties of the runtime type form the label set, so a derived class's extra public
    /// properties also take part in both LoadFrom overloads and in NotifyChanged.
    /// </summary>
    public class AtlasLocalizationBase : INotifyPropertyChanged
    {
        //-------------------------------------[ Interface ]
        #region Interface

        #region Properties

        public string AtlasLogoURI
        {
            get 
            {
                // With Culture "en" this gives
                // "/ALDATEC.Atlantas.WebClient;component/Resources/logo_atlas_en.png"; a null
                // Culture is formatted as an empty string, giving "logo_atlas_.png".
                return string.Format(AtlasLogoURIFormat, Culture);
            }
            // The empty setter keeps this property writable for the reflection in both LoadFrom
            // overloads, where PropertyInfo.SetValue on a property without a setter would throw;
            // values assigned here are discarded.
            set
            { }
        }
        protected const string AtlasLogoURIFormat = "/ALDATEC.Atlantas.WebClient;component/Resources/logo_atlas_{0}.png";

        public string DiaxwronLogoURI
        {
            get
            {
                // Builds the path the same way as AtlasLogoURI, using the diaxwron logo file name.
                return string.Format(DiaxwronLogoURIFormat, Culture);
            }
            set
            { }
        }
        protected const string DiaxwronLogoURIFormat = "/ALDATEC.Atlantas.WebClient;component/Resources/logo_diaxwron_{0}.png";

        public string AldatecLogoURI
        {
            get
            {
                // Same pattern as the other logos, but this format ends in .jpg rather than .png.
                return string.Format(AldatecLogoURIFormat, Culture);
            }
            set
            { }
        }
        protected const string AldatecLogoURIFormat = "/ALDATEC.Atlantas.WebClient;component/Resources/logo_aldatec_{0}.jpg";

        public string StartupImageURI
        {
            get
            {
                return string.Format(StartupImageURIFormat, Culture);
            }
            set
            { }
        }
        protected const string StartupImageURIFormat = "/ALDATEC.Atlantas.WebClient;component/Resources/startupImage_{0}.jpg";

        /// <summary>
        /// Read by all four image URI getters; changing it raises no event for them, so
        /// NotifyChanged must be called for the images to refresh.
        /// </summary>
        public string Culture { get; set; }

        #region Localizable text properties

        /// <summary>
        /// The XML loader matches each property name exactly, including case, against child element
        /// names; any property not named in the file keeps its previous value.
        /// </summary>
        public string ExtendedSearch { get; set; }
        public string AncientTimes { get; set; }
        public string ArxaikiEpoxi { get; set; }
        public string ChangeLanguage { get; set; }
        public string ChangeCulture { get; set; }
        public string ChooseArea { get; set; }
        public string CopyrightInfo { get; set; }
        public string CopyrightTitle { get; set; }
        public string Deltio { get; set; }
        public string EllinistikiEpoxi { get; set; }
        public string EykseinosPontos { get; set; }
        public string GewmetrikiEpoxi { get; set; }
        public string Greece { get; set; }
        public string GroupNeoteroiXronoi { get; set; }
        public string Help { get; set; }
        public string HelpURL { get; set; }
        public string HistoricalInformation { get; set; }
        public string HistoricalSources { get; set; }
        public string MesiEpoxiTouXalkou { get; set; }
        public string MiddleAges { get; set; }
        public string MinorAsia { get; set; }
        public string NeolithikiEpoxi { get; set; }
        public string NeoteroiXronoi { get; set; }
        public string PalaiolithikiEpoxi { get; set; }
        public string PhotographicMaterial { get; set; }
        public string Prehistory { get; set; }
        public string PrwimiEpoxiTouXalkou { get; set; }
        public string PrwimoiMesoiXronoi { get; set; }
        public string PrwimoiNewteroiXronoi { get; set; }
        public string RwmaikiEpoxi { get; set; }
        public string Search { get; set; }
        public string SygxroniEpoxi { get; set; }
        public string ThematikesEnothtes { get; set; }
        public string ThematikesEnothtesLower { get; set; }
        public string TheProject { get; set; }
        public string TheProjectURL { get; set; }
        public string Time { get; set; }
        public string TimesLower { get; set; }
        public string WrimoiMesoiXronoi { get; set; }
        public string YsteriEpoxiTouXalkou { get; set; }
        public string YsteroiMesoiXronoi { get; set; }
        public string KlasikiEpoxi { get; set; }
        public string ResultsFor { get; set; }
        public string Dictionary { get; set; }
        public string Find { get; set; }
        public string Cancel { get; set; }
        public string MoveMapLeft { get; set; }
        public string MoveMapUp { get; set; }
        public string MoveMapDown { get; set; }
        public string MoveMapRight { get; set; }
        public string CenterMap { get; set; }
        public string FixedZoomInMap { get; set; }
        public string FixedZoomOutMap { get; set; }
        public string FreeZoomInMap { get; set; }
        public string FreeZoomOutMap { get; set; }
        public string PanMap { get; set; }
        public string IdentifyMap { get; set; }
        public string ShowOverview { get; set; }
        public string HideOverview { get; set; }
        public string SelectAll { get; set; }
        
        /// <summary>
        /// These ad image and link addresses load through the same name matching as the text
        /// labels.
        /// </summary>
        public string AtlantasTopADImageURL { get; set; }
        public string AtlantasTopADLinkURL { get; set; }
        public string AtlantasBottomADImageURL { get; set; }
        public string AtlantasBottomADLinkURL { get; set; }
        public string DiaxwronTopADImageURL { get; set; }
        public string DiaxwronTopADLinkURL { get; set; }
        public string DiaxwronBottomADImageURL { get; set; }
        public string DiaxwronBottomADLinkURL { get; set; }
        public string DiaxwronThemata { get; set; }
        public string TransitionInTime { get; set; }
        public string FetchingSearchResults { get; set; }
        public string Substantiation { get; set; }
        public string SubstantiationFactor { get; set; }
        public string SubstantiationPercents { get; set; }
        public string ChronicityFactor { get; set; }
        public string PositionFactor { get; set; }
        public string NameFactor { get; set; }

        public string ErrorTitle { get; set; }
        public string ErrorMessage { get; set; }
        public string NoDataTitle { get; set; }
        public string NoDataMessage { get; set; }
        public string WrongInputTitle { get; set; }
        public string WrongInputMessage { get; set; }
        public string ZeroVisibleObjectsTitle { get; set; }
        public string ZeroVisibleObjectsMessage { get; set; }

        public string SpatialQueries { get; set; }
        public string NeighborNameColumn { get; set; }
        public string WeightedDistanceColumn { get; set; }
        public string DistanceColumn { get; set; }
        public string PositionWeightColumn { get; set; }
        public string NearestNeighborQueryDescription { get; set; }

        public string SemanticSearch { get; set; }

        public string Legend { get; set; }
        public string LegendURL { get; set; }

        public string InputInformation { get; set; }

        #endregion

        #endregion

        #region Methods

        #region Constructors

        /// <summary>
        /// Leaves every text property null until one of the LoadFrom overloads is called.
        /// </summary>
        public AtlasLocalizationBase() { }

        public AtlasLocalizationBase(XElement root)
        {
            // A null root makes root.Elements() throw a NullReferenceException.
            LoadFrom(root);
        }

        public AtlasLocalizationBase(AtlasLocalizationBase locale)
        {
            LoadFrom(locale);
        }

        #endregion

        /// <summary>
        /// Copies UI labels from the specified object.
        /// </summary>
        /// <param name="locale">The object to copy UI labels from.</param>
        public void LoadFrom(AtlasLocalizationBase locale)
        {
            // Properties come from this instance's runtime type, so locale must be of that type or
            // derived from it, otherwise GetValue throws a TargetException.
            var properties = this.GetType().GetProperties();

            foreach (PropertyInfo info in properties)
            {
                // Copies Culture and the computed URI properties too; the URI values are discarded
                // by their empty setters and recomputed from the copied Culture. No change
                // notification is raised here.
                info.SetValue(this, info.GetValue(locale, null), null);
            }
        }

        /// <summary>
        /// Loads UI labels from an XML file.
        /// </summary>
        /// <param name="root">The XElement that represents the parent element of the file.</param>
        public void LoadFrom(XElement root)
        {
            // Each child element is handled on its own; if a name appears twice, the later
            // element's value overwrites the earlier one.
            foreach (XElement ele in root.Elements())
            {
                // XName.ToString includes a namespace as "{ns}name", so elements in a namespace do
                // not match any property and are skipped.
                PropertyInfo info = this.GetType().GetProperty(ele.Name.ToString());

                if (info != null)
                {
                    // The text comes only from the element's "value" attribute, so for a matched
                    // element with no such attribute Attribute returns null and .Value throws. A
                    // matched element naming a computed URI property has its value discarded.
                    info.SetValue(this, ele.Attribute("value").Value, null);
                }
            }
        }

        #endregion

        #endregion

        //-------------------------------------[ Implementation ]
        #region Implementation

        #region Methods

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Null or empty raises one PropertyChanged per public property, which suits refreshing the
        /// whole UI after a LoadFrom; any other name is raised as given, without checking that such
        /// a property exists. The event starts with an empty delegate, so invoking it without a
        /// null check does not fail when no handlers are attached.
        /// </summary>
        public void NotifyChanged(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                foreach (PropertyInfo info in this.GetType().GetProperties())
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info.Name));
                }
            }
            else
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
