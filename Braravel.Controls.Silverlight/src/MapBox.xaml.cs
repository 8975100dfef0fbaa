/*
 * Turns an inner image box (mapImageBox) into a map control with a button toolbox, a single pin
 * marker and events that a host handles to fetch or redraw map images. Toolbox arrows set
 * ToolClick, which raises Moved, while the zoom and info buttons change ClickState, which sets the
 * cursor, the inner box's mode and the button highlight. The inner box's select, pan and click
 * events are forwarded as ZoomedIn or ZoomedOut, Panned and Identified. Setting Source, directly
 * or through MapImage, first asks ImageSourceChanged handlers for screen points, places the pin,
 * and only then passes the image to the inner box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using System.Windows.Media;

namespace Braravel.Controls.Silverlight
{
    public partial class MapBox : UserControl
    {
        public MapBox()
        {
            InitializeComponent();
            // These handlers are hooked after InitializeComponent because mapImageBox comes from
            // the XAML it loads.
            mapImageBox.AreaSelected += new EventHandler<ImageBoxSelectEventArgs>(mapImageBox_AreaSelected);
            mapImageBox.Panning += new EventHandler<ImageBoxPanEventArgs>(mapImageBox_Panning);
            mapImageBox.Panned += new EventHandler<ImageBoxPanEventArgs>(mapImageBox_Panned);
            mapImageBox.MouseLeftButtonClicked += new EventHandler<MouseButtonEventArgs>(mapImageBox_MouseLeftButtonClicked);

            // Set through the property rather than the field so the cursor, inner box mode and
            // button sizes all start out matching Pan.
            ClickState = MapBoxClickState.Pan;
        }

        #region Dependency properties
        public ImageSource MapImage
        {
            get { return (ImageSource)GetValue(MapImageProperty); }
            set { SetValue(MapImageProperty, value); }
        }

        public static readonly DependencyProperty MapImageProperty =
            DependencyProperty.Register("MapImage", typeof(ImageSource), typeof(MapBox), new PropertyMetadata(OnMapImagePropertyChanged));

        private static void OnMapImagePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MapBox mapBox = d as MapBox;
            // The cast result is used without a null check; the property is registered with MapBox
            // as its owner.
            mapBox.OnMapImageChanged((ImageSource)e.OldValue, (ImageSource)e.NewValue);
        }

        protected virtual void OnMapImageChanged(ImageSource oldValue, ImageSource newValue)
        {
            // Routing through Source means a bound or styled MapImage also triggers the
            // ImageSourceChanged round-trip and pin refresh.
            Source = newValue;
        }
        #endregion

        #region Events
        public event EventHandler ScaleChanged;
        public event EventHandler NeedRefresh;
        public event EventHandler<MapToolBoxToolClickEventArgs> Moved;
        public event EventHandler<MapBoxSelectedPointsEventArgs> ImageSourceChanged;
        public event EventHandler<MouseButtonEventArgs> Identified;
        public event EventHandler<ImageBoxPanEventArgs> Panned;
        public event EventHandler<ImageBoxSelectEventArgs> ZoomedIn;
        public event EventHandler<ImageBoxSelectEventArgs> ZoomedOut;
        #endregion

        #region Properties
        /// <summary>
        /// Read only in UserControl_Loaded, so changing it after load neither shows nor hides the
        /// toolbox.
        /// </summary>
        public bool ToolboxVisible { get; set; }
        
        public Thickness ToolboxMargin
        {
            get { return toolBoxCanvas.Margin; }
            set { toolBoxCanvas.Margin = value; }
        }

        /// <summary>
        /// The list instance is never replaced: SelectedPoints returns this same object, and the
        /// Source setter clears and refills it, so a caller holding it sees each refresh.
        /// </summary>
        private readonly List<Point> selectedPoints = new List<Point>();

        public List<Point> SelectedPoints
        {
            get { return selectedPoints; }
        }

        public ImageSource Source
        {
            get { return mapImageBox.Source; }
            set
            {
                // The pin is hidden first and comes back only if a handler supplies a point with
                // nonnegative coordinates.
                pinImage.Visibility = Visibility.Collapsed;
                // With no handler, selectedPoints keeps its old contents although the pin stays
                // hidden.
                if (ImageSourceChanged != null)
	            {
                    // Handlers fill args.ScreenPoints; the old points are cleared only after the
                    // event returns.
                    MapBoxSelectedPointsEventArgs args = new MapBoxSelectedPointsEventArgs();
                    ImageSourceChanged(this, args);

                    selectedPoints.Clear();

                    // Negative coordinates mean no point: (-1, 50) is skipped, while (120, 80) is
                    // stored and marked.
                    foreach (Point point in args.ScreenPoints)
                        if (point.X >= 0 && point.Y >=0)
                        {
                            selectedPoints.Add(point);
                            // There is one pinImage, so each call moves it; with several valid
                            // points the pin ends at the last one.
                            PaintMarker((int)point.X, (int)point.Y);
                        }

                    markerCanvas.InvalidateArrange();
                }
                mapImageBox.Source = value;
            }
        }

        MapBoxClickState clickState;
        public MapBoxClickState ClickState
        {
            get { return clickState; }
            set
            {
                clickState = value;
                // ZoomIn and ZoomOut share Select mode; mapImageBox_AreaSelected tells them apart
                // by clickState.
                switch (clickState)
                {
                    case MapBoxClickState.Identify:
                        Cursor = Cursors.Stylus;
                        mapImageBox.ClickState = ImageBoxClickState.Click;
                        break;
                    case MapBoxClickState.Pan:
                        Cursor = Cursors.Hand;
                        mapImageBox.ClickState = ImageBoxClickState.Pan;
                        break;
                    case MapBoxClickState.ZoomIn:
                        Cursor = Cursors.Arrow;
                        mapImageBox.ClickState = ImageBoxClickState.Select;
                        break;
                    case MapBoxClickState.ZoomOut:
                        Cursor = Cursors.Arrow;
                        mapImageBox.ClickState = ImageBoxClickState.Select;
                        break;
                    default:
                        break;
                }

                // The highlight is redone on every assignment, including one that repeats the
                // current state.
                SetClickStateButtonSize();
            }
        }

        MapBoxToolClick toolClick;
        public MapBoxToolClick ToolClick
        {
            get { return toolClick; }
            set
            {
                toolClick = value;
                // Moved fires on every assignment, even with an unchanged value, so pressing the
                // same arrow twice raises it twice.
                if (Moved != null)
                {
                    MapToolBoxToolClickEventArgs e = new MapToolBoxToolClickEventArgs();
                    e.MapBoxToolClick = toolClick;
                    Moved(this, e);
                }
            }
        }

        double scale;
        public double Scale
        {
            get { return scale; }
            set
            {
                // ScaleChanged fires on every assignment, including an equal value; this control
                // does not otherwise use scale.
                scale = value;
                if (ScaleChanged != null)
                    ScaleChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Methods
        public void ReturnToOriginalPosition()
        {
            mapImageBox.ReturnToOriginalPosition();
        }

        /// <summary>
        /// The control loads nothing itself; it only raises NeedRefresh for its handlers.
        /// </summary>
        public void RefreshMap()
        {
            if (NeedRefresh != null)
                NeedRefresh(this, EventArgs.Empty);
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// All three mode buttons are reset to 17x17, then the active one grows to 18x20. Pan has
        /// no button here, so in Pan all three stay small.
        /// </summary>
        private void SetClickStateButtonSize()
        {
            zoomInButtonImage.Width = 17;
            zoomInButtonImage.Height = 17;

            zoomOutButtonImage.Width = 17;
            zoomOutButtonImage.Height = 17;

            infoButtonImage.Width = 17;
            infoButtonImage.Height = 17;

            switch (clickState)
            {
                case MapBoxClickState.ZoomIn:
                    zoomInButtonImage.Width = 18;
                    zoomInButtonImage.Height = 20;
                    break;
                case MapBoxClickState.ZoomOut:
                    zoomOutButtonImage.Width = 18;
                    zoomOutButtonImage.Height = 20;
                    break;
                case MapBoxClickState.Identify:
                    infoButtonImage.Width = 18;
                    infoButtonImage.Height = 20;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The pin is sized 45x41 and placed by margin with its left edge 23 and top edge 31 units
        /// before the point. Example: (100, 80) gives a margin of 77, 49, 123, 90.
        /// </summary>
        private void PaintMarker(int x, int y)
        {
            pinImage.Visibility = Visibility.Visible;
            pinImage.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble(45));
            pinImage.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(41));
            Thickness locationPoint = new Thickness(x - 23, y - 31, x + 23, y + 10);
            pinImage.SetValue(FrameworkElement.MarginProperty, locationPoint);
        }
        #endregion

        /// <summary>
        /// The clip uses the size at load time; a later resize does not update it.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            RectangleGeometry rect = new RectangleGeometry();
            rect.Rect = new Rect(0, 0, this.ActualWidth, this.ActualHeight);
            markerCanvas.Clip = rect;

            // Toolbox
            toolBoxCanvas.Visibility = Visibility.Collapsed;
            if (ToolboxVisible)
                toolBoxCanvas.Visibility = Visibility.Visible;
        }

        void mapImageBox_MouseLeftButtonClicked(object sender, MouseButtonEventArgs e)
        {
            if (Identified != null)
                Identified(this, e);
        }

        /// <summary>
        /// During a drag the pan offset is added to each stored point for drawing only, so
        /// selectedPoints keeps its values. Example: point (120, 80) with offset (10, -5) draws the
        /// pin at (130, 75).
        /// </summary>
        void mapImageBox_Panning(object sender, ImageBoxPanEventArgs e)
        {
            foreach (Point point in selectedPoints)
            {
                if (point.X >=0 && point.Y >=0 )
                    PaintMarker((int)(point.X + e.Point.X), (int)(point.Y + e.Point.Y));    
            }
        }

        void mapImageBox_Panned(object sender, ImageBoxPanEventArgs e)
        {
            if (Panned != null)
                Panned(this, e);
        }

        /// <summary>
        /// In Pan or Identify mode a selected area raises nothing.
        /// </summary>
        void mapImageBox_AreaSelected(object sender, ImageBoxSelectEventArgs e)
        {
            switch (clickState)
            {
                case MapBoxClickState.ZoomIn:
                    if (ZoomedIn != null)
                        ZoomedIn(this, e);
                    break;
                case MapBoxClickState.ZoomOut:
                    if (ZoomedOut != null)
                        ZoomedOut(this, e);
                    break;
                default:
                    break;
            }
        }

        private void upButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToolClick = MapBoxToolClick.Up;
        }

        private void downButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToolClick = MapBoxToolClick.Down;
        }

        private void leftButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToolClick = MapBoxToolClick.Left;
        }

        private void rightButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToolClick = MapBoxToolClick.Right;
        }

        private void centerButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToolClick = MapBoxToolClick.Center;
        }

        private void zoomInButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ClickState = MapBoxClickState.ZoomIn;
        }

        private void zoomOutButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ClickState = MapBoxClickState.ZoomOut;
        }

        /// <summary>
        /// The info button toggles between Identify and Pan instead of only entering Identify.
        /// </summary>
        private void infoButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ClickState == MapBoxClickState.Identify)
                ClickState = MapBoxClickState.Pan;
            else
                ClickState = MapBoxClickState.Identify;
        }
    }
}
