/*
 * Supplies the Greek texts, culture code and link and image settings for the atlas interface by
 * filling the properties inherited from AtlasLocalizationBase in the constructor. Headings, tool
 * tips, search messages, error dialogs and the substantiation scale all come from these values.
 * The switch-language entries point to the English culture so the UI can offer the change.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ALDATEC.Atlantas.WebClient.I18N
{
    public class GreekAtlasLocalization : AtlasLocalizationBase
    {
        #region GreekAtlasLocalization constructors

        /// <summary>
        /// The base constructor runs first, so every value assigned here overrides whatever default
        /// the base sets.
        /// </summary>
        public GreekAtlasLocalization()
            : base()
        {
            // Culture code paired with these texts; it must stay consistent with the language the
            // strings are written in.
            Culture = "el-GR";

            ExtendedSearch = "αναλυτική αναζήτηση";
            AncientTimes = "ΑΡΧΑΙΟΤΗΤΑ";
            ArxaikiEpoxi = "Αρχαϊκή εποχή";

            // ChangeLanguage is the label of the switch option and ChangeCulture the culture it
            // switches to, so both name the other language, not this one.
            ChangeLanguage = "English";
            ChangeCulture = "en-US";

            ChooseArea = "ΕΠΙΛΕΞΤΕ ΠΕΡΙΟΧΗ";
            CopyrightInfo = "Τμήμα του έργου συγχρηματοδοτείται σε ποσοστό 80% από το Ευρωπαϊκό Ταμείο Περιφερειακής Ανάπτυξης (ΕΤΠΑ) και κατά 20% από εθνικούς πόρους στο πλαίσιο, του Επιχειρησιακού Προγράμματος \"Κοινωνία της Πληροφορίας\" του Γ΄ ΚΠΣ.";
            CopyrightTitle = "copyright © 2008, ΟΡΓΑΝΙΣΜΟΣ ΠΑΡΑΔΕΙΓΜΑΤΟΣ";

            Deltio = "Δελτίο";
            EllinistikiEpoxi = "Ελληνιστική εποχή";
            EykseinosPontos = "Εύξεινος Πόντος";

            GewmetrikiEpoxi = "Γεωμετρική εποχή";
            Greece = "Ελλάδα";
            GroupNeoteroiXronoi = "ΝΕΟΤΕΡΟΙ ΧΡΟΝΟΙ";

            Help = "Οδηγίες";
            HistoricalInformation = "Ιστορική Πληροφορία";
            HistoricalSources = "Ιστορικές Πηγές";

            MesiEpoxiTouXalkou = "Μέση εποχή του χαλκού";
            MiddleAges = "ΜΕΣΟΙ ΧΡΟΝΟΙ";
            MinorAsia = "Μικρά Ασία";

            NeolithikiEpoxi = "Νεολιθική εποχή";
            NeoteroiXronoi = "Νεότεροι χρόνοι";

            PalaiolithikiEpoxi = "Παλαιολιθική εποχή";
            PhotographicMaterial = "Φωτογραφικό υλικό";
            Prehistory = "ΠΡΟΪΣΤΟΡΙΑ";
            PrwimiEpoxiTouXalkou = "Πρώιμη εποχή του χαλκού";
            PrwimoiMesoiXronoi = "Πρώιμοι μέσοι χρόνοι";
            PrwimoiNewteroiXronoi = "Πρώιμοι νεότεροι χρόνοι";

            RwmaikiEpoxi = "Ρωμαϊκή εποχή";

            Search = "Αναζήτηση";
            SygxroniEpoxi = "Σύγχρονη εποχή";

            // Uppercase and normal-case forms are stored as separate values rather than derived
            // from each other, so a wording change must be made in both.
            ThematikesEnothtes = "ΘΕΜΑΤΙΚΕΣ ΕΝΟΤΗΤΕΣ";
            ThematikesEnothtesLower = "Θεματικές Ενότητες";
            TheProject = "Το έργο";
            Time = "ΧΡΟΝΟΣ";
            TimesLower = "Χρόνοι";
            WrimoiMesoiXronoi = "Ώριμοι μέσοι χρόνοι";

            YsteriEpoxiTouXalkou = "Ύστερη εποχή του χαλκού";
            YsteroiMesoiXronoi = "Ύστεροι μέσοι χρόνοι";

            KlasikiEpoxi = "Κλασική Εποχή";

            ResultsFor = "ΑΠΟΤΕΛΕΣΜΑΤΑ ΓΙΑ";
            Dictionary = "Λεκτικό";
            Find = "Εύρεση";
            Cancel = "Άκυρο";

            // Tool tips for the map navigation tools, one per tool.
            MoveMapLeft = "Μετακίνηση χάρτη προς τα αριστερά";
            MoveMapUp = "Μετακίνηση χάρτη προς τα πάνω";
            MoveMapDown = "Μετακίνηση χάρτη προς τα κάτω";
            MoveMapRight = "Μετακίνηση χάρτη προς τα δεξιά";
            CenterMap = "Κεντράρισμα χάρτη στο επιλεγμένο σημείο";
            FixedZoomInMap = "Μεγέθυνση χάρτη";
            FixedZoomOutMap = "Μίκρυνση χάρτη";
            FreeZoomInMap = "Ελεύθερη μεγέθυνση χάρτη";
            FreeZoomOutMap = "Ελεύθερη μίκρυνση χάρτη";
            PanMap = "Ελεύθερη μετακίνηση χάρτη";
            IdentifyMap = "Επιλογή σημείου";
            // ShowOverview and HideOverview form a pair for the same toggle and should be edited
            // together.
            ShowOverview = "Εμφάνιση Χάρτη Επισκόπησης";
            HideOverview = "Απόκρυψη Χάρτη Επισκόπησης";
            SelectAll = "Επιλογή Όλων";

            // Every ad and link image reuses the inherited AldatecLogoURI, and each link points to
            // one shared address.
            AtlantasTopADImageURL = AldatecLogoURI;
            AtlantasTopADLinkURL = "http://www.foundation.example";
            AtlantasBottomADImageURL = AldatecLogoURI;
            AtlantasBottomADLinkURL = "http://www.foundation.example";
            DiaxwronTopADImageURL = AldatecLogoURI;
            DiaxwronTopADLinkURL = "http://www.foundation.example";
            DiaxwronBottomADImageURL = AldatecLogoURI;
            DiaxwronBottomADLinkURL = "http://www.foundation.example";


            DiaxwronThemata = "ΘΕΜΑΤΑ / ΔΙΑΧΩΡΟΝ";

            TransitionInTime = "Μεταβολή στον χρόνο";
            FetchingSearchResults = "Ανάκτηση Αποτελεσμάτων Αναζήτησης...";
            Substantiation = "Τεκμηρίωση";
            SubstantiationFactor = "Δείκτης Τεκμηρίωσης";
            // Semicolon-separated list of label,lower,upper triples forming ten adjacent bands
            // from 0 to 100; for example "Λίγο,20,30" covers 20 to 30, and each band's upper bound
            // equals the next band's lower bound, so any edit must keep the bands contiguous.
            SubstantiationPercents = "Καθόλου,0,20;Λίγο,20,30;Λίγο Καλύτερα,30,40;Παίζεται,40,50;Κάμποσο,50,60;Κοντά,60,70;Ζεστό,70,80;Καυτό,80,90;Τσουρουφλιστό,90,95;Στανταράκι,95,100";
            // These factor labels carry their trailing colon, so values can be shown right after
            // them.
            ChronicityFactor = "Χρονικότητα:";
            PositionFactor = "Θέση:";
            NameFactor = "Όνομα:";
            ErrorTitle = "Σφάλμα";
            ErrorMessage = "Παρουσιάστηκε σφάλμα κατα την επικοινωνία με τον διακομιστή.";
            NoDataTitle = "Κανένα αποτέλεσμα!";
            NoDataMessage = "Το ερώτημα σας δεν επέτρεψε κανένα αποτέλεσμα.";

            WrongInputTitle = "Λάθος ερώτημα!";
            // The text states a minimum of three characters; it and InputInformation must stay in
            // line with whatever minimum the search input actually enforces.
            WrongInputMessage = "Πρέπει να εισάγεται 3 ή περισσότερους χαρακτήρες.";

            ZeroVisibleObjectsTitle = "Δεν υπάρχουν δεδομένα!";
            ZeroVisibleObjectsMessage = "Δεν υπάρχουν δεδομένα στην τρέχουσα περιοχή για την επιλεγμένη κατηγορία.";

            SpatialQueries = "Επερωτήσεις";
            NeighborNameColumn = "Γειτονικό σημείο";
            WeightedDistanceColumn = "Υπολογιζόμενη απόσταση";
            DistanceColumn = "Άπόσταση";
            PositionWeightColumn = "Δείκτης Θέσης";
            NearestNeighborQueryDescription = "Εύρεση Γειτονικών Χωρικών Αντικειμένων με βάση τον Δείκτη Θέσης:";

            SemanticSearch = "Σημασιολογική Αναζήτηση";

            Legend = "Υπόμνημα";
            LegendURL = AldatecLogoURI;
            
            // Unlike WrongInputMessage, this allows zero characters for categories other than
            // settlements.
            InputInformation = "Επιτρέπονται 3 χαρακτήρες και άνω για τους Οικισμούς, 0 και άνω για τις υπόλοιπες κατηγορίες";
        }

        #endregion
    }
}
