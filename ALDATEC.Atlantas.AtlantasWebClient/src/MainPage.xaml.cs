/*
 * Drives a map browsing page that keeps every map operation on a remote map manager SOAP service
 * and only shows the images and attribute data it returns. Start hooks one completed handler per
 * service operation and requests the map objects. Startup is a chain of calls: the map objects,
 * then Connect, then the first map image. Image requests set imageData, and PaintMap turns it into
 * the displayed map, which in turn requests the map extent for the overview box. Shared fields
 * such as the current time, the selected categories, the scale index and the identified object
 * feed every request. The IsProcessing flag blocks the UI from each request until its completed
 * handler clears it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ALDATEC.Atlantas.WebClient;
using ALDATEC.Atlantas.WebClient.Adapters;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.Commons.Silverlight.ExtensionMethods;
using Braravel.Commons.Silverlight.Utility;
using Braravel.Commons.Silverlight.Utility.Browser;
using Braravel.Commons.Silverlight.Utility.Event;
using Braravel.Commons.Silverlight.Utility.Mouse;
using Braravel.Controls.Silverlight;
using System.ComponentModel;

namespace ALDATEC.Atlantas.AtlantasWebClient
{
    using Atlantas = ALDATEC.Atlantas.WebClient.MapManagerWebService;

    public partial class MainPage : UserControl, IMouseWheelObserver, IAtlasPage
    {
        //Responsible for executing all of the map related jobs
        private MapManagerServiceSoapClient service = null;

        /// <summary>
        /// Lazily builds the one SOAP client that every request and every completed handler on this
        /// page goes through. The first read creates a new session GUID, stores it on the
        /// application and passes it to the binding, so the session is fixed for as long as the
        /// client lives. Proxy, Start and Disconnect all come through here, so whichever of them
        /// runs first creates the client.
        /// </summary>
        private MapManagerServiceSoapClient Service
        {
            get
            {
                if (service == null)
                {
                    // A fresh GUID is made only when the client is created, so
                    // App.Instance.SessionID matches the session the binding sends for the rest of
                    // the page's life.
                    Guid sessionID = Guid.NewGuid();
                    App.Instance.SessionID = sessionID;
                    BasicHttpBinding binding = new SessionAwareHttpBinding(sessionID);
                    // Buffer and message limits are raised to int.MaxValue because replies carry
                    // whole map images as byte arrays. The 15 minute send timeout allows for slow
                    // image rendering on the server.
                    binding.MaxBufferSize = int.MaxValue;
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.SendTimeout = TimeSpan.FromMinutes(15);
                    service = new MapManagerServiceSoapClient(binding,
                             new EndpointAddress(App.Instance.Settings.EndpointURL));
                }

                return service;
            }
        }

        //The default time link selected for map-retrieval procedures
        
        public Atlantas.Time DefaultTime
        {
            get;
            set;
        }

        /// <summary>
        /// Last search reply, kept as returned. The grid binds to GridSearchResult wrappers built
        /// from it.
        /// </summary>
        private GeoObjectConnectionWithPolygon[] searchResults = null;
        private string currentSearchText = null;
        /// <summary>
        /// Every category from the map objects reply. RefreshMap and centering send the full set
        /// alongside SelectedCategories.
        /// </summary>
        private Category[] Categories = null;
        private List<Atlantas.Time> Times = null;

        /// <summary>
        /// Metadata of the object last identified or centered on. PaintMap reads its
        /// ScreenCoordinates to decide whether a point must be located on the new image.
        /// </summary>
        private GeoObjectMetaData currentMetaData = new GeoObjectMetaData();
        private GeoObjectConnection currentGeoObjectConnection = new GeoObjectConnection();

        /// <summary>
        /// Map scale denominators, from coarsest (index 0, 15,000,000) to most detailed (index 6,
        /// 300,000). The seven scale rectangles map to these indexes in the same order, so a higher
        /// index means a closer view.
        /// </summary>
        private double[] scales = new double[] { 15000000, 7500000, 3000000, 1500000, 750000, 500000, 300000 };
        private Atlantas.Time currentTime = null;
        private MapService mapService = null;
        private List<Category> SelectedCategories = new List<Category>();
        /// <summary>
        /// Set when the language or time changes while a point is marked. The next map extent reply
        /// then repeats Identify at that point and clears the flag.
        /// </summary>
        private bool resultGridNeedsUpdate = false;
        /// <summary>
        /// Encoded image bytes from the latest map reply. SetMapBoxImageSource decodes them each
        /// time the map is painted.
        /// </summary>
        private byte[] imageData;
        //Mouse last point
        private Point mapSelectedPoint = new Point(-1, -1);
        /// <summary>
        /// Fixed request size for RefreshMap, Identify, centering and area identification. Pan,
        /// shift, zoom and scale requests send the map control's actual size instead.
        /// </summary>
        private int mapWidth = 700;
        private int mapHeight = 500;
        /// <summary>
        /// Index into scales for the current view. Start sets it from settings, and the scale
        /// buttons, shortcuts, FixScale and zoom replies keep it up to date.
        /// </summary>
        private int currentScaleIndex = 4;
        /// <summary>
        /// Fraction of the visible map moved by each arrow button. The constructor sets it to 0.25,
        /// so a 700 pixel wide view shifts by 175 pixels.
        /// </summary>
        private double shiftX;
        private double shiftY;
        /// <summary>
        /// Chooses what happens after a centered image arrives: true (from a search result) reloads
        /// metadata first, false (from the center button) paints at once.
        /// </summary>
        private bool centerFromSearch = false;
        private bool isProcessing;
        private List<int> timesIndexInTimesList = new List<int>(16);
        private List<int> categoriesIndexInCategoriesList = new List<int>(5); 

        #region Opacity effects
        
        private Atlantas.Time CurrentTime
        {
            get
            {
                return currentTime;
            }
            set
            {
                currentTime = value;
            }
        }

        

        /// <summary>
        /// Showing the search grid fades the identify grid to opacity 0 instead of hiding it, so it
        /// keeps its place in the layout. Hiding the search grid restores it to full opacity.
        /// </summary>
        public bool IsSearchGridVisible
        {
            get
            {
                return SearchGrid.IsVisible();
            }
            set
            {
                if (value == true)
                {
                    IdentifyGrid.Opacity = 0;
                    SearchGrid.Show();
                }
                else
                {
                    IdentifyGrid.Opacity = 1;
                    SearchGrid.Hide();
                }
            }
        }

        /// <summary>
        /// This flag and its two siblings mark a grid that was just refilled. The grid's
        /// SelectionChanged handler uses it to swallow the first, automatic selection.
        /// </summary>
        private bool IsHistoricalGridLoading
        {
            get;
            set;
        }

        private bool IsPhotoGridLoading
        {
            get;
            set;
        }

        private bool IsSearchGridLoading
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Reads true while either identify grid is still waiting for its first automatic
        /// selection. Setting it marks both grids at once, as UpdateGrids does before rebinding
        /// them.
        /// </summary>
        private bool IsLoadingIdentifyGrids
        {
            get
            {
                return IsHistoricalGridLoading || IsPhotoGridLoading;
            }
            set
            {
                IsHistoricalGridLoading = IsPhotoGridLoading = value;
            }
        }

        /// <summary>
        /// Exposes the SOAP client as a plain object. Reading it creates the client and its session
        /// if no request has been made yet.
        /// </summary>
        public object Proxy
        {
            get
            {
                return Service;
            }
        }

        /// <summary>
        /// Each service request sets this to true and each completed handler sets it back to false.
        /// The setter shows or hides the UI blocker and starts or stops the progress control, so
        /// the page takes no input while a request is pending. A chained handler clears it and may
        /// set it again when it issues the next request.
        /// </summary>
        public bool IsProcessing
        {
            get
            {
                return isProcessing;
            }
            set
            {
                isProcessing = value;
                UIBlocker.SetVisible(isProcessing);
                progressControl.IsActive = isProcessing;
            }
        }

        private DispatcherTimer scrollToBottomTimer = null;
        /// <summary>
        /// Lazily creates a one-shot timer that scrolls the page down one second after it is
        /// started. Its tick handler stops it before scrolling, so each Start gives a single
        /// scroll.
        /// </summary>
        private DispatcherTimer ScrollToBottomTimer
        {
            get
            {
                if (scrollToBottomTimer == null)
                {
                    scrollToBottomTimer = new DispatcherTimer();
                    scrollToBottomTimer.Interval = TimeSpan.FromSeconds(1);
                    scrollToBottomTimer.Tick += new EventHandler(
                        delegate(object d, EventArgs e)
                        {
                            scrollToBottomTimer.Stop();
                            // Scrolls so the grid canvas comes into view. For example, with a 1500
                            // pixel layout and a 400 pixel canvas the offset is 1500 - 400 - 100 =
                            // 1000.
                            mainScrollViewer.ScrollToVerticalOffset(LayoutRoot.ActualHeight - dataGridCanvas.ActualHeight - 100);
                        }
                    );
                }

                return scrollToBottomTimer;
            }
        }

        private DispatcherTimer scrollToTopTimer = null;
        /// <summary>
        /// Same one-shot pattern as ScrollToBottomTimer, but it returns the page to offset 0.
        /// </summary>
        private DispatcherTimer ScrollToTopTimer
        {
            get
            {
                if (scrollToTopTimer == null)
                {
                    scrollToTopTimer = new DispatcherTimer();
                    scrollToTopTimer.Interval = TimeSpan.FromSeconds(1);
                    scrollToTopTimer.Tick += new EventHandler(
                        delegate(object d, EventArgs e)
                        {
                            scrollToTopTimer.Stop();
                            mainScrollViewer.ScrollToVerticalOffset(0);
                        }
                    );
                }

                return scrollToTopTimer;
            }
        }

        /// <summary>
        /// Sets the arrow shift fractions, registers for wheel events so OnMouseWheel scrolls the
        /// page, and shows the group box only when the settings enable it. Nothing is loaded until
        /// Start is called.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            shiftX = 0.25;
            shiftY = 0.25;
            WheelMouseListener.Instance.AddObserver(this);

            DiaxoronSubjectBox.SetVisible(App.Instance.Settings.ShowDiaxwron);
        }

        #region IAtlasPage Members

        /// <summary>
        /// Entry point of the page: sets identify as the click mode, attaches the service handlers
        /// and starts the load chain. Each call attaches the handlers again. The scale comes from
        /// settings before any reply arrives, so the first map request uses it.
        /// </summary>
        public void Start()
        {
            IsProcessing = true;
            //Set mouse mode to identification
            mapBox.ClickState = MapBoxClickState.Identify;
            UpdateToolButtonStatus();
            SetupAsynchronousEvents();
            InitializeMapService(App.Instance.Settings.MapService, App.Instance.CurrentLanguage);
            // DefaultScale is one-based, so a setting of "3" gives index 2 and a scale of
            // 3,000,000. A value outside 1 to 7 fails the array lookup.
            currentScaleIndex = int.Parse(App.Instance.Settings.DefaultScale) - 1;
            mapBox.Scale = scales[currentScaleIndex];
        }

        public UIElement Control
        {
            get { return this; }
        }

        #endregion

        #region Async Service Communication And Callbacks

        /// <summary>
        /// Subscribes one handler to each completed event of the shared client. This must run
        /// before any *Async call on the client, or that call's reply has no handler on this page.
        /// </summary>
        private void SetupAsynchronousEvents()
        {
            Service.GetAtlantasMapObjectsCompleted += new EventHandler<GetAtlantasMapObjectsCompletedEventArgs>(service_GetAtlantasMapObjectsCompleted);
            Service.ConnectCompleted += new EventHandler<AsyncCompletedEventArgs>(Service_OnConnectCompleted);
            Service.GetMapImageFromCategoriesCompleted += new EventHandler<GetMapImageFromCategoriesCompletedEventArgs>(service_GetMapImageFromCategoriesCompleted);
            Service.GetMapImageShiftCompleted += new EventHandler<GetMapImageShiftCompletedEventArgs>(service_GetMapImageShiftCompleted);
            Service.GetMapImageClosestScaleZoomInCompleted += new EventHandler<GetMapImageClosestScaleZoomInCompletedEventArgs>(service_GetMapImageClosestScaleZoomInCompleted);
            Service.GetMapImageClosestScaleZoomOutCompleted += new EventHandler<GetMapImageClosestScaleZoomOutCompletedEventArgs>(service_GetMapImageClosestScaleZoomOutCompleted);
            Service.GetAttributesFromIdentifyCompleted += new EventHandler<GetAttributesFromIdentifyCompletedEventArgs>(service_GetAttributesFromIdentifyCompleted);
            Service.GetMapImageScaleCompleted += new EventHandler<GetMapImageScaleCompletedEventArgs>(service_GetMapImageScaleCompleted);
            Service.SearchGeoObjectConnectionsCompleted += new EventHandler<SearchGeoObjectConnectionsCompletedEventArgs>(service_SearchGeoObjectConnectionsCompleted);
            Service.GetXYFromPointCompleted += new EventHandler<GetXYFromPointCompletedEventArgs>(service_GetXYFromPointCompleted);
            Service.GetMapImageCenterGeoObjectConnectionFullCompleted += new EventHandler<GetMapImageCenterGeoObjectConnectionFullCompletedEventArgs>(service_GetMapImageCenterGeoObjectConnectionFullCompleted);
            Service.GetMapImageCenterScaleCompleted += new EventHandler<GetMapImageCenterScaleCompletedEventArgs>(service_GetMapImageCenterScaleCompleted);
            Service.GetGeoObjectMetaDataFromGeoObjectConnectionCompleted += new EventHandler<GetGeoObjectMetaDataFromGeoObjectConnectionCompletedEventArgs>(service_GetGeoObjectMetaDataFromGeoObjectConnectionCompleted);
            Service.GetMapExtentContextCompleted += new EventHandler<GetMapExtentContextCompletedEventArgs>(service_OnGetMapExtentContextCompleted);
            Service.GetMapImageShiftExtentCompleted += new EventHandler<GetMapImageShiftExtentCompletedEventArgs>(service_OnGetMapImageShiftExtentCompleted);
        }

        /// <summary>
        /// Second step of startup, after the map objects reply has issued Connect. Checking the
        /// configured categories fills SelectedCategories before RefreshMap sends them, because the
        /// programmatic checks do not refresh on their own.
        /// </summary>
        private void Service_OnConnectCompleted(object sender, AsyncCompletedEventArgs e)
        {
            isProcessing = false;
            PopulateCategories();
            RefreshMap();
        }

        /// <summary>
        /// Reply to an overview box extent change. The new image is painted the same way as any
        /// other shift.
        /// </summary>
        private void service_OnGetMapImageShiftExtentCompleted(object sender, GetMapImageShiftExtentCompletedEventArgs e)
        {
            IsProcessing = false;
            imageData = e.Result;
            PaintMap();
        }

        //Get the map service with proper categories sorted out by time
        private void InitializeMapService(string mapServiceName, string languageIdentifer)
        {
            // First step of startup: asks for the map service, categories, times and groups for
            // the configured service name and language. The rest of startup continues in
            // service_GetAtlantasMapObjectsCompleted.
            IsProcessing = true;
            Service.GetAtlantasMapObjectsAsync(mapServiceName, languageIdentifer);
        }

        /// <summary>
        /// Reply to the request PaintMap makes for a marked object. Result holds the object's pixel
        /// position on the new image, which becomes mapSelectedPoint before the image is set. That
        /// point is then drawn through mapBox_ImageSourceChanged.
        /// </summary>
        private void service_GetXYFromPointCompleted(object sender, GetXYFromPointCompletedEventArgs e)
        {
            IsProcessing = false;
            //Assign the screen position of the selected point
            mapSelectedPoint = new Point(e.Result[0], e.Result[1]);
            SetMapBoxImageSource();
            //Once the MapExtent has arrived show the Grid
            IdentifyGrid.Show();
        }

        /// <summary>
        /// Last metadata step when centering from a search result. The object now sits at the image
        /// center, so ScreenCoordinates is forced to the center (350, 250 for a 700 by 500 map).
        /// That makes PaintMap take the branch that locates and marks the point.
        /// </summary>
        private void service_GetGeoObjectMetaDataFromGeoObjectConnectionCompleted(object sender, GetGeoObjectMetaDataFromGeoObjectConnectionCompletedEventArgs e)
        {
            IsProcessing = false;
            currentMetaData = e.Result;
            currentMetaData.ScreenCoordinates = new int[] { mapWidth / 2, mapHeight / 2 };
            // The grids are bound here, before the empty adapter arrays below are replaced by
            // null. The null values only matter to later readers of currentMetaData.
            UpdateGrids();
            //Recenter around the result's position, add a point around it that highlights its location.
            if (currentMetaData.AttributeAdapters.Length < 1)
                currentMetaData.AttributeAdapters = null;

            // Only a real object (positive RowID) gets a highlight point at its coordinates and
            // has its empty lemma and library arrays cleared.
            if (currentGeoObjectConnection.RowID > 0)
            {
                mapBox.SelectedPoints.Add(new Point(currentMetaData.Coordinates[0], currentMetaData.Coordinates[1]));

                if (currentMetaData.LemmaDataAdapters.Length < 1)
                    currentMetaData.LemmaDataAdapters = null;
                if (currentMetaData.DigiLibDataAdapters.Length < 1)
                    currentMetaData.DigiLibDataAdapters = null;
            }
            PaintMap();
        }

        /// <summary>
        /// Shows search results or, on an empty reply, hides the search grid and shows the no-data
        /// message. Each result is wrapped in a GridSearchResult for the grid.
        /// </summary>
        private void service_SearchGeoObjectConnectionsCompleted(object sender, SearchGeoObjectConnectionsCompletedEventArgs e)
        {
            IsProcessing = false;
            //After the search completes. Expand the SearchGrid.
            searchResults = e.Result;
            if (searchResults.Length == 0)
            {
                IsSearchGridVisible = false;
                MessageBox.Show(App.Instance.Localization.NoDataMessage, App.Instance.Localization.NoDataTitle, MessageBoxButton.OK);
                return;
            }

            selectedSearchText.Text = App.Instance.Localization.ResultsFor + " '" + currentSearchText + "'";

            List<GridSearchResult> list = new List<GridSearchResult>(searchResults.Length);
            foreach (GeoObjectConnectionWithPolygon goc in searchResults)
                list.Add(new GridSearchResult(goc));

            // The loading flag is set before ItemsSource, so the selection the grid makes while
            // binding is swallowed instead of centering the map on the first row.
            IsSearchGridLoading = true;
            searchResultsDataGrid.ItemsSource = list;

            ScrollToBottomTimer.Start();
        }

        /// <summary>
        /// Reply to a shortcut (center and scale). mapBox.Scale was set before the request, so its
        /// index in scales selects the matching scale button.
        /// </summary>
        private void service_GetMapImageCenterScaleCompleted(object sender, GetMapImageCenterScaleCompletedEventArgs e)
        {
            IsProcessing = false;
            PressScaleButton(Array.IndexOf(scales, mapBox.Scale));
            imageData = e.Result;

            PaintMap();
        }

        private void service_GetMapImageScaleCompleted(object sender, GetMapImageScaleCompletedEventArgs e)
        {
            IsProcessing = false;
            PressScaleButton(Array.IndexOf(scales, mapBox.Scale));
            imageData = e.Result;
            PaintMap();
        }

        //Callback method for retrieving the service supporting map
        private void service_GetAtlantasMapObjectsCompleted(object sender, GetAtlantasMapObjectsCompletedEventArgs e)
        {
            // Second startup reply: stores the map service, categories and times, and picks as
            // default the time whose RowID equals the configured DefaultTimeID. Times are bound to
            // the radio buttons before the default is checked, and the search window gets the same
            // lists.
            IsProcessing = false;
            mapService = e.Result.MapService;
            Categories = e.Result.Categories;
            CategoriesBox.ItemsSource = Categories;

            Times = new List<Atlantas.Time>(e.Result.Times);
            DefaultTime = Times.FirstOrDefault(time => time.RowID.Equals(App.Instance.Settings.DefaultTimeID));
            PopulateTimes(DefaultTime);

            foreach (Group group in e.Result.Groups)
                DiaxoronSubjectBox.ViewModel.Groups.Add(group);

            searchCriteriaWindow.Initialize(Categories, Times);

            // Connect uses the map service RowID from this reply, so it can only be issued here.
            // Service_OnConnectCompleted carries startup on.
            IsProcessing = true;
            //Connect to the size of the map control
            Service.ConnectAsync(mapService.RowID, false, true);

            //No other asynchronous calls in order with this one (See ConnectCompleted).
        }

        //Callback method for falling back to identification 
        private void service_GetAttributesFromIdentifyCompleted(object sender, GetAttributesFromIdentifyCompletedEventArgs e)
        {
            // Reply to Identify. The old highlight is cleared first, so at most the newly
            // identified object is marked. Result.First is the connection and Result.Second its
            // metadata. The grids are rebound before the empty arrays are turned into null.
            IsProcessing = false;
            mapBox.SelectedPoints.Clear();
            currentGeoObjectConnection = e.Result.First;
            currentMetaData = e.Result.Second;
            UpdateGrids();

            if (currentMetaData.AttributeAdapters.Length < 1)
                currentMetaData.AttributeAdapters = null;

            //If we identified something. Highlight it.
            if (currentGeoObjectConnection.RowID > 0)
            {
                mapBox.SelectedPoints.Add(new Point(e.Result.Second.Coordinates[0], e.Result.Second.Coordinates[1]));

                if (currentMetaData.LemmaDataAdapters.Length < 1)
                    currentMetaData.LemmaDataAdapters = null;
                if (currentMetaData.DigiLibDataAdapters.Length < 1)
                    currentMetaData.DigiLibDataAdapters = null;
            }

            PaintMap();
        }

        /// <summary>
        /// Updates the overview box with the current and full extents. Every paint ends here
        /// through SetMapBoxImageSource, so this is where a pending re-identify after a language or
        /// time change runs. The flag is cleared before Identify, so the identify reply's own paint
        /// does not loop back into another Identify.
        /// </summary>
        private void service_OnGetMapExtentContextCompleted(object sender, GetMapExtentContextCompletedEventArgs e)
        {
            IsProcessing = false;

            MapOverview.MapExtentContext context = new MapOverview.MapExtentContext();
            context.CurrentExtent = e.Result.CurrentExtent;
            context.FullExtent = e.Result.FullExtent;
            mapOverviewBox.ExtentContext = context;

            if (resultGridNeedsUpdate)
            {
                resultGridNeedsUpdate = false;
                Identify((int)mapSelectedPoint.X, (int)mapSelectedPoint.Y);
            }
        }

        #endregion

        #region DataGrid Wrapper Code
        /// <summary>
        /// Sets every generated column's text to 12 point.
        /// </summary>
        void DataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            (e.Column as DataGridTextColumn).FontSize = 12;
        }

        //Caz ToUpper keeps the accents of Greek vowels.
        private string GetUpper(string s)
        {
            // Upper-cases the string character by character and swaps each accented capital in the
            // first string for the unaccented one at the same index of the second. For example,
            // "ά" upper-cases to "Ά" at index 0 and comes out as "Α". The two strings must stay
            // the same length and in the same order.
            string vowels = "ΆΈΉΊΎΌΏ";
            string unaccentedVowels = "ΑΕΗΙΥΟΩ";
            string upper = String.Empty;

            for (int i = 0; i < s.Length; i++)
            {
                int index = -1;
                for (int j = 0; j < vowels.Length; j++)
                    if (s.ToUpper()[i] == vowels[j])
                    {
                        index = j;
                        break;
                    }

                // Characters that are not in the accented set are kept as ToUpper returns them.
                if (index == -1)
                    upper += s.ToUpper()[i];
                else
                    upper += unaccentedVowels[index];
            }
            return upper;
            
        }
        #endregion

        /// <summary>
        /// Rebinds the three identify grids from currentMetaData and sets the header to the
        /// object's label in the current language. With no object (RowID not positive) the header
        /// shows empty quotes. Both loading flags are raised first so each grid's automatic first
        /// selection is ignored.
        /// </summary>
        private void UpdateGrids()
        {
            IsLoadingIdentifyGrids = true;

            string placeName = String.Empty;
            if (currentGeoObjectConnection.RowID > 0) placeName = currentGeoObjectConnection.Label.Get(App.Instance.CurrentLanguage);
            selectedIdentifyText.Text = App.Instance.Localization.ResultsFor + " '" + GetUpper(placeName) + "'";

            metaDataGrid.ItemsSource = UIAttributeAdapter.GetAdapters(currentMetaData.AttributeAdapters);
            historicalDataGrid.ItemsSource = UILemmaDataAdapter.GetAdapters(currentMetaData.LemmaDataAdapters);
            photoDataGrid.ItemsSource = UIDigiLibDataAdapter.GetAdapters(currentMetaData.DigiLibDataAdapters);

            // A persisted object scrolls the page down to its grids, and anything else scrolls it
            // back to the top, both after the timer's one second delay.
            if (currentGeoObjectConnection.IsPersisted())
            {
                ScrollToBottomTimer.Start();
            }
            else
            {
                ScrollToTopTimer.Start();
            }
           
            
        }

        //Identify a certain point on the image on a desired pixel.
        private void Identify(int x, int y)
        {
            // Sends the selected categories, the language, the fixed 700 by 500 size, the pixel
            // and the current time. The reply goes to service_GetAttributesFromIdentifyCompleted.
            IsProcessing = true;
            Service.GetAttributesFromIdentifyAsync(SelectedCategories.ToArray(), App.Instance.CurrentLanguage,
                                                   mapWidth, mapHeight, x, y, CurrentTime);
        }

        #region Service Callbacks
        //Wrapper Code For Map Data Service Communication
        private void service_GetMapImageClosestScaleZoomOutCompleted(object sender, GetMapImageClosestScaleZoomOutCompletedEventArgs e)
        {
            // Result.First is the scale index the server chose for the zoom rectangle and
            // Result.Second is the image. The index updates both the highlighted button and
            // currentScaleIndex, so later plus and minus steps start from it.
            IsProcessing = false;
            PressScaleButton(e.Result.First);
            currentScaleIndex = e.Result.First;
            imageData = e.Result.Second;

            PaintMap();
        }

        private void service_GetMapImageClosestScaleZoomInCompleted(object sender, GetMapImageClosestScaleZoomInCompletedEventArgs e)
        {
            IsProcessing = false;
            PressScaleButton(e.Result.First);
            currentScaleIndex = e.Result.First;
            imageData = e.Result.Second;

            PaintMap();
        }
        #endregion

        #region Left Categories Stack Panel Methods
        /// <summary>
        /// Checks each category toggle whose category RowID is in the configured active list. Each
        /// check raises Category_Checked, which adds the category to SelectedCategories without a
        /// request because the button is not pressed.
        /// </summary>
        private void PopulateCategories()
        {
            //Get all RadioButtons contained in the Categories Grid
            foreach (ToggleButton button in CategoriesGrid.GetChildren<ToggleButton>())
            {
                Category category = button.DataContext as Category;

                if (App.Instance.Settings.ActiveCategories.Contains(category.RowID))
                {
                    button.IsChecked = true;
                }
            }
        }
        #endregion

        #region Left Times Stack Panel Methods

        /// <summary>
        /// Binds each time radio button to a Time, then checks the default without a map request
        /// and highlights the button for the current scale.
        /// </summary>
        private void PopulateTimes(Atlantas.Time defaultTime)
        {
            List<int> timeIDs = new List<int>(App.Instance.Settings.TimeIDs);
            foreach (RadioButton button in GetTimesRadioGroup())
            {
                // The button Tag is a zero-based index into the configured time IDs. Tag "2" takes
                // the third ID, and the Time with that RowID becomes the DataContext, or null if
                // there is none.
                int timeID = timeIDs[int.Parse(button.Tag as string)];
                button.DataContext = Times.FirstOrDefault(time => time.RowID.Equals(timeID));
            }

            //Programmatically change it so the update won't be fired
            UpdateTimeProgrammatically(defaultTime);

            //Update scale toolbox
            PressScaleButton(Array.IndexOf(scales, mapBox.Scale));
        }

        /// <summary>
        /// Time radio buttons are the children of TimesGrid whose group name is "TimesGroup".
        /// </summary>
        private IEnumerable<RadioButton> GetTimesRadioGroup()
        {
            return TimesGrid.GetChildren<RadioButton>(button => "TimesGroup".Equals(button.GroupName));
        }

        private void UpdateTimeProgrammatically(Atlantas.Time time)
        {
            // Buttons with no bound Time are skipped. First throws if no button holds a Time with
            // the given RowID, so the time passed in must be one bound by PopulateTimes.
            GetTimesRadioGroup().Where(button => button.DataContext != null)
                                .First(button => time.RowID.Equals((button.DataContext as Atlantas.Time).RowID)).IsChecked = true;
        }
        #endregion

        #region Refreshing and Painting

        //Method to refresh whole map
        private void RefreshMap()
        {
            // Requests a full image for all categories, the selected ones, the current time, the
            // language and mapBox.Scale at the fixed map size. The reply shows the page and
            // paints.
            IsProcessing = true;
            Service.GetMapImageFromCategoriesAsync(Categories, CurrentTime, SelectedCategories.ToArray(), App.Instance.CurrentLanguage,
                                                   mapBox.Scale, mapWidth, mapHeight);
        }

        /// <summary>
        /// The first reply after startup makes the layout and overview box visible, so the page
        /// stays hidden until a map exists.
        /// </summary>
        private void service_GetMapImageFromCategoriesCompleted(object sender, GetMapImageFromCategoriesCompletedEventArgs e)
        {
            IsProcessing = false;
            imageData = e.Result;
            LayoutRoot.Show();
            mapOverviewBox.Show();

            PaintMap();
        }

        /// <summary>
        /// Decodes imageData into the map box after moving it back to its original position.
        /// Setting Source raises ImageSourceChanged, which places mapSelectedPoint, so that point
        /// must already be set. It ends by requesting the extent for the overview box.
        /// </summary>
        private void SetMapBoxImageSource()
        {
            //Set it back to the top-right corner
            mapBox.ReturnToOriginalPosition();

            //Set the image source
            mapBox.Source = GetImageSourceFromData(imageData);

            //Arrange so scrolbars go to appropriate positions
            mapBox.InvalidateArrange();

            //Update the OverviewBox's Extent
            UpdateOverviewBoxExtent();
        }

        /// <summary>
        /// The reply goes to service_OnGetMapExtentContextCompleted.
        /// </summary>
        private void UpdateOverviewBoxExtent()
        {
            IsProcessing = true;
            Service.GetMapExtentContextAsync();
        }

        /// <summary>
        /// Wraps the bytes in a MemoryStream and lets BitmapImage decode them. The format is
        /// whatever image format the server sent.
        /// </summary>
        public static ImageSource GetImageSourceFromData(byte[] data)
        {
            BitmapImage image = new BitmapImage();
            Stream streamSource = new MemoryStream(data);
            image.SetSource(streamSource);

            return image;
        }

        //Once the data has been collected from the server, we can paint the map
        private void PaintMap()
        {
            // Common end of every image reply. If currentMetaData holds positive screen
            // coordinates, the object's map coordinates are converted to pixels on the new image
            // first, and the painting continues in service_GetXYFromPointCompleted. Otherwise the
            // image is shown right away with nothing marked.
            if (currentMetaData.ScreenCoordinates != null && currentMetaData.ScreenCoordinates[0] > 0 && currentMetaData.ScreenCoordinates[1] > 0)
            {
                IsProcessing = true;
                Service.GetXYFromPointAsync(currentMetaData.Coordinates[0], currentMetaData.Coordinates[1],
                                                       mapWidth, mapHeight);
            }

            //No results found. Hide the grid and update the image.
            else
            {
                IdentifyGrid.Hide();
                // (-1, -1) means no point is marked. The language and time handlers test for it
                // before scheduling a re-identify.
                mapSelectedPoint = new Point(-1, -1);
                SetMapBoxImageSource();
            }
        }

        /// <summary>
        /// Reply to centering on an object. The time radio is switched to the object's time without
        /// a new request.
        /// </summary>
        private void service_GetMapImageCenterGeoObjectConnectionFullCompleted(object sender, GetMapImageCenterGeoObjectConnectionFullCompletedEventArgs e)
        {
            IsProcessing = false;
            imageData = e.Result;
            UpdateTimeProgrammatically(currentGeoObjectConnection.Time);

            //Asynchronous Call 2
            if (centerFromSearch)
            {
                // From a search, the metadata must be loaded first. Its handler sets the screen
                // coordinates and calls PaintMap itself.
                RefreshMetaData();
            }
            else
                PaintMap();
        }
        #endregion

        /// <summary>
        /// The reply goes to service_GetGeoObjectMetaDataFromGeoObjectConnectionCompleted.
        /// </summary>
        private void RefreshMetaData()
        {
            IsProcessing = true;
            Service.GetGeoObjectMetaDataFromGeoObjectConnectionAsync(currentGeoObjectConnection, App.Instance.CurrentLanguage);
        }

        /// <summary>
        /// Reply to a drag or an arrow button. Painting runs the same marked-point logic as every
        /// other image.
        /// </summary>
        private void service_GetMapImageShiftCompleted(object sender, GetMapImageShiftCompletedEventArgs e)
        {
            IsProcessing = false;
            imageData = e.Result;

            PaintMap();
        }

        #region MapControl MouseControls
        /// <summary>
        /// e.Point is the drag offset in pixels, sent with the control's actual size so the server
        /// can shift the view.
        /// </summary>
        private void mapBox_Panned(object sender, ImageBoxPanEventArgs e)
        {
            IsProcessing = true;
            Service.GetMapImageShiftAsync((int)e.Point.X, (int)e.Point.Y, (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        /// <summary>
        /// Hides the search grid and identifies the clicked pixel relative to the map box.
        /// </summary>
        private void mapBox_Identified(object sender, MouseButtonEventArgs e)
        {
            IsSearchGridVisible = false;
            Identify((int)e.GetPosition(mapBox).X, (int)e.GetPosition(mapBox).Y);
        }

        private void mapBox_ZoomedIn(object sender, ImageBoxSelectEventArgs e)
        {
            IsProcessing = true;
            // The rectangle goes as x-min, x-max, y-min, y-max plus the scales list, so the server
            // can pick the closest scale. For example, X 100 and Width 200 send 100 and 300.
            Service.GetMapImageClosestScaleZoomInAsync(scales, (int)e.Rect.X, (int)(e.Rect.X + e.Rect.Width),
                                                       (int)e.Rect.Y, (int)(e.Rect.Y + e.Rect.Height), (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        private void mapBox_ZoomedOut(object sender, ImageBoxSelectEventArgs e)
        {
            IsProcessing = true;
            Service.GetMapImageClosestScaleZoomOutAsync(scales, (int)e.Rect.X, (int)(e.Rect.X + e.Rect.Width),
                                                        (int)e.Rect.Y, (int)(e.Rect.Y + e.Rect.Height), (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        /// <summary>
        /// Replaces the box's screen points with the single stored point, which may be the (-1, -1)
        /// no-selection marker.
        /// </summary>
        private void mapBox_ImageSourceChanged(object sender, MapBoxSelectedPointsEventArgs e)
        {
            e.ScreenPoints.Clear();
            e.ScreenPoints.Add(mapSelectedPoint);
        }

        //Map ToolBox Controls
        #region Map Toolbox Controls
        private void upButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A negative y shift of a quarter of the height, -125 for a 500 pixel view. The down
            // button sends the same value as a positive shift.
            IsProcessing = true;
            Service.GetMapImageShiftAsync(0, -(int)(mapContentControl.ActualHeight * shiftY), (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        private void downButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsProcessing = true;
            Service.GetMapImageShiftAsync(0, (int)(mapContentControl.ActualHeight * shiftY), (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        private void leftButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsProcessing = true;
            // The left button sends a positive x shift and the right button a negative one, each a
            // quarter of the actual width.
            Service.GetMapImageShiftAsync((int)(mapContentControl.ActualWidth * shiftX), 0, (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        private void rightButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsProcessing = true;
            Service.GetMapImageShiftAsync(-(int)(mapContentControl.ActualWidth * shiftX), 0, (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        /// <summary>
        /// The center button needs an identified object (RowID not 0). It clears centerFromSearch
        /// so the reply paints without reloading metadata.
        /// </summary>
        private void centerButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (currentGeoObjectConnection.RowID == 0) return;
            centerFromSearch = false;
            CenterAtGeoObjectConnection();
        }

        /// <summary>
        /// Makes goc the current object and makes sure its category is selected before the category
        /// array is built for the request, so the object is drawn on the new image. For a category
        /// other than "OIKISM", FixScale first resets the scale to index 4.
        /// </summary>
        private void CenterAtGeoObjectConnection(GeoObjectConnection goc)
        {
            currentGeoObjectConnection = goc;
            IsProcessing = true;

            //If identification tool is still centerered around some Dhmos Door but current categories not include it. Add it
            //This will cause asynchronous execution as well
            if (!SelectedCategories.Any(category => category.RowID == goc.GeoObject.Category.RowID))
            {
                //Set contains does not work because it uses vanilla equals and does not account for rowID's which we want!
                UpdateCategoryProgrammatically(goc.GeoObject.Category, true);
            }

            //Adjust scale depending on category
            FixScale(goc.GeoObject.Category);
            // The reply goes to service_GetMapImageCenterGeoObjectConnectionFullCompleted.
            Service.GetMapImageCenterGeoObjectConnectionFullAsync(goc, CurrentTime, Categories, SelectedCategories.ToArray(), App.Instance.CurrentLanguage,
                                                                   mapBox.Scale, mapWidth, mapHeight);
        }

        /// <summary>
        /// Re-centers on the object already stored in currentGeoObjectConnection.
        /// </summary>
        private void CenterAtGeoObjectConnection()
        {
            CenterAtGeoObjectConnection(currentGeoObjectConnection);
        }
        #endregion

        #region Scale Toolbox Controls
        /// <summary>
        /// Resets the four tool backgrounds, then highlights the one matching the map box click
        /// mode.
        /// </summary>
        private void UpdateToolButtonStatus()
        {
            SolidColorBrush defaultColor = new SolidColorBrush(Colors.White);
            SolidColorBrush toggledColor = new SolidColorBrush(Color.FromArgb(255, 235, 224, 129));

            panRect.Fill = defaultColor;
            identifyRect.Fill = defaultColor;
            zoomInRect.Fill = defaultColor;
            zoomOutRect.Fill = defaultColor;

            switch (mapBox.ClickState)
            {
                case MapBoxClickState.Identify:
                    identifyRect.Fill = toggledColor;
                    break;
                case MapBoxClickState.Pan:
                    panRect.Fill = toggledColor;
                    break;
                case MapBoxClickState.ZoomIn:
                    zoomInRect.Fill = toggledColor;
                    break;
                case MapBoxClickState.ZoomOut:
                    zoomOutRect.Fill = toggledColor;
                    break;
            }
        }

        private void zoomInImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mapBox.ClickState = MapBoxClickState.ZoomIn;
            UpdateToolButtonStatus();
        }

        private void zoomOutImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mapBox.ClickState = MapBoxClickState.ZoomOut;
            UpdateToolButtonStatus();
        }

        private void panImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mapBox.ClickState = MapBoxClickState.Pan;
            UpdateToolButtonStatus();
        }

        private void identifyImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mapBox.ClickState = MapBoxClickState.Identify;
            UpdateToolButtonStatus();
        }

        /// <summary>
        /// Highlights the rectangle for scaleIndex (0 to scale1Rectangle, up to 6 to
        /// scale7Rectangle) and sets mapBox.Scale to that entry of scales. No request is made. The
        /// callers have either just received an image at that scale or are about to request one.
        /// </summary>
        private void PressScaleButton(int scaleIndex)
        {
            SolidColorBrush defaultColor = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            SolidColorBrush pressedColor = new SolidColorBrush(Color.FromArgb(255, 119, 119, 119));
            scale1Rectangle.Fill = defaultColor;
            scale2Rectangle.Fill = defaultColor;
            scale3Rectangle.Fill = defaultColor;
            scale4Rectangle.Fill = defaultColor;
            scale5Rectangle.Fill = defaultColor;
            scale6Rectangle.Fill = defaultColor;
            scale7Rectangle.Fill = defaultColor;

            switch (scaleIndex)
            {
                case 0:
                    scale1Rectangle.Fill = pressedColor;
                    break;

                case 1:
                    scale2Rectangle.Fill = pressedColor;
                    break;

                case 2:
                    scale3Rectangle.Fill = pressedColor;
                    break;

                case 3:
                    scale4Rectangle.Fill = pressedColor;
                    break;

                case 4:
                    scale5Rectangle.Fill = pressedColor;
                    break;

                case 5:
                    scale6Rectangle.Fill = pressedColor;
                    break;
                case 6:
                    scale7Rectangle.Fill = pressedColor;
                    break;
            }

            mapBox.Scale = scales[scaleIndex];
        }

        /// <summary>
        /// Applies currentScaleIndex to the map box and asks for the image at that scale with the
        /// control's actual size. The reply highlights the matching button.
        /// </summary>
        private void UpdateScale()
        {
            mapBox.Scale = scales[currentScaleIndex];
            IsProcessing = true;
            Service.GetMapImageScaleAsync(mapBox.Scale, (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);

        }

        /// <summary>
        /// Plus moves one step toward detail and stops at index 6, the last entry of scales. Minus
        /// stops at 0.
        /// </summary>
        private void scalePlusCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (currentScaleIndex >= 6)
                return;

            ++currentScaleIndex;
            UpdateScale();
        }

        private void scaleMinusButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (currentScaleIndex <= 0)
                return;

            --currentScaleIndex;
            UpdateScale();
        }

        /// <summary>
        /// Each scale rectangle sets its fixed index (scale7 is 6, down to scale1 which is 0) and
        /// requests the image.
        /// </summary>
        private void scale7Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 6;
            UpdateScale();
        }

        private void scale6Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 5;
            UpdateScale();
        }

        private void scale5Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 4;
            UpdateScale();
        }

        private void scale4Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 3;
            UpdateScale();
        }

        private void scale3Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 2;
            UpdateScale();
        }

        private void scale2Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 1;
            UpdateScale();
        }

        private void scale1Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            currentScaleIndex = 0;
            UpdateScale();
        }
        #endregion

        #endregion

        #region Search Button Functionality
        //Perform search on all categories
        private void PerformSearch(string findString)
        {
            // Empty category and time arrays stand for all categories, so the text must pass the
            // length check.
            PerformSearch(new Category[0] { }, new Atlantas.Time[0] { }, findString);
        }

        //Perform search on only selected categories
        private bool PerformSearch(Category[] searchCategories, Atlantas.Time[] searchTimes, string findString)
        {
            // The length check applies only when no categories are given or one of them has table
            // name "OIKISM". Otherwise any text is sent. Returns false only when the check fails,
            // and then no request is made.
            if (searchCategories.IsEmpty() || searchCategories.Any(category => category.SDETableName == "OIKISM"))
            {
                if (IsInputValid(findString) == false) return false;
            }
            // The old results are unbound and the header shows the fetching text until
            // service_SearchGeoObjectConnectionsCompleted fills the grid. The trimmed text is kept
            // for that header.
            searchResultsDataGrid.ItemsSource = null;
            IsSearchGridVisible = true;
            currentSearchText = findString.Trim();
            selectedSearchText.Text = App.Instance.Localization.FetchingSearchResults;
            IsProcessing = true;
            Service.SearchGeoObjectConnectionsAsync(searchCategories, searchTimes,
                                                    false, currentSearchText, App.Instance.CurrentLanguage);

            return true;


        }

        /// <summary>
        /// The button and the Enter key in the text box both search all categories.
        /// </summary>
        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            PerformSearch(searchTextBox.Text);
        }

        /// <summary>
        /// Trims first, so "ab " counts as 2 characters and is rejected with the wrong-input
        /// message.
        /// </summary>
        private bool IsInputValid(string input)
        {
            //Query param must be at least 3 characters long
            if (input.Trim().Length < 3)
            {
                MessageBox.Show(App.Instance.Localization.WrongInputMessage, App.Instance.Localization.WrongInputTitle, MessageBoxButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Centers on the given x and y at the given scale index. The index is stored and applied
        /// before the request, so the reply can highlight the scale button from mapBox.Scale.
        /// </summary>
        private void ShortCut(double x, double y, int scaleIndex)
        {
            currentScaleIndex = scaleIndex;
            mapBox.Scale = scales[scaleIndex];
            IsProcessing = true;
            Service.GetMapImageCenterScaleAsync(x, y, mapBox.Scale, (int)mapContentControl.ActualWidth, (int)mapContentControl.ActualHeight);
        }

        /// <summary>
        /// The three shortcuts pass fixed center values, each at scale index 1 (7,500,000).
        /// </summary>
        private void GoToMinorAsia()
        {
            ShortCut(31.8470, 38.4110, 1);
        }

        private void GoToPontos()
        {
            ShortCut(33.4560, 43.7460, 1);
        }

        private void GoToGreece()
        {
            ShortCut(23.6880, 38.0020, 1);
        }

        private void minorAsiaTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GoToMinorAsia();
        }

        private void pontosTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GoToPontos();
        }

        private void greeceTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GoToGreece();
        }

        /// <summary>
        /// Only Enter searches. Other keys go through untouched.
        /// </summary>
        private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    PerformSearch(searchTextBox.Text);
                    break;
            }
        }
        #endregion

        //Map Overview Button Events
        private void showOverviewButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The show and hide canvases swap visibility, and the overview border follows the show
            // state.
            showOverviewButtonCanvas.Hide();
            hideOverviewButtonCanvas.Show();
            mapControlsOverviewBorder.Show();
        }

        private void hideOverviewButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            showOverviewButtonCanvas.Show();
            hideOverviewButtonCanvas.Hide();
            mapControlsOverviewBorder.Hide();
        }

        /// <summary>
        /// Dragging the overview box asks for an image of the new extent. The reply is painted by
        /// service_OnGetMapImageShiftExtentCompleted.
        /// </summary>
        private void mapOverviewBox_ExtentChanged(object sender, MapOverview.ExtentChangedEventArgs e)
        {
            IsProcessing = true;
            Service.GetMapImageShiftExtentAsync(e.NewExtent, (int) mapContentControl.ActualWidth, (int) mapContentControl.ActualHeight);
        }

        /// <summary>
        /// The overview controls stay faint at 0.3 opacity until the pointer is over them.
        /// </summary>
        private void mapControlsOverviewCanvas_MouseEnter(object sender, MouseEventArgs e)
        {
            mapControlsOverviewCanvas.Opacity = 1;
        }

        private void mapControlsOverviewCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
            mapControlsOverviewCanvas.Opacity = 0.3;
        }

        /// <summary>
        /// Only opens the criteria canvas. The search runs when the window closes.
        /// </summary>
        private void advancedSearchTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            searchCriteriaCanvas.Show();
        }

        /// <summary>
        /// The Tag holds the key of the localization to switch to. The map is redrawn, and if a
        /// point is marked the grids are refreshed by the extent reply, which then repeats
        /// Identify.
        /// </summary>
        private void languageTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //Change localization
            App.Instance.Localization = App.Instance.Localizations[languageTextBlock.Tag as string];

            RefreshMap();

            //If one of the dataGrids is visible we need to refresh results.
            if (mapSelectedPoint.X != -1 && mapSelectedPoint.Y != -1)
            {
                resultGridNeedsUpdate = true;
            }
        }

        #region IMouseWheel Members

        /// <summary>
        /// Positive deltas scroll up by 1% of the layout height per unit. With a 1000 pixel layout
        /// a delta of 3 moves 30 pixels.
        /// </summary>
        public void OnMouseWheel(MouseWheelArgs args)
        {
            mainScrollViewer.ScrollToVerticalOffset(mainScrollViewer.VerticalOffset - args.Delta * (0.01 * LayoutRoot.ActualHeight));
        }

        #endregion

        #region SearchCriteria Events
        /// <summary>
        /// A cancel hides the canvas. Otherwise it stays open only when the search was rejected, so
        /// the user can fix the text.
        /// </summary>
        private void searchCriteriaWindow_SearchWindowClosed(object sender, SearchWindowClosedEventArgs e)
        {
            if (e.IsCanceled == false)
            {
                searchCriteriaCanvas.SetVisible(!PerformSearch(e.SelectedCategories, e.SelectedTimes, e.FindString));  
            } 
            else
            {
                searchCriteriaCanvas.Hide();
            }
           
        }
        #endregion
    


        

        #region Wrapper code for menu events for static helps pages

        /// <summary>
        /// The project and help links open their localized relative URLs in a new browser window.
        /// </summary>
        private void projectTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HtmlHost.OpenRelativeURL(App.Instance.Localization.TheProjectURL, Target.BLANK);
        }

        private void helpTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            HtmlHost.OpenRelativeURL(App.Instance.Localization.HelpURL, Target.BLANK);

        }

        private void legendTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            legendCanvas.ToggleVisibility();
        }

        /// <summary>
        /// Fills the static pages format with the language as {0}, "&amp;" as {1} and the page type
        /// as {2}.
        /// </summary>
        private void OpenStaticPage(string type)
        {
            string url = String.Format(App.Instance.Settings.StaticPagesUrl, App.Instance.CurrentLanguage, "&", type);
            HtmlHost.OpenRelativeURL(url, Target.BLANK);
        }

        /// <summary>
        /// Clears any selection at once, so rows can't stay highlighted.
        /// </summary>
        private void metaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Purely for deselecting
            metaDataGrid.SelectedItem = null;
        }

        private void historicalDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The first selection after a refill is the automatic one: it only clears the loading
            // flag and the selection, so rebinding acts on no row.
            if (IsHistoricalGridLoading && historicalDataGrid.SelectedIndex != -1)
            {
                IsHistoricalGridLoading = false;
                historicalDataGrid.SelectedItem = null;
            }
            else if (historicalDataGrid.SelectedIndex != -1)
            {
                //Perform mdep communication and data retrieval given the selected digilibId.
                LemmaDataAdapter adapter = ((UILemmaDataAdapter)historicalDataGrid.SelectedItem).GetSource();
                // The language ID is the English one only for "en-US" and the other configured ID
                // for any other language. The URL format gets the lemma RowId as {0}, '&' as {1}
                // and the language ID as {2}.
                string langID = "en-US".Equals(App.Instance.CurrentLanguage) ? App.Instance.Settings.MDEPEnglishID : App.Instance.Settings.MDEPGreekID ;
                string url = String.Format(App.Instance.Settings.MDEPUrl, adapter.RowId, '&', langID);
                BrowserHelper.OpenBrowser(url, Target.BLANK);
                historicalDataGrid.SelectedItem = null;
            }
        }

        private void photoDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The first selection after a refill is the automatic one: it only clears the loading
            // flag and the selection, so rebinding acts on no row.
            if (IsPhotoGridLoading && photoDataGrid.SelectedIndex != -1)
            {
                IsPhotoGridLoading = false;
                photoDataGrid.SelectedItem = null;
            }
            else if (photoDataGrid.SelectedIndex != -1)
            {
                //Perform DigiLib Communication and Data Retrieval
                DigiLibDataAdapter adapter = ((UIDigiLibDataAdapter)photoDataGrid.SelectedItem).GetSource();
                // The library URL format takes only the item's DigiLibID. The selection is cleared
                // afterwards so the same row can be chosen again.
                string url = String.Format(App.Instance.Settings.DigilibUrl, adapter.DigiLibID);

                BrowserHelper.OpenBrowser(url, Target.BLANK);
                photoDataGrid.SelectedItem = null;
            }
        }

        /// <summary>
        /// Choosing a result centers on its object through the search path, so metadata is reloaded
        /// and the point is marked. The search grid is then hidden.
        /// </summary>
        private void searchResultsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The first selection after a refill is the automatic one: it only clears the loading
            // flag and the selection, so rebinding acts on no row.
            if (IsSearchGridLoading && searchResultsDataGrid.SelectedIndex != -1)
            {
                IsSearchGridLoading = false;
                searchResultsDataGrid.SelectedItem = null;
            }
            else if (searchResultsDataGrid.SelectedIndex != -1)
            {
                GridSearchResult result = searchResultsDataGrid.SelectedItem as GridSearchResult;

                centerFromSearch = true;
                CenterAtGeoObjectConnection(result.GetGeoObjectConnection());
                IsSearchGridVisible = false;
            }
        }

        #endregion

        #region AD-HOC LeftDataGrid Implementation

        /// <summary>
        /// The Checked and Unchecked handlers both forward to OnCategoryCheckedChanged with the new
        /// state.
        /// </summary>
        private void Category_Checked(object sender, RoutedEventArgs e)
        {
            OnCategoryCheckedChanged(sender as ToggleButton, true);
        }

        private void Category_Unchecked(object sender, RoutedEventArgs e)
        {
            OnCategoryCheckedChanged(sender as ToggleButton, false);
        }

        /// <summary>
        /// Sets the toggle whose category has the same RowID. Matching is by RowID because the
        /// Category instances may differ. Only the first match is changed, and nothing happens if
        /// none matches.
        /// </summary>
        private void UpdateCategoryProgrammatically(Category category, bool isChecked)
        {
            foreach (ToggleButton button in CategoriesGrid.GetChildren<ToggleButton>())
            {
                Category buttonCategory = button.DataContext as Category;

                if (category.RowID == buttonCategory.RowID)
                {
                    button.IsChecked = isChecked;
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps SelectedCategories in step with the toggles. Requests are made only when the user
        /// pressed the toggle, since programmatic changes (startup, centering) come with their own
        /// request.
        /// </summary>
        private void OnCategoryCheckedChanged(ToggleButton sender, bool isChecked)
        {
            Category category = sender.DataContext as Category;
            // The list must not already hold the category being checked, and must hold the one
            // being unchecked. Contains uses the Category's own equality.
            Debug.Assert(!(SelectedCategories.Contains(category) == isChecked));

            if (isChecked == true)
            {
                SelectedCategories.Add(category);

                // A user check first asks the server which objects of this category are visible in
                // the 700 by 500 view, and warns when the reply is null or empty. Either way the
                // scale is fixed and the map refreshed from the callback.
                if (sender.IsPressed)
                {
                    this.CallService<IdentifyAreaCompletedEventArgs>(delegate(object o, IdentifyAreaCompletedEventArgs args)
                    {
                        if (args.Result == null || args.Result.Length == 0)
                        {
                            MessageBox.Show(App.Instance.Localization.ZeroVisibleObjectsMessage,
                                            App.Instance.Localization.ZeroVisibleObjectsTitle, MessageBoxButton.OK);
                        }

                        this.FixScale(category);
                        this.RefreshMap();
                    }, new Category[] { category }, mapWidth, mapHeight);

                    // Returning here keeps the refresh below from running a second time, since the
                    // callback already refreshes.
                    return;
                }
            }
            else
            {
                SelectedCategories.Remove(category);
            }

            if (sender.IsPressed)
            {
                RefreshMap();
            }
        }

        /// <summary>
        /// For every category except "OIKISM" the view is reset to index 4 (750,000) and its button
        /// highlighted. "OIKISM" keeps the current scale.
        /// </summary>
        private void FixScale(Category category)
        {
            if (category.SDETableName != "OIKISM")
            {
                currentScaleIndex = 4;
                mapBox.Scale = scales[currentScaleIndex];
                PressScaleButton(Array.IndexOf(scales, mapBox.Scale));
            }
        }

        #endregion

        /// <summary>
        /// Radio buttons with no bound Time are ignored. Every other check sets CurrentTime, but
        /// only a user press redraws the map, so programmatic checks from PopulateTimes or
        /// centering make no request.
        /// </summary>
        private void Time_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton button = sender as RadioButton;
            Atlantas.Time time = button.DataContext as Atlantas.Time;

            if (time == null) return;

            CurrentTime = time;

            if (button.IsPressed)
            {
                RefreshMap();

                //If one of the dataGrids is visible we need to refresh results.
                if (mapSelectedPoint.X != -1 && mapSelectedPoint.Y != -1)
                {
                    // The marked point is identified again for the new time once the extent reply
                    // arrives.
                    resultGridNeedsUpdate = true;
                }
            }
        }

        /// <summary>
        /// Fills the configured URL with the language as {0}, "&amp;" as {1} and the chosen group's
        /// RowID as {2}, and opens it in a new window.
        /// </summary>
        private void DiaxoronSubjectBox_DiaxoronGroupSelected(object sender, ValueEventArgs<Atlantas.Group> e)
        {
            string url = String.Format(App.Instance.Settings.DiaxwronUrl, App.Instance.CurrentLanguage, "&", e.Value.RowID);
            HtmlHost.OpenRelativeURL(url, Target.BLANK); 
        }

        /// <summary>
        /// Sends the disconnect request without waiting for a reply. No completed handler is
        /// attached for it.
        /// </summary>
        public void Disconnect()
        {
            Service.DisconnectAsync();
        }
    }
}
