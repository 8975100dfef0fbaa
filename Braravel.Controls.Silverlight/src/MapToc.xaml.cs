/*
 * A draggable, closable table-of-contents panel that lists TocAdapter layer entries in a list box.
 * Callers change the TocAdapters list in place and then call RefreshData to show the changes. Drag
 * and preset placement go through MoveControlHelper, as in the other map tools.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Braravel.Controls.Silverlight
{
    public partial class MapToc : UserControl, IMapTool
    {
        /// <summary>
        /// This one list instance lives as long as the control; TocAdapters hands it out so callers
        /// can add and remove entries directly.
        /// </summary>
        List<TocAdapter> tocAdapters = new List<TocAdapter>(); 
        MoveControlHelper moveControlHelper;

        private MapBox _MapBox;
        public MapBox MapBox
        {
            get { return _MapBox; }
            set { _MapBox = value; }
        }

        public MapToc()
        {
            // Required to initialize variables
            InitializeComponent();

            moveControlHelper = new MoveControlHelper(this);
        }

        public List<TocAdapter> TocAdapters
        {
            get { return tocAdapters; }
        }

        private void closeRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            this.Visibility = Visibility.Collapsed;
        }

        #region IMapTool Members

        public void SetMapToolPosition(MapToolPosition pos)
        {
            // Uses the MapBox size as the parent area, so MapBox has to be set before this call.
            this.moveControlHelper.UpdatePosition(pos, MapBox.Width, MapBox.Height);
        }

        #endregion

        public void RefreshData()
        {
            // Clearing the source first makes the list box drop and rebuild its items. Assigning
            // the same List instance again would not count as a change, and a plain List raises no
            // change notices of its own.
            tocListBox.ItemsSource = null;
            tocListBox.ItemsSource = tocAdapters;
        }
        
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.moveControlHelper.HandleMouseButtonDown(e);
        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            this.moveControlHelper.HandleMouseButtonMove(e);
        }

        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.moveControlHelper.HandleMouseButtonUp(e);
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
