/*
 * Drives a map page that shows server-rendered map images and the data attached to the point a
 * user selects, all through one SOAP client. Start blocks the screen and attaches the completion
 * handlers before the first request. It then runs a chain of calls: load categories, time marks
 * and groups, connect to the current group, build seven scale steps, and fetch the first image.
 * Later, every pan, zoom, scale, time-mark or language action ends in PaintMap. PaintMap either
 * asks the server to project the selected geo-object into screen pixels, or clears the selection
 * before showing the image. Identify results replace the shared currentMetaData and
 * CurrentGeoObjectConnection, and UpdateGrids copies them into the grids, so those fields always
 * hold the latest identify answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.IO;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.Commons.Silverlight.ExtensionMethods;
using System.Windows.Controls.Data;
using ALDATEC.Atlantas.WebClient.Adapters;
using ALDATEC.Atlantas.WebClient;
using Braravel.Commons.Silverlight.Utility;
using Braravel.Commons.Silverlight.Utility.Event;
using Braravel.Commons.Silverlight.Utility.Mouse;
using Braravel.Commons.Silverlight.Utility.Browser;
using Braravel.Controls.Silverlight;
using System.Windows.Threading;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public partial class MainPage : UserControl, IMouseWheelObserver, IAtlasPage
    {
        #region Properties

        /// <summary>
        /// Seven scale values ordered from the largest (index 0) to the smallest (index 6), filled
        /// when the connect call completes; an index here matches scaleNRectangle with N = index +
        /// 1.
        /// </summary>
        public List<double> Scales { get; set; }
        /// <summary>
        /// Created lazily on first access, which also fixes the session: a new Guid is stored in
        /// App.Instance.SessionID and handed to the binding, so every later call through this
        /// property shares that one session.
        /// </summary>
        private WebClient.MapManagerWebService.MapManagerServiceSoapClient Service
        {
            get
            {
                if (this.service == null)
                {
                    // Because the Guid is made here, the first code to touch Service
                    // (SetupAsynchronousEvents in Start) decides the session id for the page's
                    // lifetime.
                    Guid id = Guid.NewGuid();
                    App.Instance.SessionID = id;
                    SessionAwareHttpBinding binding = new SessionAwareHttpBinding(id);
                    binding.MaxBufferSize = int.MaxValue;
                    // Map images of any size the binding allows are accepted.
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    // Each send may wait up to fifteen minutes before the client gives up on the
                    // request.
                    binding.SendTimeout = TimeSpan.FromMinutes(15);
                    this.service = new WebClient.MapManagerWebService.MapManagerServiceSoapClient(binding, new System.ServiceModel.EndpointAddress(App.Instance.Settings.EndpointURL));
                }
                return this.service;
            }
        }
        public object Proxy
        {
            get
            {
                return this.Service;
            }
        }
        /// <summary>
        /// Set to the first received time mark and passed to PopulateTimes, which makes it the
        /// starting CurrentTime.
        /// </summary>
        public Time DefaultTime { get; set; }
        private Time CurrentTime
        {
            get { return this.currentTime; }
            set { this.currentTime = value; }
        }
        private Group CurrentGroup { get; set; }
        /// <summary>
        /// Setting the selection also pushes it into QueriesViewModel, so QueriesViewModel must
        /// already exist; the field initializer below writes the backing field directly and skips
        /// this setter.
        /// </summary>
        private GeoObjectConnection CurrentGeoObjectConnection
        {
            get
            {
                return this._CurrentGeoObjectConnection;
            }
            set
            {
                this._CurrentGeoObjectConnection = value;
                QueriesViewModel.SelectedGeoObject = value;
            }
        }
        private QueriesViewModel QueriesViewModel { get; set; }

        /// <summary>
        /// True from UpdateGrids until the first non-null selection change in the historical grid,
        /// which is then swallowed instead of opening a browser window.
        /// </summary>
        private bool IsHistoricalGridLoading { get; set; }
        private bool IsPhotoGridLoading { get; set; }

        /// <summary>
        /// Reads true while either grid still waits for its first selection change; setting it arms
        /// or clears both flags at once.
        /// </summary>
        private bool IsLoadingIdentifyGrids
        {
            get { return this.IsHistoricalGridLoading || this.IsPhotoGridLoading; }
            set { this.IsHistoricalGridLoading = this.IsPhotoGridLoading = value; }
        }

        /// <summary>
        /// Setting it also shows or hides the UI blocker and the progress indicator, so the three
        /// always agree; assigning the isProcessing field directly changes neither.
        /// </summary>
        public bool IsProcessing
        {
            get { return isProcessing; }
            set
            {
                isProcessing = value;
                UIBlocker.SetVisible(isProcessing);
                this.progressControl.IsActive = isProcessing;
            }
        }
        /// <summary>
        /// A one-second timer created on first use; each tick stops it first, so every Start
        /// produces exactly one delayed scroll.
        /// </summary>
        DispatcherTimer ScrollToBottomTimer
        {
            get
            {
                if (scrollToBottomTimer == null)
                {
                    scrollToBottomTimer = new DispatcherTimer();
                    scrollToBottomTimer.Interval = TimeSpan.FromSeconds(1.0);
                    scrollToBottomTimer.Tick += delegate(object d, EventArgs e)
                    {
                        scrollToBottomTimer.Stop();
                        // Scrolls to the page height minus the data grid canvas height minus 100
                        // pixels, e.g. 2000 - 600 - 100 = 1300.
                        mainScrollViewer.ScrollToVerticalOffset(LayoutRoot.ActualHeight - this.dataGridCanvas.ActualHeight - 100);
                    };
                }
                return scrollToBottomTimer;
            }
        }
        #endregion

        #region Constructor - Initialization - Destructor

        /// <summary>
        /// Replaced by a full copy of Categories when the map objects arrive, and sent as an array
        /// with image and identify requests.
        /// </summary>
        private List<Category> SelectedCategories = new List<Category>();
        /// <summary>
        /// Holds the metadata of the last identify result; its Coordinates and ScreenCoordinates
        /// decide whether PaintMap re-projects a selected point.
        /// </summary>
        private GeoObjectMetaData currentMetaData = new GeoObjectMetaData();
        private GeoObjectConnection _CurrentGeoObjectConnection = new GeoObjectConnection();
        /// <summary>
        /// (-1, -1) marks "no selected point"; the time-mark handler tests for it before asking for
        /// a re-identify.
        /// </summary>
        private System.Windows.Point mapSelectedPoint = new System.Windows.Point(-1, -1);
        /// <summary>
        /// Fixed 700x500 size sent with the connect, identify, projection, category-image and
        /// centering requests, while pan, zoom and scale requests send the map control's actual
        /// size instead.
        /// </summary>
        private int mapWidth = 700;
        private int mapHeight = 500;

        /// <summary>
        /// Pan buttons move the map by a quarter of the visible width or height, and the page
        /// registers for wheel events so OnMouseWheel scrolls it.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            this.shiftX = 0.25;
            this.shiftY = 0.25;
            WheelMouseListener.Instance.AddObserver(this);
        }

        /// <summary>
        /// Entry point after construction; the order matters because handlers must be attached
        /// before the first request is sent, and the view model must exist before any selection is
        /// set.
        /// </summary>
        public void Start()
        {
            //Show loading screen
            this.IsProcessing = true; // Disable the screen

            this.mapBox.ClickState = MapBoxClickState.Identify;

            // Data context to grid
            this.QueriesViewModel = new QueriesViewModel();
            this.QueryGrid.DataContext = this.QueriesViewModel;

            // Setup the proper ui state of the tool buttons
            UpdateToolButtonStatus();

            // Tell the service what to do once it comes back
            SetupAsynchronousEvents();

            // Make the web service call to initialize the map
            InitializeMapService(App.Instance.CurrentLanguage);
        }

        #endregion


        #region IAtlasPage Members

        /// <summary>
        /// The page exposes itself as the element the host shows.
        /// </summary>
        public System.Windows.UIElement Control
        {
            get { return this; }
        }

        #endregion

        #region service actions

        /// <summary>
        /// Only the two calls of the startup chain use these fixed handlers; every other request
        /// passes its own callback to CallService.
        /// </summary>
        private void SetupAsynchronousEvents()
        {
            Service.GetDiaxwronMapObjectsCompleted += new EventHandler<GetDiaxwronMapObjectsCompletedEventArgs>(service_GetDiaxwronMapObjectsCompleted);
            Service.ConnectDiaxoronCompleted += new EventHandler<ConnectDiaxoronCompletedEventArgs>(Service_OnConnectDiaxoronCompleted);
        }

        /// <summary>
        /// Second step of the startup chain: e.Result carries the minimum and maximum scale, from
        /// which seven steps are derived.
        /// </summary>
        private void Service_OnConnectDiaxoronCompleted(object sender, ConnectDiaxoronCompletedEventArgs e)
        {
            this.isProcessing = false;            
            int min = e.Result.First;
            int max = e.Result.Second;

            this.mapBox.Scale = max;

            // The subtraction and division are done in int, so the step is truncated before it is
            // stored in a double. For example, min 1000 and max 8000 give step 1166 and the scales
            // 8000, 6834, 5668, 4502, 3336, 2170 and 1000, with min added exactly at the end.
            double step = (max - min) / 6; // Number of scales = 7
            Scales = new List<double>();
            Scales.Add(max);
            for (int i = 1; i < 6; i++)
            {
                Scales.Add(max - i * step);
            }
            Scales.Add(min);

            // mapBox.Scale was just set to max, which sits at index 0, so the first scale button
            // is highlighted before the first image is requested.
            PressScaleButton(Scales.IndexOf(this.mapBox.Scale));
            GetMapImageFromCategoriesAsync();
        }       

        /// <summary>
        /// Starts the chain; the completion arrives in service_GetDiaxwronMapObjectsCompleted.
        /// </summary>
        private void InitializeMapService(string languageIdentifer)
        {
            IsProcessing = true;
            Service.GetDiaxwronMapObjectsAsync(App.Instance.CurrentGroupID, languageIdentifer);
        }
        #endregion


        /// <summary>
        /// Asks the server to convert the selected object's map coordinates into pixels for a
        /// 700x500 image, and only then shows the stored image, so the marker and the picture
        /// change together.
        /// </summary>
        private void GetXYFromPointAsync()
        {
            this.CallService<GetXYFromPointCompletedEventArgs, int[]>(delegate(int[] selectedPoint)
            {
                this.mapSelectedPoint = new System.Windows.Point(selectedPoint[0], selectedPoint[1]);
                SetMapBoxImageSource(this.imageData);
                if (this.DiaxwronPlayBack.IsPaused)
                    this.DiaxwronPlayBack.Resume();
            }, this.currentMetaData.Coordinates[0], this.currentMetaData.Coordinates[1], this.mapWidth, this.mapHeight);
        }

        private Time currentTime;

        #region Service event callbacks

        /// <summary>
        /// First step of the startup chain. TimeMarks[0] throws if no time marks come back, and
        /// First throws if no returned group has the current group id.
        /// </summary>
        void service_GetDiaxwronMapObjectsCompleted(object sender, GetDiaxwronMapObjectsCompletedEventArgs e)
        {
            this.IsProcessing = false;
            this.Categories = e.Result.Categories;

            this.SelectedCategories = new List<Category>(this.Categories);
            this.TimeMarks = new List<Time>(e.Result.TimeMarks);
            DefaultTime = TimeMarks[0];
            PopulateTimes(DefaultTime);

            // Groups
            this.CurrentGroup = e.Result.Groups.First(group1 => group1.RowID == App.Instance.CurrentGroupID);
            // Every group is listed, and the one matching the current group is flagged Activated
            // so the subject box can mark it.
            foreach (WebClient.MapManagerWebService.Group group in e.Result.Groups)
            {
                if (CurrentGroup.RowID == group.RowID)
                {
                    group.Activated = true;
                }
                DiaxoronSubjectBox.ViewModel.Groups.Add(group);
            }

            // Summaries
            this.CurrentGroup.Summary = e.Result.SubstantiationSummary;
            this.UpdateSubstantiation(this.CurrentGroup.Summary);

            this.historicalSourcesDataGrid.ItemsSource = GetHistoricalSources(this.CurrentGroup.HistoricalSources);

            // Comments
            this.InfoTextBox.ItemsSource = CurrentGroup.Comments.Get(App.Instance.CurrentLanguage).Split(' ');

            // Fill the map
            IsProcessing = true;
            // Next step of the chain: the completion builds the scales and requests the first map
            // image.
            Service.ConnectDiaxoronAsync(this.CurrentGroup.RowID, true, false, this.mapWidth, this.mapHeight);
        }

        /// <summary>
        /// Binds the summary panel and splits the summary comments on spaces; a null summary or
        /// null Comments throws here.
        /// </summary>
        private void UpdateSubstantiation(SubstantiationSummary subSummary)
        {
            this.SubstantiationBox.DataContext = subSummary;
            this.SubstantiationInfoTextBox.ItemsSource = subSummary.Comments.Split(' ');
        }

        /// <summary>
        /// Sends the click point, the selected categories, the language and the current time. The
        /// reply pairs a summary with a (connection, metadata) pair, and both replace the current
        /// selection before the grids and the map are refreshed.
        /// </summary>
        private void GetAttributesFromIdentifyDiaxoronAsync(int x, int y)
        {
            this.CallService<GetAttributesFromIdentifyDiaxoronCompletedEventArgs, PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData>(delegate(PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData result)
            {
                // Clear older selections
                this.mapBox.SelectedPoints.Clear();
                this.CurrentGeoObjectConnection = result.Second.First;
                this.CurrentGeoObjectConnection.Summary = result.First;
                this.currentMetaData = result.Second.Second;
                UpdateGrids();
                PaintMap(this.imageData);
            }, this.SelectedCategories.ToArray(), App.Instance.CurrentLanguage, this.mapWidth, this.mapHeight, x, y, this.CurrentTime);
        }

        /// <summary>
        /// The cast assumes every generated column is a text column; any other column type throws
        /// InvalidCastException.
        /// </summary>
        void DataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            ((DataGridTextColumn)e.Column).FontSize = 12;
        }

        /// <summary>
        /// Upper-cases s and then swaps each accented Greek capital for its unaccented letter at
        /// the same position in the second string. For example, "ά" becomes "Ά", found at index 0,
        /// so "Α" is appended; characters not in the table are kept as upper-cased.
        /// </summary>
        private string GetUpper(string s)
        {
            string greekAccent = "ΆΈΉΊΎΌΏ";
            string greekNoAccent = "ΑΕΗΙΥΟΩ";

            string ret = string.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                int index = -1;
                for (int j = 0; j < greekAccent.Length; j++)
                    if (s.ToUpper()[i] == greekAccent[j])
                    {
                        index = j; break;
                    }

                if (index == -1)
                    ret += s.ToUpper()[i];
                else
                    ret += greekNoAccent[index];
            }
            return ret;
        }

        /// <summary>
        /// Refreshes every result grid from currentMetaData and the current selection, and arms the
        /// loading flags so the first selection each grid raises after the refresh does not open a
        /// browser.
        /// </summary>
        private void UpdateGrids()
        {
            this.IsLoadingIdentifyGrids = true;

            // An empty adapter array is turned into null, so GetAdapters gets null for both
            // missing and empty data.
            if (this.currentMetaData.AttributeAdapters != null && this.currentMetaData.AttributeAdapters.Length < 1)
                this.currentMetaData.AttributeAdapters = null;

            if (this.currentMetaData.LemmaDataAdapters != null && this.currentMetaData.LemmaDataAdapters.Length < 1)
                this.currentMetaData.LemmaDataAdapters = null;

            if (this.currentMetaData.DigiLibDataAdapters != null && this.currentMetaData.DigiLibDataAdapters.Length < 1)
                this.currentMetaData.DigiLibDataAdapters = null;

            // With a persisted selection, the panel shows the object's marker, upper-cased label,
            // own summary and sources; otherwise it falls back to the group's summary, sources and
            // description.
            if (this.CurrentGeoObjectConnection.IsPersisted())
            {
                this.mapBox.SelectedPoints.Add(new System.Windows.Point(this.currentMetaData.Coordinates[0], this.currentMetaData.Coordinates[1]));
                string selected = this.CurrentGeoObjectConnection.Label.Get(App.Instance.CurrentLanguage);
                this.selectedIdentifyText.Text = "'" + GetUpper(selected) + "'";
                UpdateSubstantiation(this.CurrentGeoObjectConnection.Summary);

                this.historicalSourcesDataGrid.ItemsSource = GetHistoricalSources(this.CurrentGeoObjectConnection.HistoricalSources);
            }
            else
            {
                // Substantition has to be renewed after any map event
                UpdateSubstantiation(this.CurrentGroup.Summary);
                this.historicalSourcesDataGrid.ItemsSource = GetHistoricalSources(this.CurrentGroup.HistoricalSources);
                this.selectedIdentifyText.Text = this.CurrentGroup.Description.Get(App.Instance.CurrentLanguage);
            }

            this.metaDataGrid.ItemsSource = UIAttributeAdapter.GetAdapters(this.currentMetaData.AttributeAdapters);
            this.historicalDataGrid.ItemsSource = UILemmaDataAdapter.GetAdapters(this.currentMetaData.LemmaDataAdapters);
            this.photoDataGrid.ItemsSource = UIDigiLibDataAdapter.GetAdapters(this.currentMetaData.DigiLibDataAdapters);


            if (this.metaDataGrid.ItemsSource != null)
            {
                ScrollToBottomTimer.Start();
            }
        }

        /// <summary>
        /// Keeps only sources whose language matches the current one and wraps their localized
        /// descriptions; a null array gives an empty one, so the grid never gets null.
        /// </summary>
        private UiValueAdapter[] GetHistoricalSources(WebClient.MapManagerWebService.HistoricalSource[] sources)
        {
            if (sources == null)
            {
                return new UiValueAdapter[0];
            }
            else
            {
                return sources.Where(source => App.Instance.CurrentLanguage.Equals(source.Language.LanguageIdentifier))
                    .Select(source => new UiValueAdapter(source.Description.Get(App.Instance.CurrentLanguage)))
                    .ToArray();
            }
        }

        /// <summary>
        /// Sets the starting time and hands every time mark, in received order, to the playback
        /// control.
        /// </summary>
        private void PopulateTimes(Time defaultTime)
        {
            CurrentTime = defaultTime;

            foreach (Time t in TimeMarks)
            {
                this.DiaxwronPlayBack.ViewModel.TimeMarks.Add(t);
            }
        }
        
        /// <summary>
        /// Requests an image for the current time, categories, scale and language. When
        /// resultGridNeedsUpdate was raised by a language or time change, it repeats the identify
        /// at the last selected point once the image arrives, and clears the flag first so it runs
        /// only once.
        /// </summary>
        private void GetMapImageFromCategoriesAsync()
        {
            this.CallService<GetMapImageFromCategoriesCompletedEventArgs, byte[]>(false, delegate(byte[] image)
            {

                PaintMap(image);
                if (this.resultGridNeedsUpdate)
                {
                    this.resultGridNeedsUpdate = false;
                    // With no selection the point is (-1, -1), so the identify request is sent
                    // with those coordinates.
                    this.GetAttributesFromIdentifyDiaxoronAsync((int)this.mapSelectedPoint.X, (int)this.mapSelectedPoint.Y);
                }
            }, this.Categories, this.CurrentTime, this.SelectedCategories.ToArray(), App.Instance.CurrentLanguage, this.mapBox.Scale, this.mapWidth, this.mapHeight);
        }

        /// <summary>
        /// The box is returned to its original position before the new image is set, so a panned
        /// offset is not kept over a freshly rendered image.
        /// </summary>
        private void SetMapBoxImageSource(byte[] image)
        {
            this.mapBox.ReturnToOriginalPosition();
            this.mapBox.Source = GetImageSourceFromData(image);
            this.mapBox.InvalidateArrange();
        }

        /// <summary>
        /// Decodes encoded image bytes through a MemoryStream into a BitmapImage; bytes that cannot
        /// be decoded make SetSource throw.
        /// </summary>
        public static ImageSource GetImageSourceFromData(byte[] data)
        {
            BitmapImage imageSource = new BitmapImage();
            Stream ms = new MemoryStream(data);
            imageSource.SetSource(ms);
            return imageSource;
        }

        /// <summary>
        /// Stores the image as the one to show later, because the projection branch displays it
        /// only after its own round trip.
        /// </summary>
        private void PaintMap(byte[] image)
        {            
            this.imageData = image;

            // Positive screen coordinates mean an object is selected, so its pixel position is
            // fetched again for the new image; otherwise the selection is cleared and the image is
            // shown at once.
            if (this.currentMetaData.ScreenCoordinates != null && (this.currentMetaData.ScreenCoordinates[0] > 0 && this.currentMetaData.ScreenCoordinates[1] > 0))
            {
                GetXYFromPointAsync();
            }
            else
            {
                if (this.DiaxwronPlayBack.IsPaused)
                    this.DiaxwronPlayBack.Resume();

                // Substantition has to be renewed after any map event
                UpdateSubstantiation(this.CurrentGroup.Summary);

                this.mapSelectedPoint = new System.Windows.Point(-1, -1);
                SetMapBoxImageSource(this.imageData);
            }
            // While playback remains paused (as it does while the projection request is still
            // running), the panel is reset to the group summary.
            if (this.DiaxwronPlayBack.IsPaused)
                UpdateSubstantiation(this.CurrentGroup.Summary);
        }

        /// <summary>
        /// A pan hands the drag offset in pixels to the server and repaints with the shifted image.
        /// </summary>
        private void mapBox_Panned(object sender, ImageBoxPanEventArgs e)
        {
            GetMapImageShiftAsync((int)e.Point.X, (int)e.Point.Y);
        }

        private void mapBox_Identified(object sender, MouseButtonEventArgs e)
        {
            // Identifies at the click position measured relative to the map box.
            GetAttributesFromIdentifyDiaxoronAsync((int)e.GetPosition(this.mapBox).X, (int)e.GetPosition(this.mapBox).Y);
        }

        private void mapBox_ZoomedIn(object sender, ImageBoxSelectEventArgs e)
        {
            GetMapImageClosestScaleZoomAsync<GetMapImageClosestScaleZoomInCompletedEventArgs>(e.Rect);
        }

        private void mapBox_ZoomedOut(object sender, ImageBoxSelectEventArgs e)
        {
            GetMapImageClosestScaleZoomAsync<GetMapImageClosestScaleZoomOutCompletedEventArgs>(e.Rect);
        }

        /// <summary>
        /// T picks which zoom completion event the call uses. The request sends all scales, the
        /// rectangle as left, right, top and bottom edges, and the control size; the reply gives
        /// the chosen scale index and its image.
        /// </summary>
        private void GetMapImageClosestScaleZoomAsync<T>(Rect rect) where T: System.ComponentModel.AsyncCompletedEventArgs
        {
            this.CallService<T, PairOfInt32ArrayOfByte>(delegate(PairOfInt32ArrayOfByte result)
            {

                UpdateMapState(result.First, result.Second);
            }, Scales.ToArray(), (int)rect.X, (int)(rect.X + rect.Width), (int)rect.Y, (int)(rect.Y + rect.Height), (int)this.mapContentControl.ActualWidth, (int)this.mapContentControl.ActualHeight);
        }

        /// <summary>
        /// Keeps currentScaleIndex, the highlighted button and mapBox.Scale in step with the image
        /// the server chose.
        /// </summary>
        private void UpdateMapState(int scaleIndex, byte[] image)
        {
            currentScaleIndex = scaleIndex;
            PressScaleButton(currentScaleIndex);
            PaintMap(image);
        }


        /// <summary>
        /// Every new image source gets exactly one screen point, the current selection, which is
        /// (-1, -1) when nothing is selected.
        /// </summary>
        private void mapBox_ImageSourceChanged(object sender, MapBoxSelectedPointsEventArgs e)
        {
            e.ScreenPoints.Clear();
            e.ScreenPoints.Add(this.mapSelectedPoint);
        }

        #endregion

        #region Handlers

        private void upButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Moves by a quarter of the visible height, e.g. a 400-pixel-high map gives a shift of
            // -100 upward; the down button sends +100.
            GetMapImageShiftAsync(0, -(int)(this.mapContentControl.ActualHeight * shiftY));
        }

        private void downButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageShiftAsync(0, (int)(this.mapContentControl.ActualHeight * shiftY));
        }

        private void leftButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The left button sends a positive X offset and the right button a negative one, each
            // a quarter of the visible width.
            GetMapImageShiftAsync((int)(this.mapContentControl.ActualWidth * shiftX), 0);
        }

        private void rightButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageShiftAsync(-(int)(this.mapContentControl.ActualWidth * shiftX), 0);
        }

        private void GetMapImageShiftAsync(int shiftInXAxis, int shiftInYAxis)
        {
            this.CallService<GetMapImageShiftCompletedEventArgs, byte[]>(delegate(byte[] image)
            {
                PaintMap(image);
            }, shiftInXAxis, shiftInYAxis, (int)this.mapContentControl.ActualWidth, (int)this.mapContentControl.ActualHeight);
        }

        private void centerButtonCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageCenterGeoObjectConnectionAsync();
        }

        /// <summary>
        /// Does nothing unless the selected connection is persisted; otherwise it asks for an image
        /// centred on that object at the current scale and time.
        /// </summary>
        private void GetMapImageCenterGeoObjectConnectionAsync()
        {
            if (this.CurrentGeoObjectConnection.IsPersisted())
            {
                this.CallService<GetMapImageCenterGeoObjectConnectionCompletedEventArgs, byte[]>(delegate(byte[] image)
                {
                    PaintMap(image);
                }, this.CurrentGeoObjectConnection, this.CurrentTime, Categories, App.Instance.CurrentLanguage, this.mapBox.Scale, this.mapWidth, this.mapHeight);
            }
        }
        #endregion

        #region Tools Handlers
        /// <summary>
        /// Paints all four tool rectangles white and then highlights only the one matching the map
        /// box's click state.
        /// </summary>
        private void UpdateToolButtonStatus()
        {
            SolidColorBrush noColor = new SolidColorBrush(Colors.White);
            SolidColorBrush highlight = new SolidColorBrush(Color.FromArgb(0xff, 0xeb, 0xe0, 0x81));
            this.panRect.Fill = noColor;
            this.identifyRect.Fill = noColor;
            this.zoomInRect.Fill = noColor;
            this.zoomOutRect.Fill = noColor;

            switch (this.mapBox.ClickState)
            {
                case MapBoxClickState.Identify:
                    this.identifyRect.Fill = highlight;
                    break;
                case MapBoxClickState.Pan:
                    this.panRect.Fill = highlight;
                    break;
                case MapBoxClickState.ZoomIn:
                    this.zoomInRect.Fill = highlight;
                    break;
                case MapBoxClickState.ZoomOut:
                    this.zoomOutRect.Fill = highlight;
                    break;
            }
        }

        private void zoomInImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.mapBox.ClickState = MapBoxClickState.ZoomIn;    
            UpdateToolButtonStatus();
        }

        private void zoomOutImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.mapBox.ClickState = MapBoxClickState.ZoomOut;
            UpdateToolButtonStatus();
        }

        private void panImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.mapBox.ClickState = MapBoxClickState.Pan;
            UpdateToolButtonStatus();
        }

        private void identifyImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.mapBox.ClickState = MapBoxClickState.Identify;
            UpdateToolButtonStatus();
        }
        #endregion

        #region Scale Handlers

        /// <summary>
        /// Highlights the button for scaleIndex and sets the map box scale. scaleIndex must lie
        /// between 0 and 6, because Scales[scaleIndex] throws for any other value, including -1
        /// from a failed IndexOf.
        /// </summary>
        private void PressScaleButton(int scaleIndex)
        {
            SolidColorBrush white = new SolidColorBrush(Color.FromArgb(0xff, 0xff, 0xff, 0xff));
            SolidColorBrush grey = new SolidColorBrush(Color.FromArgb(0xff, 0x77, 0x77, 0x77));
            this.scale1Rectangle.Fill = white;
            this.scale2Rectangle.Fill = white;
            this.scale3Rectangle.Fill = white;
            this.scale4Rectangle.Fill = white;
            this.scale5Rectangle.Fill = white;
            this.scale6Rectangle.Fill = white;
            this.scale7Rectangle.Fill = white;

            switch (scaleIndex)
            {
                case 0: this.scale1Rectangle.Fill = grey;
                    break;
                case 1: this.scale2Rectangle.Fill = grey;
                    break;
                case 2: this.scale3Rectangle.Fill = grey;
                    break;
                case 3: this.scale4Rectangle.Fill = grey;
                    break;
                case 4: this.scale5Rectangle.Fill = grey;
                    break;
                case 5: this.scale6Rectangle.Fill = grey;
                    break;
                case 6: this.scale7Rectangle.Fill = grey;
                    break;                
            }
            this.mapBox.Scale = Scales[scaleIndex];
        }

        /// <summary>
        /// Indexes outside 0..6 are ignored, so the plus and minus buttons stop at the ends. The
        /// state changes only when the image arrives, so currentScaleIndex still holds the old
        /// index until then.
        /// </summary>
        private void GetMapImageScaleAsync(int newScaleIndex)
        {
            if (newScaleIndex > 6 || newScaleIndex < 0)
                return;

            this.CallService<GetMapImageScaleCompletedEventArgs, byte[]>(delegate(byte[] image)
            {
                UpdateMapState(newScaleIndex, image);
            }, Scales[newScaleIndex], (int)this.mapContentControl.ActualWidth, (int)this.mapContentControl.ActualHeight);
        }

        private void scalePlusCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Plus moves toward index 6, the smallest scale value, and minus toward index 0, the
            // largest.
            GetMapImageScaleAsync(currentScaleIndex + 1);
        }

        private void scaleMinusButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(currentScaleIndex - 1);
        }

        private void scale7Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(6);
        }

        private void scale6Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(5);
        }

        private void scale5Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(4);
        }

        private void scale4Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(3);
        }

        private void scale3Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(2);
        }

        private void scale2Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(1);
        }

        private void scale1Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            GetMapImageScaleAsync(0);
        }


        #endregion


        #region Click Actions Handlers


        /// <summary>
        /// Switches the localization to the one keyed by the text block's Tag, then fetches a new
        /// image. The raised flag makes that image's callback repeat the identify so the grids are
        /// refetched in the new language.
        /// </summary>
        private void languageTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
                App.Instance.Localization = App.Instance.Localizations[this.languageTextBlock.Tag as string];
                GetMapImageFromCategoriesAsync();
                this.resultGridNeedsUpdate = true;
        }

        public void OnMouseWheel(MouseWheelArgs args)
        {
            // Scrolls by the wheel delta times one percent of the page height. For example, delta
            // 120 on a 2000-pixel page moves 120 × 20 = 2400 pixels, upward for a positive delta.
            this.mainScrollViewer.ScrollToVerticalOffset(this.mainScrollViewer.VerticalOffset - args.Delta * (0.01 * this.LayoutRoot.ActualHeight));
        }

        private void projectTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HtmlHost.OpenRelativeURL(App.Instance.Localization.TheProjectURL, Target.BLANK);
        }

        private void helpTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HtmlHost.OpenRelativeURL(App.Instance.Localization.HelpURL, Target.BLANK);
        }

        private void ontologyTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenOntology();
        }

        /// <summary>
        /// The configured format receives the language as {0}, '&amp;' as {1} and the page type as
        /// {2}.
        /// </summary>
        private void OpenStaticPage(string type)
        {
            string url = string.Format(App.Instance.Settings.StaticPagesUrl, App.Instance.CurrentLanguage, '&', type);
            HtmlHost.OpenRelativeURL(url, Target.BLANK);
        }

        private void OpenOntology()
        {
            string url = string.Format(App.Instance.Settings.OntologyUrl, App.Instance.CurrentLanguage);
            HtmlHost.OpenRelativeURL(url, Target.BLANK);
        }

        /// <summary>
        /// Clearing the selection keeps this grid read-only in effect; no row stays highlighted.
        /// </summary>
        private void metaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.metaDataGrid.SelectedItem = null;
        }

        private void historicalSourcesDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.historicalSourcesDataGrid.SelectedItem = null;
        }

        /// <summary>
        /// Outside the loading phase, a clicked lemma opens its page in a new window. The language
        /// id is the English one only when the current language is exactly "en-US", and the Greek
        /// one otherwise.
        /// </summary>
        private void historicalDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.historicalDataGrid.SelectedItem != null)
            {
                if (this.IsHistoricalGridLoading)
                {
                    this.IsHistoricalGridLoading = false;
                }
                else
                {
                    LemmaDataAdapter lemma = ((UILemmaDataAdapter)this.historicalDataGrid.SelectedItem).GetSource();
                    string langId = ("en-US".Equals(App.Instance.CurrentLanguage)) ? App.Instance.Settings.MDEPEnglishID : App.Instance.Settings.MDEPGreekID;
                    string mdep = string.Format(App.Instance.Settings.MDEPUrl, lemma.RowId, '&', langId);
                    BrowserHelper.OpenBrowser(mdep, Target.BLANK);
                }
                // The selection is cleared in both branches, so clicking the same row again raises
                // a new selection change.
                this.historicalDataGrid.SelectedItem = null;
            }
        }

        /// <summary>
        /// Works like the historical grid: the first selection after loading is swallowed, and
        /// later ones open the plate's viewer page by its DigiLib id.
        /// </summary>
        private void photoDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.photoDataGrid.SelectedItem != null)
            {
                if (this.IsPhotoGridLoading)
                {
                    this.IsPhotoGridLoading = false;
                }
                else
                {
                    DigiLibDataAdapter plateValue = ((UIDigiLibDataAdapter)this.photoDataGrid.SelectedItem).GetSource();
                    string uri = string.Format(App.Instance.Settings.DigilibUrl, plateValue.DigiLibID);
                    BrowserHelper.OpenBrowser(uri, Target.BLANK);
                }
                this.photoDataGrid.SelectedItem = null;
            }
        }

        #endregion


        /// <summary>
        /// Choosing another group reloads the whole page for that group; choosing the current group
        /// is ignored.
        /// </summary>
        private void DiaxoronSubjectBox_DiaxoronGroupSelected(object sender, ValueEventArgs<WebClient.MapManagerWebService.Group> e)
        {
            if (e.Value.RowID != this.CurrentGroup.RowID)
            {
                RestartPage(e.Value.RowID);
            }
        }

        private void RestartPage(int groupID) { this.RestartPage(App.Instance.CurrentLanguage, groupID); }

        /// <summary>
        /// Builds the page URL from the language, '&amp;' and the group id, resolves it against the
        /// application's host source, and navigates there.
        /// </summary>
        private void RestartPage(string lang, int groupID)
        {
            string url = string.Format(App.Instance.Settings.DiaxwronUrl, lang, '&', groupID);

            App.Instance.Navigate(new Uri(Application.Current.Host.Source, url).ToString());
        }

        private void DiaxwronPlayBack_PlayBackStatusChanged(object sender, ValueEventArgs<DiaxwronPlayBackControl.PlayBackStatus> e)
        {

        }

        /// <summary>
        /// A time mark with the same RowID as the current time is ignored. Otherwise playback is
        /// paused unless it is stopped, and the image is refetched for the new time. A re-identify
        /// is queued only when a point is selected.
        /// </summary>
        private void DiaxwronPlayBack_DiaxoronTimeMarkSelected(object sender, ValueEventArgs<Time> e)
        {
            if (e.Value.RowID != this.CurrentTime.RowID)
            {
                if (!this.DiaxwronPlayBack.IsStopped)
                    this.DiaxwronPlayBack.Pause();
                this.CurrentTime = e.Value;
                this.GetMapImageFromCategoriesAsync();
                if (this.mapSelectedPoint.X != -1 && this.mapSelectedPoint.Y != -1)
                {
                    this.resultGridNeedsUpdate = true;
                }
            }
        }

        private void GoToAtlanta_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string url = string.Format(App.Instance.Settings.AtlantasUrl, App.Instance.CurrentLanguage);
            HtmlHost.OpenRelativeURL(url, Target.BLANK);
        }

        private List<Time> TimeMarks;

        /// <summary>
        /// A time mark the playback control asks an image for is handled exactly like one the user
        /// selects.
        /// </summary>
        private void DiaxwronPlayBack_TimeMarkImageRequested(object sender, ValueEventArgs<Time> e)
        {
            DiaxwronPlayBack_DiaxoronTimeMarkSelected(sender, e);
        }

        private Category[] Categories;

        /// <summary>
        /// Marks the click as handled so it goes no further while the blocker is in front.
        /// </summary>
        private void MouseDisabler_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        private WebClient.MapManagerWebService.MapManagerServiceSoapClient service;
        private WebClient.MapManagerWebService.GeoObjectConnectionWithPolygon[] searchResults;
        private string currentSearchText;
        private bool isProcessing;
        private int currentScaleIndex;

        private void queryTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            QueryNeighbors();
        }

        /// <summary>
        /// Sends the current selection and language, and hands the neighbours returned to the query
        /// view model.
        /// </summary>
        private void QueryNeighbors()
        {
            this.CallService<SearchNeighborsCompletedEventArgs, GeoObjectConnectionNeighbor[]>(delegate(GeoObjectConnectionNeighbor[] neighbors)
            {
                this.QueriesViewModel.Neighbors = neighbors;
            }, CurrentGeoObjectConnection, App.Instance.CurrentLanguage);
        }

        #region Members

        /// <summary>
        /// Raised by language and time-mark changes, and read and cleared by the next
        /// category-image callback.
        /// </summary>
        private bool resultGridNeedsUpdate;
        /// <summary>
        /// The last received map image, kept so identify results and projection callbacks can
        /// repaint without fetching it again.
        /// </summary>
        private byte[] imageData;
        /// <summary>
        /// The fraction of the visible width (shiftX) or height (shiftY) moved by one pan button;
        /// both are set to 0.25 in the constructor.
        /// </summary>
        private double shiftX;
        private double shiftY;

        DispatcherTimer scrollToBottomTimer;

        #endregion
    }
}
