using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Braravel.Controls.Silverlight.Examples
{
    /// <summary>
    /// A map box under a toolbar that shows its tool panels; the panels act on the map box and
    /// dock in its corners, and an identify click lists the clicked point in the attributes panel.
    /// </summary>
    public partial class MapBoxExample : UserControl
    {
        public MapBoxExample()
        {
            InitializeComponent();

            mapToolbar.MapBox = mapBox;
            mapToolbar.MapToolBox = mapToolBox;
            mapToolbar.MapToc = mapToc;
            mapToolbar.MapSearch = mapSearch;
            mapToolbar.MapInterest = mapInterest;

            mapToolBox.MapBox = mapBox;
            mapToc.MapBox = mapBox;
            mapSearch.MapBox = mapBox;
            mapInterest.MapBox = mapBox;
            mapFeatureAttributes.MapBox = mapBox;

            mapToolBox.SetMapToolPosition(MapToolPosition.UpperRight);
            mapToc.SetMapToolPosition(MapToolPosition.UpperLeft);
            mapSearch.SetMapToolPosition(MapToolPosition.UpperCenter);
            mapInterest.SetMapToolPosition(MapToolPosition.LowerLeft);
            mapFeatureAttributes.SetMapToolPosition(MapToolPosition.LowerRight);

            foreach (var layers in new[] { mapToc.TocAdapters, mapInterest.TocAdapters })
            {
                layers.Add(new TocAdapter("CHURCH", "Churches", null));
                layers.Add(new TocAdapter("TOWER", "Towers", null));
            }
            mapToc.RefreshData();
            mapInterest.RefreshData();
        }

        private void mapBox_Identified(object sender, MouseButtonEventArgs e)
        {
            var point = e.GetPosition(mapBox);
            mapFeatureAttributes.ItemsSource = new[] { new PointOfInterest { Name = "Identified", X = point.X, Y = point.Y } };
            mapFeatureAttributes.Visibility = Visibility.Visible;
        }
    }
}
