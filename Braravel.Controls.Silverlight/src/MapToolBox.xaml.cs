/*
 * A closable, draggable button panel that drives a MapBox in two ways. The direction and center
 * buttons set MapBoxToolClick, push it to MapBox.ToolClick and then raise ButtonClicked. The zoom,
 * identify and pan buttons set MapBoxClickState, push it to MapBox.ClickState and then raise
 * ClickStateChanged. Because the properties are set before the events fire, subscribers can read
 * the new value on this control or on MapBox. The three mouse handlers feed a MoveControlHelper,
 * and SetMapToolPosition places the panel using the MapBox size.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Braravel.Controls.Silverlight
{
    public partial class MapToolBox : UserControl, IMapTool
    {
        private MoveControlHelper moveControlHelper;

        #region Public Properties

        /// <summary>
        /// Holds the last direction picked. It can also be set from outside, but it reaches MapBox
        /// only when a button calls TriggerClick.
        /// </summary>
        public MapBoxToolClick MapBoxToolClick { get; set; }
        public MapBoxClickState MapBoxClickState { get; set; }
        public MapBox MapBox { get; set; }

        #endregion

        public event EventHandler ButtonClicked;
        public event EventHandler ClickStateChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapToolBox"/> class.
        /// </summary>
        public MapToolBox()
        {
            // Required to initialize variables
            InitializeComponent();
            moveControlHelper = new MoveControlHelper(this);
        }
       
        private void closeRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Handled keeps the press from reaching UserControl_MouseLeftButtonDown, so closing
            // does not start a move.
            e.Handled = true;

            Visibility = Visibility.Collapsed;
        }

        public void SetMapToolPosition(MapToolPosition pos)
        {
            // Unlike TriggerClick and TriggerState, this reads MapBox without a null check, so
            // MapBox must be set first.
            moveControlHelper.UpdatePosition(pos,MapBox.Width, MapBox.Height);
        }

        private void TriggerClick()
        {
            // A missing MapBox is allowed: the event still fires, carrying nothing beyond the
            // sender and EventArgs.Empty.
            if (MapBox != null)
                MapBox.ToolClick = MapBoxToolClick;

            var handler = ButtonClicked;
            if (handler != null) handler(this, EventArgs.Empty);

        }

        private void TriggerState()
        {
            // Same pattern as TriggerClick: MapBox is updated first, so ClickStateChanged handlers
            // see the new state there.
            if (MapBox != null)
                MapBox.ClickState = MapBoxClickState;

            var handler = ClickStateChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private void upButton_Click(object sender, RoutedEventArgs e)
        {
            // Inside this class MapBoxToolClick.Up names the enum member even though a property
            // has the same name, because C# resolves such a name to either the type or the
            // property as needed.
            MapBoxToolClick = MapBoxToolClick.Up;
            TriggerClick();
        }

        private void centerButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxToolClick = MapBoxToolClick.Center;
            TriggerClick();
        }

        private void downButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxToolClick = MapBoxToolClick.Down;
            TriggerClick();
        }

        private void leftButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxToolClick = MapBoxToolClick.Left;
            TriggerClick();
        }

        private void rightButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxToolClick = MapBoxToolClick.Right;
            TriggerClick();
        }

        private void zoomInButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxClickState = MapBoxClickState.ZoomIn;
            TriggerState();
        }

        private void zoomOutButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxClickState = MapBoxClickState.ZoomOut;
            TriggerState();
        }

        private void identifyButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxClickState = MapBoxClickState.Identify;
            TriggerState();
        }

        private void panButton_Click(object sender, RoutedEventArgs e)
        {
            MapBoxClickState = MapBoxClickState.Pan;
            TriggerState();
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moveControlHelper.HandleMouseButtonDown(e);
        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            moveControlHelper.HandleMouseButtonMove(e);
        }

        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moveControlHelper.HandleMouseButtonUp(e);
        }

    }
}
