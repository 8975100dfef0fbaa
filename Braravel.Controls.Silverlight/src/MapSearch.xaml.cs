/*
 * A closable, draggable search panel with a location box and a number box; the search button
 * raises SearchButtonClicked with both texts trimmed and then hides the panel. The three mouse
 * handlers forward to a MoveControlHelper built around this control, and SetMapToolPosition hands
 * that helper the MapBox size.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Braravel.Controls.Silverlight
{
    public partial class MapSearch : UserControl , IMapTool
    {
        private MoveControlHelper moveControlHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapSearch"/> class.
        /// </summary>
        public MapSearch()
        {
            // Required to initialize variables
            InitializeComponent();

           moveControlHelper = new MoveControlHelper(this);
        }

        public event EventHandler<MapSearchSearchButtonClickedEventArgs>
            SearchButtonClicked;

        #region Public Properties

        public MapBox MapBox { get; set; }

        #endregion

        private void closeRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Handled stops the press from bubbling to UserControl_MouseLeftButtonDown, so closing
            // never begins a move.
            e.Handled = true;

            Visibility = Visibility.Collapsed;
        }

        public void SetMapToolPosition(MapToolPosition pos)
        {
            // Reads MapBox.Width and MapBox.Height directly, so MapBox must be set before this is
            // called.
            moveControlHelper.UpdatePosition(pos, MapBox.Width, MapBox.Height);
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

        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            if(SearchButtonClicked != null)
            {
                var args = new MapSearchSearchButtonClickedEventArgs();
                // Whitespace-only input arrives as an empty string. The panel hides even when no
                // handler is attached.
                args.SearchString = locationTextBox.Text.Trim();
                args.NumberString = numberTextBox.Text.Trim();
                SearchButtonClicked(this,args);
            }
            this.Visibility = Visibility.Collapsed;

        }


    }
}
