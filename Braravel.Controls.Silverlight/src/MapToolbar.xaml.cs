/*
 * A toolbar whose buttons either refresh the MapBox, show one of the linked panels by setting its
 * Visibility to Visible, or raise StatisticsClicked. The linked controls are plain properties that
 * the host assigns, and a button whose target is null does nothing. Every handler checks IsEnabled
 * first, so setting it to false silences all buttons without changing how they look.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Braravel.Controls.Silverlight
{
    public partial class MapToolbar : UserControl
    {
        /// <summary>
        /// This flag belongs to this class and hides the inherited IsEnabled. It only gates the
        /// handlers below and does not grey out or block the visual parts.
        /// </summary>
        public bool IsEnabled { get; set; }
            
        MapBox _MapBox;
        public MapBox MapBox
        {
            get { return _MapBox; }
            set { _MapBox = value; }
        }

        private MapToc _MapToc;
        public MapToc MapToc
        {
            get { return _MapToc; }
            set { _MapToc = value; }
        }

        private MapToolBox _MapToolBox;
        public MapToolBox MapToolBox
        {
            get { return _MapToolBox; }
            set { _MapToolBox = value; }
        }

        private MapSearch _MapSearch;
        public MapSearch MapSearch
        {
            get { return _MapSearch; }
            set { _MapSearch = value; }
        }

        private MapInterest _MapInterest;
        public MapInterest MapInterest
        {
            get { return _MapInterest; }
            set { _MapInterest = value; }
        }

        public event EventHandler StatisticsClicked;

        public MapToolbar()
        {
            // Required to initialize variables
            InitializeComponent();
            // An auto-property starts as false, which would make every button ignore clicks, so it
            // is switched on here.
            IsEnabled = true;
        }

        private void refreshContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEnabled)
                return;

            // Asks the map to reload; nothing happens while no MapBox is linked.
            if (MapBox != null)
                MapBox.RefreshMap();
        }

        private void toolboxContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEnabled)
            return;

            // Only shows the tool box; hiding it again is left to the panel itself.
            if (MapToolBox != null)
            MapToolBox.Visibility = Visibility.Visible;
        }
        private void contentsContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEnabled)
                return;

            if (MapToc != null)
                MapToc.Visibility = Visibility.Visible;
        }
        private void searchContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEnabled)
                return;

            if (MapSearch != null)
                MapSearch.Visibility = Visibility.Visible;
        }

        private void statsContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEnabled)
                return;

            // With no subscriber, the click has no effect.
            if (this.StatisticsClicked != null)
                this.StatisticsClicked(this, EventArgs.Empty);
        }

        private void pointsOfInterestContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEnabled)
                return;

            if (MapInterest != null)
                MapInterest.Visibility = Visibility.Visible;
        }

        public void SetStatsButtonVisibility(Visibility visibility)
        {
            // Changes only the statistics button. A collapsed button takes no clicks, so
            // StatisticsClicked cannot be raised from it.
            statsContentControl.Visibility = visibility;
        }
    }
}
