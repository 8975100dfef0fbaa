/*
 * A draggable, closable panel that shows feature attributes in a data grid and reports the chosen
 * row when OK is pressed. Mouse down, move and up on the control are forwarded to a
 * MoveControlHelper made in the constructor, which runs the drag. SetMapToolPosition snaps the
 * panel to a preset spot sized from the MapBox, so MapBox must be assigned before that call or it
 * throws a NullReferenceException.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Braravel.Controls.Silverlight
{
    public partial class MapFeatureAttributes : UserControl, IMapTool
    {
        private MoveControlHelper moveControlHelper;
        public event EventHandler<MapAttributesOKButtonClickedEventArgs> OKButtonClicked;
        private MapBox _MapBox;

        public MapBox MapBox
        {
            get { return _MapBox; }
            set { _MapBox = value; }
        }

        public MapFeatureAttributes()
        {
            // Required to initialize variables
            InitializeComponent();

            moveControlHelper = new MoveControlHelper(this);
        }

        public IEnumerable ItemsSource
        {
            get
            {
                return attributesDataGrid.ItemsSource;
            }
            set
            {
                attributesDataGrid.ItemsSource = value;
                // Asks the grid to lay itself out again so that columns and rows fit the new
                // source.
                attributesDataGrid.InvalidateArrange();
            }
        }

        #region IMapTool Members

        public void SetMapToolPosition(MapToolPosition pos)
        {
            this.moveControlHelper.UpdatePosition(pos, MapBox.Width, MapBox.Height);
        }
        #endregion

        private void closeRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the press handled keeps it from bubbling on to the control's own
            // MouseLeftButtonDown handler, which would otherwise start a drag and capture the
            // mouse on a panel that is being hidden.
            e.Handled = true;
            this.Visibility = Visibility.Collapsed;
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

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // The panel collapses first, so OK always closes it, even when nobody listens or no
            // row is selected.
            Visibility = Visibility.Collapsed;

            // With no subscriber or no selected row, no event is raised.
            if (this.OKButtonClicked == null || this.attributesDataGrid.SelectedItem == null)
                return;

            MapAttributesOKButtonClickedEventArgs args = new MapAttributesOKButtonClickedEventArgs();
            args.SelectedObject = this.attributesDataGrid.SelectedItem;
            this.OKButtonClicked(this, args);
        }
    }
}
