/*
 * Checks the example page's toolbar and its floating panels (toolbox, table of contents, search,
 * points of interest, feature attributes) through clicks, typing and selection in the host. Each
 * test first opens a panel with its toolbar content control, then records the panel's or map box's
 * events in lists and asserts on them and on visibility. It reuses MapBoxTests.ShowExample, so the
 * same page and size serve both classes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Braravel.Controls.Silverlight;
using Xunit;

namespace Braravel.Controls.Silverlight.Tests
{
    /// <summary>
    /// The toolbar and the tool panels of the library's example page, joined to its map box.
    /// </summary>
    public class MapToolPanelsTests
    {
        /// <summary>
        /// With the toolbar enabled, the four panel buttons show their panels and refresh and stats
        /// raise one event each. With it disabled, no panel shows and no event fires.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheToolbarShowsThePanelsRefreshesTheMapAndAsksForStatisticsOnlyWhileEnabled(bool enabled)
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var toolbar = (MapToolbar)host.Find("mapToolbar");
                var events = new List<string>();
                host.Invoke(() =>
                {
                    toolbar.IsEnabled = enabled;
                    toolbar.MapBox.NeedRefresh += (s, e) => events.Add("refresh");
                    toolbar.StatisticsClicked += (s, e) => events.Add("statistics");
                });

                foreach (var button in new[] { "toolbox", "contents", "search", "pointsOfInterest", "refresh", "stats" })
                {
                    host.Click(button + "ContentControl");
                }

                // All four panels are counted together, so a single panel left hidden while
                // enabled changes the count from 4.
                var shown = host.Invoke(() => new UIElement[] { toolbar.MapToolBox, toolbar.MapToc, toolbar.MapSearch, toolbar.MapInterest }.Count(p => p.Visibility == Visibility.Visible));
                Assert.Equal(enabled ? 4 : 0, shown);
                Assert.Equal(enabled ? new[] { "refresh", "statistics" } : new string[0], events);
            }
        }

        /// <summary>
        /// Each movement button raises Moved and the toolbox's ButtonClicked. Each mode button sets
        /// the map box's ClickState and raises ClickStateChanged.
        /// </summary>
        [Fact]
        public void TheToolBoxButtonsMoveTheMapOrSetItsClickState()
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var toolBox = (MapToolBox)host.Find("mapToolBox");
                var moves = new List<MapBoxToolClick>();
                var states = new List<MapBoxClickState>();
                var raised = new List<string>();
                host.Invoke(() =>
                {
                    toolBox.MapBox.Moved += (s, e) => moves.Add(e.MapBoxToolClick);
                    toolBox.ButtonClicked += (s, e) => raised.Add("button");
                    toolBox.ClickStateChanged += (s, e) => raised.Add("state");
                });
                // The toolbox is opened first, so its buttons can be found and clicked.
                host.Click("toolboxContentControl");

                foreach (var button in new[] { "up", "center", "down", "left", "right" })
                {
                    host.Click(button + "Button");
                }
                foreach (var button in new[] { "zoomOut", "identify", "zoomIn", "pan" })
                {
                    host.Click(button + "Button");
                    states.Add(host.Invoke(() => toolBox.MapBox.ClickState));
                }

                Assert.Equal(new[] { MapBoxToolClick.Up, MapBoxToolClick.Center, MapBoxToolClick.Down, MapBoxToolClick.Left, MapBoxToolClick.Right }, moves);
                Assert.Equal(new[] { MapBoxClickState.ZoomOut, MapBoxClickState.Identify, MapBoxClickState.ZoomIn, MapBoxClickState.Pan }, states);
                // The five button entries come before the four state entries, in click order, so
                // each kind of button raises only its own event.
                Assert.Equal(new[] { "button", "button", "button", "button", "button", "state", "state", "state", "state" }, raised);
            }
        }

        /// <summary>
        /// The table of contents lists its adapters as rows of a check box and a text block, and a
        /// check box and its adapter follow each other both ways.
        /// </summary>
        [Fact]
        public void TheTocListsItsAdaptersWithCheckBoxesBoundBothWaysAndItsCloseBoxHidesItWithoutADrag()
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var toc = (MapToc)host.Find("mapToc");
                host.Click("contentsContentControl");
                host.Invoke(() =>
                {
                    toc.TocAdapters.Add(new TocAdapter("VILLA", "Villas", null));
                    // RefreshData comes after the Add, so the list shows the new adapter by the
                    // time the rows are looked up by index.
                    toc.RefreshData();
                    // This change is made in code on adapter 0. The check box change below is made
                    // on row 1, so each direction of the binding is tested once.
                    toc.TocAdapters[0].IsChecked = true;
                });
                var rows = Enumerable.Range(0, 3).Select(i => ((StackPanel)host.Find("mapToc/tocListBox[" + i + "]")).Children).ToArray();
                // Child 0 of each row is its check box and child 2 its text. The page already
                // holds two layers, and the added Villas row comes third.
                var texts = host.Invoke(() => rows.Select(r => ((TextBlock)r[2]).Text).ToArray());
                var boxes = rows.Select(r => (CheckBox)r[0]).ToArray();
                host.Invoke(() => boxes[1].IsChecked = true);

                Assert.Equal(new[] { "Churches", "Towers", "Villas" }, texts);
                Assert.Equal(new bool?[] { true, true, false }, host.Invoke(() => boxes.Select(b => b.IsChecked).ToArray()));
                Assert.Equal(new[] { true, true, false }, host.Invoke(() => toc.TocAdapters.Select(a => a.IsChecked).ToArray()));

                // The press starts on the close box and the move goes to (60,40). The panel is
                // hidden, and its margin stays zero, so the close box does not start a drag.
                host.Press("mapToc/closeRectangle", 5, 5);
                host.Move("mapToc", 60, 40);
                host.Release("mapToc", 60, 40);

                Assert.Equal(Visibility.Collapsed, host.Invoke(() => toc.Visibility));
                Assert.Equal(new Thickness(), host.Invoke(() => toc.Margin));
            }
        }

        /// <summary>
        /// Both typed texts carry spaces on each side. The event hands them over trimmed, and the
        /// panel hides after the search.
        /// </summary>
        [Fact]
        public void TheSearchButtonRaisesSearchButtonClickedWithBothTextsTrimmedAndHidesThePanel()
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var search = (MapSearch)host.Find("mapSearch");
                var texts = new List<string>();
                host.Invoke(() => search.SearchButtonClicked += (s, e) => texts.AddRange(new[] { e.SearchString, e.NumberString }));
                host.Click("searchContentControl");

                host.Type("locationTextBox", "  Mystras ");
                host.Type("numberTextBox", " 12 ");
                host.Click("searchButton");

                Assert.Equal(new[] { "Mystras", "12" }, texts);
                Assert.Equal(Visibility.Collapsed, host.Invoke(() => search.Visibility));
            }
        }

        /// <summary>
        /// In the points-of-interest panel, Search stays disabled until a row is selected. Ticking
        /// a row's check box changes only that row's adapter.
        /// </summary>
        [Fact]
        public void InterestSearchNeedsASelectedLayerAndACheckBoxClickWritesToItsOwnLayer()
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var interest = (MapInterest)host.Find("mapInterest");
                var layers = new List<string>();
                host.Invoke(() =>
                {
                    interest.SearchButtonClicked += (s, e) => layers.Add(e.LayerName);
                    interest.TocAdapters.Add(new TocAdapter("VILLA", "Villas", null));
                    interest.RefreshData();
                });
                host.Click("pointsOfInterestContentControl");
                // The added Villas adapter is the third row, after the page's own two layers.
                var added = (StackPanel)host.Find("mapInterest/tocListBox[2]");
                Assert.Equal("Villas", host.Invoke(() => ((TextBlock)added.Children[2]).Text));
                var search = (Button)host.Find("Search");
                var enabledBefore = host.Invoke(() => search.IsEnabled);

                // This ticks row 0 only, so adapters 1 and 2 stay unchecked.
                host.Click("mapInterest/tocListBox[0]/layerCheckBox");
                // Selecting row 1 enables Search. The layer sent with the event, TOWER, comes from
                // this selected row, not from the ticked row 0.
                host.Select("mapInterest/tocListBox", 1);
                var enabledAfter = host.Invoke(() => search.IsEnabled);
                host.Click("Search");

                Assert.Equal(new[] { false, true }, new[] { enabledBefore, enabledAfter });
                Assert.Equal(new[] { true, false, false }, host.Invoke(() => interest.TocAdapters.Select(a => a.IsChecked).ToArray()));
                Assert.Equal(new[] { "TOWER" }, layers);
                Assert.Equal(Visibility.Collapsed, host.Invoke(() => interest.Visibility));
            }
        }

        /// <summary>
        /// OK always hides the attributes panel, but raises OKButtonClicked only when a grid row is
        /// selected.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OKHidesTheAttributesAndRaisesOKButtonClickedOnlyWithARowSelected(bool rowSelected)
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var attributes = (MapFeatureAttributes)host.Find("mapFeatureAttributes");
                var rows = new[] { new PointOfInterest { Name = "Mystras" }, new PointOfInterest { Name = "Monemvasia" } };
                var chosen = new List<object>();
                host.Invoke(() =>
                {
                    attributes.OKButtonClicked += (s, e) => chosen.Add(e.SelectedObject);
                    attributes.ItemsSource = rows;
                    attributes.Visibility = Visibility.Visible;
                });
                if (!rowSelected)
                {
                    // Index -1 clears the selection. Without it the expected result is rows[0], so
                    // after ItemsSource is set the grid has its first row selected.
                    host.Select("attributesDataGrid", -1);
                }

                host.Click("okButton");

                Assert.Equal(rowSelected ? new object[] { rows[0] } : new object[0], chosen);
                Assert.Equal(Visibility.Collapsed, host.Invoke(() => attributes.Visibility));
            }
        }

        /// <summary>
        /// Dragging a shown panel moves its margin by the drag offset, and SetMapToolPosition
        /// places it on the canvas in the named corner.
        /// </summary>
        [Fact]
        public void APanelMovesWithADragAndDocksInTheNamedCornerOfTheMapBox()
        {
            using (var host = MapBoxTests.ShowExample())
            {
                var search = (MapSearch)host.Find("mapSearch");
                host.Click("searchContentControl");

                host.Press("mapSearch", 10, 10);
                host.Move("mapSearch", 60, 40);
                host.Release("mapSearch", 60, 40);
                var margin = host.Invoke(() => search.Margin);
                host.Invoke(() => search.SetMapToolPosition(MapToolPosition.LowerRight));

                // Pressing at (10,10) and moving to (60,40) gives the offset (50,30) as the
                // margin's left and top.
                Assert.Equal(new[] { 50.0, 30.0 }, new[] { margin.Left, margin.Top });
                Assert.Equal(new[] { 380.0, 270.0 }, host.Invoke(() => new[] { Canvas.GetLeft(search), Canvas.GetTop(search) }));
            }
        }
    }
}
