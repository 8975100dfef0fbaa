/*
 * A closable, draggable panel that lists TocAdapter items with checkboxes and lets the user pick
 * one to search. Its three mouse handlers forward left-button down, move and up to a
 * MoveControlHelper built around this control, and SetMapToolPosition hands that helper the MapBox
 * size. A checkbox click writes straight into the adapter bound to that row. The search button
 * raises SearchButtonClicked with the selected item's LayerName and then hides the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Braravel.Controls.Silverlight
{
    public partial class MapInterest : UserControl , IMapTool
    {
        private MoveControlHelper moveControlHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapInterest"/> class.
        /// </summary>
        public MapInterest()
        {
            // Required to initialize variables
            InitializeComponent();

            moveControlHelper = new MoveControlHelper(this);

        }

        public event EventHandler<MapInterestSearchButtonClickedEventArgs>
            SearchButtonClicked;

        #region Public Properties

        public MapBox MapBox { get; set; }

        #endregion

        /// <summary>
        /// TocAdapters returns this same list, so callers add to it directly; the ListBox shows
        /// those changes only after RefreshData.
        /// </summary>
        private List<TocAdapter> tocAdapters = new List<TocAdapter>();

        public List<TocAdapter> TocAdapters
        {
            get { return tocAdapters; }
        }


        private void closeRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops it from bubbling to UserControl_MouseLeftButtonDown,
            // so clicking close does not also start a move.
            e.Handled = true;

            Visibility = Visibility.Collapsed;
        }

        public void SetMapToolPosition(MapToolPosition pos)
        {
            // Reads MapBox.Width and MapBox.Height directly, so MapBox must be assigned first.
            moveControlHelper.UpdatePosition(pos, MapBox.Width, MapBox.Height);
        }

        public void RefreshData()
        {
            // Clearing first forces the ListBox to rebind, because assigning the same list
            // instance again would not count as a change.
            tocListBox.ItemsSource = null;
            tocListBox.ItemsSource = tocAdapters;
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

        /// <summary>
        /// Writes the check state to the item whose checkbox was clicked, whichever item is selected.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var checkBox = (CheckBox) sender;

            if (checkBox.DataContext == null)
                return;

            var tocAdapter = (TocAdapter) checkBox.DataContext;

            tocAdapter.IsChecked = (bool) checkBox.IsChecked;
        }

        private void Search_Click(object sender, RoutedEventArgs e)
        {
            if (SearchButtonClicked != null) {
                var args = new MapInterestSearchButtonClickedEventArgs();
                // The cast relies on an item being selected, which tocListBox_SelectionChanged
                // ensures by enabling Search only when SelectedIndex is not -1. The panel hides
                // whether or not anyone has subscribed.
                args.LayerName = ((TocAdapter)tocListBox.SelectedItem).LayerName;

                SearchButtonClicked(this,args);
            }


            this.Visibility = Visibility.Collapsed;
        }

        private void tocListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Search.IsEnabled = !(tocListBox.SelectedIndex == -1);
        }

    }
}
