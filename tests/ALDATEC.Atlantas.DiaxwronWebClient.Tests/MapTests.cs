/*
 * Tests the group client's map with the same harness, started on group 201 at its first map,
 * 1:1,500,000. Page content is read as the text blocks under named elements through
 * DiaxwronPage.Texts. The pin is read as the map box's single selected point, so its movement in
 * pixels measures each pan and zoom.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ALDATEC.Atlantas.Tests;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.Controls.Silverlight;
using Xunit;

namespace ALDATEC.Atlantas.DiaxwronWebClient.Tests
{
    /// <summary>
    /// The map of group 201: identify, its grids and links, moving and scaling, the neighbours query.
    /// </summary>
    public class MapTests
    {
        [Fact]
        public void IdentifyShowsTheNearestPlaceItsGridsSubstantiationAndSourcesAndPinsIt()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                // Athens (350, 257) is nearer to the click than the Parthenon (349, 260).
                AtlasSite.ClickMap(host, 350, 255);

                // The click is 2 pixels from Athens and about 5.1 from the Parthenon (1 across, 5
                // down), so Athens wins; the metadata cells come as name then value, row by row.
                Assert.Equal(new[] { "'ATHENS'", "Name", "Athens", "Category", "Settlements", "Period", "Classical Period", "Region", "Attica", "Population", "about 100,000" },
                    DiaxwronPage.Texts(host, "selectedIdentifyText").Concat(DiaxwronPage.Texts(host, "metaDataGrid")));
                Assert.Equal(new[] { "Athens (Classical Period)" }, DiaxwronPage.Texts(host, "historicalDataGrid"));
                Assert.Equal(new[] { "Attica Digital Library" }, DiaxwronPage.Texts(host, "photoDataGrid"));
                // Each word of the closing note is its own text block, so the note appears here
                // split into words.
                Assert.Equal(new[] { "Substantiation", "Name:", "Sizling (95%)", "Position:", "Hot (90%)", "Chronicity:", "Hot (85%)", "Position", "and", "name", "are", "certain" },
                    DiaxwronPage.Texts(host, "SubstantiationBox"));
                Assert.Equal(new[] { "Thucydides, Histories" }, DiaxwronPage.Texts(host, "historicalSourcesDataGrid"));
                // The pin goes on the place's own pixel, not on the clicked one two rows above it.
                Assert.Equal(new Point(350, 257), DiaxwronPage.Pin(host));
                Assert.Equal(Visibility.Visible, host.Invoke(() => host.Find("QueryGrid").Visibility));
            }
        }

        [Fact]
        public void ALemmaOrPhotoPickedInTheGridsOpensItsPageButNotTheAutomaticFirstSelection()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                AtlasSite.ClickMap(host, 350, 255);
                // Filling the grids selects their first rows without navigating; only the explicit
                // selections below open pages in a new window, with language code 2 for en-US.
                Assert.Empty(host.Navigations);

                host.Select("historicalDataGrid", 0);
                host.Select("photoDataGrid", 0);

                Assert.Equal(new[] { "http://mdep.example/lemma.aspx?id=3101&lang=2 _blank", "http://digilib.example/item.aspx?id=7101 _blank" }, host.Navigations);
            }
        }

        [Fact]
        public void TheMapMovesByDragArrowsAndCentreAndScalesByZoomBoxScaleBarAndPlusMinus()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                var mapBox = (MapBox)host.Find("mapBox");
                AtlasSite.ClickMap(host, 350, 255);

                host.Click("panRect");
                // Dragging 30 pixels right and 20 down carries the pin with the map, from 350,257
                // to 380,277.
                AtlasSite.DragMap(host, 100, 100, 130, 120);
                Assert.Equal(new Point(380, 277), DiaxwronPage.Pin(host));
                // The arrows move by a quarter of the map: 125 pixels up, 175 pixels to the right.
                host.Click("upButtonCanvas");
                host.Click("leftButtonCanvas");
                // The pin moved 125 pixels up for the up arrow and 175 to the right for the left
                // arrow, so the content moves the opposite way to the view.
                Assert.Equal(new Point(555, 152), DiaxwronPage.Pin(host));
                host.Click("centerButtonCanvas");
                // Centre puts the selected place in the middle of the 700x500 map, at 350,250.
                Assert.Equal(new Point(350, 250), DiaxwronPage.Pin(host));

                host.Click("scale3Rectangle");
                // The scales fall from 1:1,500,000 at scale 1 in steps of 241,666: scale 2 is
                // 1,258,334, scale 3 is 1,016,668 and scale 4 is 775,002, and plus and minus each
                // move one step.
                Assert.Equal(1016668, host.Invoke(() => mapBox.Scale));
                host.Click("scalePlusCanvas");
                Assert.Equal(775002, host.Invoke(() => mapBox.Scale));
                host.Click("scaleMinusButton");
                host.Click("scaleMinusButton");
                Assert.Equal(1258334, host.Invoke(() => mapBox.Scale));
                // A box a fifth of the map's height asks for a fifth of the scale; 291,670 is the closest.
                host.Click("zoomInRect");
                // From 1,258,334, a 100 pixel high box asks for a fifth, 251,667, and 291,670 of
                // scale 6 is the step nearest to it.
                AtlasSite.DragMap(host, 300, 200, 400, 300);
                Assert.Equal(291670, host.Invoke(() => mapBox.Scale));
                Assert.Contains("Rectangle scale6Rectangle fill=#FF777777", host.Dump());
                host.Click("zoomOutRect");
                AtlasSite.DragMap(host, 300, 200, 400, 300);
                // Zooming out with the same box asks for five times 291,670, which is 1,458,350,
                // and lands on the nearest step, 1,500,000; the box is centred on the map, so the
                // pin stays at 350,250.
                Assert.Equal(1500000, host.Invoke(() => mapBox.Scale));
                Assert.Equal(new Point(350, 250), DiaxwronPage.Pin(host));
            }
        }

        [Fact]
        public void TheNeighboursQueryRanksTheSelectedPlacesNeighboursByPositionWeightInDistanceOrder()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                AtlasSite.ClickMap(host, 350, 255);

                host.Click("queryTextBlock");

                // Each neighbour, nearest first, takes its position weight's share of what is left.
                var rows = host.Invoke(() => ((Panel)host.Find("QueryGrid")).Children.OfType<DataGrid>().Single().ItemsSource.Cast<GeoObjectConnectionNeighbor>().ToArray());
                // Rows are ordered by distance, nearest first.
                Assert.Equal(new[] { "Kapnikarea", "Tower of the Winds", "Parthenon", "Piraeus", "Villa of Herodes Atticus" }, rows.Select(n => n.displayName));
                // Traced: 95% of 100 is 95, leaving 5; 95% of 5 is 4.75, leaving 0.25; 95% of that
                // is 0.2375, leaving 0.0125; 80% of it is 0.01, leaving 0.0025; 60% of that is
                // 0.0015. Rounding to six places removes floating-point noise.
                Assert.Equal(new[] { 95, 4.75, 0.2375, 0.01, 0.0015 }, rows.Select(n => System.Math.Round(n.WeightedDistance, 6)));
                // The first two texts are skipped, and the next four are the first row's cells as
                // the grid shows them.
                Assert.Equal(new[] { "Kapnikarea", "95", "0.8", "95" }, DiaxwronPage.Texts(host, "QueryGrid").Skip(2).Take(4));
            }
        }
    }
}
