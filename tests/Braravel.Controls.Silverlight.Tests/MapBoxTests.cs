/*
 * Drives the example page's MapBox through the host with presses, moves, releases and clicks, and
 * checks which events fire in each click state. Handlers are attached inside host.Invoke and
 * record into plain lists, which are asserted after the input. The assembly attribute makes every
 * test in this project run one after another.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Braravel.Controls.Silverlight;
using Braravel.Controls.Silverlight.Examples;
using Silverlight.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Braravel.Controls.Silverlight.Tests
{
    /// <summary>
    /// The map box of the library's example page (600x400 under a 24 px toolbar), used as a
    /// person uses it: presses on its image, clicks on its toolbox.
    /// </summary>
    public class MapBoxTests
    {
        /// <summary>
        /// Shared by the tool panel tests too, so every test in the project starts from the same
        /// page size.
        /// </summary>
        internal static AppHost ShowExample()
        {
            return AppHost.Show(typeof(MapBoxExample), 600, 424);
        }

        /// <summary>
        /// A click in Identify mode raises Identified once, at the clicked point relative to the
        /// map box.
        /// </summary>
        [Fact]
        public void AClickInIdentifyModeRaisesIdentifiedAtThePoint()
        {
            using (var host = ShowExample())
            {
                var mapBox = (MapBox)host.Find("mapBox");
                var points = new List<Point>();
                host.Invoke(() =>
                {
                    mapBox.ClickState = MapBoxClickState.Identify;
                    mapBox.Identified += (s, e) => points.Add(e.GetPosition(mapBox));
                });

                // No coordinates are given, and the expected point (300,200) is the middle of the
                // 600x400 map box, so this click lands at the centre of the image box.
                host.Click("mapImageBox");

                Assert.Equal(new[] { new Point(300, 200) }, points);
            }
        }

        /// <summary>
        /// A pan drag raises Panned once with the move offset, not the end point.
        /// </summary>
        [Fact]
        public void ADragInPanModeRaisesPannedWithTheOffset()
        {
            using (var host = ShowExample())
            {
                var mapBox = (MapBox)host.Find("mapBox");
                var offsets = new List<Point>();
                host.Invoke(() => mapBox.Panned += (s, e) => offsets.Add(e.Point));

                host.Press("mapImageBox", 100, 100);
                host.Move("mapImageBox", 130, 120);
                // Pressing at (100,100) and releasing at (130,120) gives the offset (30,20).
                host.Release("mapImageBox", 130, 120);

                Assert.Equal(new[] { new Point(30, 20) }, offsets);
            }
        }

        /// <summary>
        /// Only the event of the current zoom mode fires. The other list must stay empty.
        /// </summary>
        [Theory]
        [InlineData(MapBoxClickState.ZoomIn)]
        [InlineData(MapBoxClickState.ZoomOut)]
        public void ADragInAZoomModeRaisesItsEventWithTheNormalisedRectangleUnlessWithinTolerance(MapBoxClickState state)
        {
            using (var host = ShowExample())
            {
                var mapBox = (MapBox)host.Find("mapBox");
                var zoomedIn = new List<Rect>();
                var zoomedOut = new List<Rect>();
                host.Invoke(() =>
                {
                    mapBox.ClickState = state;
                    mapBox.ZoomedIn += (s, e) => zoomedIn.Add(e.Rect);
                    mapBox.ZoomedOut += (s, e) => zoomedOut.Add(e.Rect);
                });

                // Dragging from (200,150) to (120,190) gives a rectangle normalised to its
                // top-left corner: x = min(200,120) = 120, y = min(150,190) = 150, width 80,
                // height 40.
                host.Press("mapImageBox", 200, 150);
                host.Move("mapImageBox", 120, 190);
                host.Release("mapImageBox", 120, 190);
                // A press at (100,100) and a release at (103,102) with no move is only 3 by 2.
                // Within tolerance, it raises no event, so each list holds at most the one
                // rectangle.
                host.Press("mapImageBox", 100, 100);
                host.Release("mapImageBox", 103, 102);

                var expected = new[] { new Rect(120, 150, 80, 40) };
                Assert.Equal(state == MapBoxClickState.ZoomIn ? expected : new Rect[0], zoomedIn);
                Assert.Equal(state == MapBoxClickState.ZoomOut ? expected : new Rect[0], zoomedOut);
            }
        }

        /// <summary>
        /// Setting Source raises ImageSourceChanged, and the points its handler adds become the
        /// selected points.
        /// </summary>
        [Fact]
        public void ANewSourceKeepsTheNonNegativePointsItsHandlerGivesAndPinsTheLast()
        {
            using (var host = ShowExample())
            {
                var mapBox = (MapBox)host.Find("mapBox");
                host.Invoke(() =>
                {
                    // Of the four points, (-1,-1) and (30,-5) each have a negative coordinate and
                    // are dropped. (10,20) and (100,50) are kept in order.
                    mapBox.ImageSourceChanged += (s, e) => e.ScreenPoints.AddRange(new[] { new Point(10, 20), new Point(-1, -1), new Point(30, -5), new Point(100, 50) });
                    mapBox.Source = new BitmapImage();
                });

                var pin = (Image)host.Find("pinImage");
                Assert.Equal(new[] { new Point(10, 20), new Point(100, 50) }, host.Invoke(() => mapBox.SelectedPoints.ToArray()));
                // The pin's margin is the one expected for the last kept point (100,50), not for
                // (10,20).
                Assert.Equal(new Thickness(77, 19, 123, 60), host.Invoke(() => pin.Margin));
                Assert.Equal(Visibility.Visible, host.Invoke(() => pin.Visibility));
            }
        }

        /// <summary>
        /// The arrow buttons raise Moved once each, in click order. The info button flips the click
        /// state.
        /// </summary>
        [Fact]
        public void TheToolboxArrowsRaiseMovedAndTheInfoButtonTogglesIdentifyAndPan()
        {
            using (var host = ShowExample())
            {
                var mapBox = (MapBox)host.Find("mapBox");
                var moves = new List<MapBoxToolClick>();
                var states = new List<MapBoxClickState>();
                host.Invoke(() => mapBox.Moved += (s, e) => moves.Add(e.MapBoxToolClick));

                foreach (var arrow in new[] { "up", "down", "left", "right", "center" })
                {
                    host.Click(arrow + "ButtonImage");
                }
                // After zoomIn sets ZoomIn, the first info click gives Identify and the second
                // gives Pan, so info toggles between those two whatever the earlier mode.
                foreach (var button in new[] { "zoomIn", "info", "info" })
                {
                    host.Click(button + "ButtonImage");
                    states.Add(host.Invoke(() => mapBox.ClickState));
                }

                Assert.Equal(new[] { MapBoxToolClick.Up, MapBoxToolClick.Down, MapBoxToolClick.Left, MapBoxToolClick.Right, MapBoxToolClick.Center }, moves);
                Assert.Equal(new[] { MapBoxClickState.ZoomIn, MapBoxClickState.Identify, MapBoxClickState.Pan }, states);
            }
        }
    }
}
