/*
 * Fills every text property of the localization base with English strings for the en-US culture,
 * plus banner image and link settings. The constructor only assigns values; the base class
 * declares the properties and the logo reference used for the images. A language switch reads
 * Culture and ChangeCulture to find the current and the alternate culture.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ALDATEC.Atlantas.WebClient.I18N
{
    public class EnglishAtlasLocalization : AtlasLocalizationBase
    {
        /// <summary>
        /// The base constructor runs first, so any value it gives these properties is overwritten
        /// here.
        /// </summary>
        public EnglishAtlasLocalization() : base()
        {
            // Culture name of this set; ChangeCulture below names the culture offered as the
            // alternative.
            Culture = "en-US";
            ExtendedSearch = "extended search";
            AncientTimes = "ANTIQUITY";
            ArxaikiEpoxi = "Archaic Period";
            // Shown in the alternate language so that its speakers can recognise the switch; it
            // pairs with ChangeCulture on the next line.
            ChangeLanguage = "Ελληνικά";
            ChangeCulture = "el-GR";
            ChooseArea = "SELECT AN AREA";
            CopyrightInfo = "The project is co-funded from the European Union by 80% and from the Hellenic State by 20% through the Operational Programme \"Information Society\".";
            CopyrightTitle = "copyright © 2008, THE HERITAGE TRUST";
            Deltio = "Δελτίο";
            EllinistikiEpoxi = "Hellenistic Period";
            EykseinosPontos = "Black Sea";
            GewmetrikiEpoxi = "Geometric Period";
            Greece = "Greece";
            GroupNeoteroiXronoi = "MODERN ERA";
            Help = "Help";
            HistoricalInformation = "Historical Information";
            HistoricalSources = "Historical Sources";
            MesiEpoxiTouXalkou = "Middle Bronze Age";
            MiddleAges = "MIDDLE AGES";
            MinorAsia = "Asia Minor";
            NeolithikiEpoxi = "Neolithic Period";
            NeoteroiXronoi = "Modern Period";
            PalaiolithikiEpoxi = "Palaeolithic Period";
            PhotographicMaterial = "Photographic Material";
            Prehistory = "PREHISTORY";
            PrwimiEpoxiTouXalkou = "Early Bronze Age";
            PrwimoiMesoiXronoi = "Early Middle Ages";
            PrwimoiNewteroiXronoi = "Early Modern Period";
            RwmaikiEpoxi = "Roman Period";
            Search = "Search";
            SygxroniEpoxi = "Contemporary Period";
            ThematikesEnothtes = "ΘΕΜΑΤΙΚΕΣ ΕΝΟΤΗΤΕΣ";
            ThematikesEnothtesLower = "Θεματικές Ενότητες";
            TheProject = "Project";
            Time = "TIMELINE";
            TimesLower = "Times";
            WrimoiMesoiXronoi = "Middle Ages";
            YsteriEpoxiTouXalkou = "Late Bronze Age";
            YsteroiMesoiXronoi = "Late Middle Ages"; 
            KlasikiEpoxi = "Classical Period";
            ResultsFor = "RESULTS FOR";
            Dictionary = "Dictionary";
            Find = "Find";
            Cancel = "Cancel";
            MoveMapLeft = "Move map left";
            MoveMapUp = "Move map up";
            MoveMapDown = "Move map down";
            MoveMapRight = "Move map right";
            CenterMap = "Center map to selected point";
            FixedZoomInMap = "Fixed Zoom In";
            FixedZoomOutMap = "Fixed Zoom Out";
            FreeZoomInMap = "Zoom In";
            FreeZoomOutMap = "Zoom Out";
            PanMap = "Pan";
            IdentifyMap = "Select Point";
            ShowOverview = "Show Overview Map";
            HideOverview = "Hide Overview Map";
            SelectAll = "Select All";
            
            // All four banner images, and LegendURL below, reuse the inherited logo reference;
            // each banner link points to the same address.
            AtlantasTopADImageURL = AldatecLogoURI;
            AtlantasTopADLinkURL = "http://www.heritage-portal.example";
            AtlantasBottomADImageURL = AldatecLogoURI;
            AtlantasBottomADLinkURL = "http://www.heritage-portal.example";
            
            DiaxwronTopADImageURL = AldatecLogoURI;
            DiaxwronTopADLinkURL = "http://www.heritage-portal.example";
            DiaxwronBottomADImageURL = AldatecLogoURI;
            DiaxwronBottomADLinkURL = "http://www.heritage-portal.example";

            DiaxwronThemata = "SUBJECTS / DIAXWRON";
            TransitionInTime = "Transition in time";
            FetchingSearchResults = "Retrieving Search Results...";
            Substantiation = "Substantiation";
            SubstantiationFactor = "Substantiation Factor";
            // Semicolon-separated entries, each a label followed by a lower and an upper
            // percentage. The ranges run 0–20, 20–30 and so on up to 95–100, each upper bound
            // equal to the next lower bound, so together they cover 0 to 100. Labels must not
            // contain commas or semicolons, or the entries will not split cleanly.
            SubstantiationPercents = "Not a bit,0,20;En peux,20,30;En peux και κάτι,30,40;" +
                                     "Some,40,50;Fity/Fity,50,60;Close,60,70;Warm,70,80;" +
                                     "Hot,80,90;Sizling,90,95;Bet on it!,95,100";
            // These three labels end in a colon because a value follows them on screen.
            ChronicityFactor = "Chronicity:";
            PositionFactor = "Position:";
            NameFactor = "Name:";

            ErrorTitle = "Error";
            ErrorMessage = "An error occured while communicating with the server.";
            NoDataTitle = "No results!";
            NoDataMessage = "Your query did not return any results.";
            WrongInputTitle = "Wrong Input!";
            // Together with InputInformation, states the three-character minimum for search input.
            WrongInputMessage = "You must specific 3 or more characters.";
            ZeroVisibleObjectsTitle = "No Data Found!";
            ZeroVisibleObjectsMessage = "No data found inside the current visible area for the selected category.";

            SpatialQueries = "Spatial Queries";
            NeighborNameColumn = "Neighbor";
            WeightedDistanceColumn = "Weighted distance";
            DistanceColumn = "Distance";
            PositionWeightColumn = "Position Factor";
            NearestNeighborQueryDescription = "Find Neighboring Spatial Objects by Position Factor:";

            SemanticSearch = "Semantic Search";
            
            Legend = "Legend";
            LegendURL = AldatecLogoURI;
            
            // Explains that the three-character minimum applies only to settlements, while other
            // categories accept any input length, including empty.
            InputInformation = "3 or more characters allowed for Settlements, 0 or more for all other categories";
        }
    }
}
