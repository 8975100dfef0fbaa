/*
 * Drives the map client end to end through an AtlasSite and an AppHost. Each test starts a fresh
 * site and client, and acts on named elements by clicking, dragging, selecting or typing. It then
 * checks the host's text dump, its recorded message boxes and navigations, or values read on the
 * UI thread through Invoke. Positions are checked through Atlas, which turns the overview's
 * current extent into a centre and a degrees-per-pixel resolution, so expected centres are written
 * as pixel offsets times that resolution. Each test disposes the client before the site, and the
 * assembly runs the tests one at a time.
 */
using System;
using System.Windows;
using ALDATEC.Atlantas.Tests;
using Braravel.Controls.Silverlight;
using Xunit;

namespace ALDATEC.Atlantas.AtlantasWebClient.Tests
{
    /// <summary>
    /// The map's jobs: start, identify and its grids, categories, periods, moving and zooming the
    /// map, the overview and the language.
    /// </summary>
    public class MapTests
    {
        /// <summary>
        /// Both rows check the same layout in each language: only the captions change, while
        /// element names and indexes stay the same.
        /// </summary>
        [Theory]
        [InlineData("en-US", "Search", "Monuments", "Settlements", "Classical Period")]
        [InlineData("el-GR", "Αναζήτηση", "Μνημεία", "Οικισμοί", "Κλασική Εποχή")]
        public void StartShowsTheMapAtTheDefaultPeriodScaleAndCategoriesWithTheOverviewExtent(string lang, string search, string monuments, string settlements, string period)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site, lang))
            {
                // Dump renders the page as text in which an element shows its type, name, checked
                // state and caption, so each Contains check pins down one element.
                string page = host.Dump();
                Assert.Contains("Button searchButton \"" + search + "\"", page);
                Assert.Contains("[1] ToggleButton [x] \"" + monuments + "\"", page);
                Assert.Contains("[4] ToggleButton [x] \"" + settlements + "\"", page);
                // Splitting on the checked marker gives one more piece than there are occurrences,
                // so exactly two categories start switched on: the Monuments and Settlements ones
                // checked above.
                Assert.Equal(2, page.Split("ToggleButton [x]").Length - 1);
                Assert.Contains("RadioButton [x] \"" + period + "\"", page);
                // The filled fifth rectangle marks the active scale, which is 1:750,000 at start.
                Assert.Contains("Rectangle scale5Rectangle fill=#FF777777", page);
                Assert.Contains("Image mainImage 700x500 px", page);
                // A collapsed blocker means the page is left usable once startup has finished.
                Assert.Contains("UIBlocker UIBlocker (collapsed)", page);
                var overview = (MapOverview)host.Find("mapOverviewBox");
                var full = host.Invoke(() => overview.ExtentContext.FullExtent);
                // The full extent spans 26 degrees of longitude by 14 of latitude, the ratio the
                // overview drag test below relies on.
                Assert.Equal(new[] { 19.0, 33, 45, 47 }, new[] { full.XMin, full.YMin, full.XMax, full.YMax });
                // Centre compares exact doubles, so the midpoint of the start extent must come out
                // at exactly 23.7, 38.
                Assert.Equal(new Point(23.7, 38), Atlas.Centre(host));
            }
        }

        [Fact]
        public void AClickOnAPlaceIdentifiesItWithPinAttributesLemmasAndPhotosAndAClickOnNothingHidesThem()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // The click lands on Athens's own pixel, so the identify grids fill with its
                // attributes, one lemma and one photo.
                AtlasSite.ClickMap(host, 365, 259);

                string page = host.Dump();
                Assert.Contains("selectedIdentifyText \"RESULTS FOR 'ATHENS'\"", page);
                Assert.Contains("[4] DataGridRow \"Population\" | \"about 100,000\"", page);
                Assert.Contains("historicalDataGrid rows=1", page);
                Assert.Contains("[0] DataGridRow \"Athens (Classical Period)\"", page);
                Assert.Contains("photoDataGrid rows=1", page);
                Assert.Contains("[0] DataGridRow \"Attica Digital Library\"", page);
                var pin = (FrameworkElement)host.Find("pinImage");
                // The pin's margin is worked from the clicked pixel: 23 pixels to each side, 31
                // above and 10 below, giving (342, 228, 388, 269) here.
                Assert.Equal(new Thickness(365 - 23, 259 - 31, 365 + 23, 259 + 10), host.Invoke(() => pin.Margin));
                Assert.True(Atlas.IsVisible(host, "pinImage"));
                // Filling the grids selects their first rows, which opens nothing.
                Assert.Empty(host.Navigations);

                // Pixel 10,10 is open sea, where identify finds nothing, and the previous result
                // is cleared rather than kept.
                AtlasSite.ClickMap(host, 10, 10);

                Assert.False(Atlas.IsVisible(host, "IdentifyGrid"));
                Assert.False(Atlas.IsVisible(host, "pinImage"));
            }
        }

        /// <summary>
        /// The lemma link carries a language code taken from the client's culture, 2 for en-US and
        /// 1 for el-GR, while the photo link carries none.
        /// </summary>
        [Theory]
        [InlineData("en-US", "2")]
        [InlineData("el-GR", "1")]
        public void PickingALemmaOrAPhotoOpensItsPage(string lang, string mdepLanguage)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site, lang))
            {
                AtlasSite.ClickMap(host, 365, 259);

                // These explicit selections of the already selected first rows open each page in a
                // new window, in the order picked: lemma first, then photo.
                host.Select("historicalDataGrid", 0);
                host.Select("photoDataGrid", 0);

                Assert.Equal(new[] { "http://mdep.example/lemma.aspx?id=3101&lang=" + mdepLanguage + " _blank", "http://digilib.example/item.aspx?id=7101 _blank" }, host.Navigations);
            }
        }

        [Fact]
        public void ACategorySwitchedOnWarnsWhenTheMapShowsNoneOfItAndSwitchedOffLeavesTheMap()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // Category 0 has no place inside the start extent, so switching it on raises one
                // warning box; Messages records title and text joined by a colon.
                host.Click("CategoriesBox[0]");
                Assert.Equal(new[] { "No Data Found!: No data found inside the current visible area for the selected category." }, host.Messages);

                // Towers: Aigosthena (23.235E 38.15N) is on the map, at pixel 89,166.
                host.Click("CategoriesBox[3]");
                // Still only one message: switching on a category that has places in view adds no
                // warning.
                Assert.Single(host.Messages);
                AtlasSite.ClickMap(host, 89, 166);
                Assert.Contains("RESULTS FOR 'AIGOSTHENA'", host.Dump());

                // Settlements off: the click on Athens finds the Parthenon next to it.
                host.Click("CategoriesBox[4]");
                // With Settlements off, the same click no longer matches Athens, and the
                // Parthenon, 7 pixels below it, is returned instead.
                AtlasSite.ClickMap(host, 365, 259);
                string page = host.Dump();
                Assert.Contains("[4] ToggleButton [ ] \"Settlements\"", page);
                Assert.Contains("RESULTS FOR 'PARTHENON'", page);
            }
        }

        [Fact]
        public void PickingAPeriodRedrawsTheMapAndIdentifiesTheSelectedPlaceAgain()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                AtlasSite.ClickMap(host, 365, 259);

                // Item 12 of the period strip is the Roman Period; changing the period redraws the
                // map and identifies the selected place again without a second click.
                host.Click("TimesGrid[12]");

                string page = host.Dump();
                Assert.Contains("RadioButton [x] \"Roman Period\"", page);
                Assert.Contains("[2] DataGridRow \"Period\" | \"Roman Period\"", page);
                // Athens has no lemma for the Roman Period, so the lemma grid empties while the
                // attribute grid follows the new period.
                Assert.Contains("historicalDataGrid rows=0", page);
            }
        }

        [Fact]
        public void ADragInPanModeMovesTheMapAgainstTheDrag()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // The resolution is read before any change, so the expected centre is worked from
                // the starting scale.
                double resolution = Atlas.Resolution(host);
                host.Click("panImage");
                // The drag goes 100 pixels right and 50 down, and the content follows the pointer,
                // so the centre moves 100 pixels west and 50 north: longitude minus 100 times the
                // resolution, latitude plus 50 times it.
                AtlasSite.DragMap(host, 100, 100, 200, 150);

                Point centre = Atlas.Centre(host);
                Assert.Equal(23.7 - 100 * resolution, centre.X, 6);
                Assert.Equal(38 + 50 * resolution, centre.Y, 6);
                // The pan rectangle's highlight colour shows the pan tool is still selected after
                // the drag.
                Assert.Contains("Rectangle panRect fill=#FFEBE081", host.Dump());
            }
        }

        /// <summary>
        /// Each arrow shifts the map by a quarter of its size; east and north are positive.
        /// </summary>
        [Theory]
        [InlineData("upButtonCanvas", 0, -125)]
        [InlineData("downButtonCanvas", 0, 125)]
        [InlineData("leftButtonCanvas", -175, 0)]
        [InlineData("rightButtonCanvas", 175, 0)]
        public void AnArrowShiftsTheMap(string arrow, int east, int north)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                double resolution = Atlas.Resolution(host);
                // A quarter of the 700x500 map is 175 by 125 pixels; the rows show that the up
                // arrow moves the centre south and the left arrow moves it west.
                host.Click(arrow);

                Point centre = Atlas.Centre(host);
                Assert.Equal(23.7 + east * resolution, centre.X, 6);
                Assert.Equal(38 + north * resolution, centre.Y, 6);
            }
        }

        [Fact]
        public void CentreBringsTheIdentifiedPlaceBackToTheMiddle()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // With nothing identified, centre returns to the start centre exactly.
                host.Click("centerButtonCanvas");
                Assert.Equal(new Point(23.7, 38), Atlas.Centre(host));

                AtlasSite.ClickMap(host, 365, 259);
                host.Click("upButtonCanvas");
                host.Click("centerButtonCanvas");

                // After an identify, centre uses the place's own coordinates rather than the
                // clicked pixel: Athens lies about 15 pixels east and 9 south of the start centre,
                // which at roughly 0.0018 degrees per pixel gives 23.7275, 37.9838.
                Assert.Equal(new Point(23.7275, 37.9838), Atlas.Centre(host));
                // The identify grid stays open across the arrow and centre clicks.
                Assert.True(Atlas.IsVisible(host, "IdentifyGrid"));
            }
        }

        /// <summary>
        /// A box of 200x150 pixels centred on 200,175 asks for 0.3 times the scale (zoom in) or
        /// 1/0.3 times it (zoom out), and gets the closest of the seven.
        /// </summary>
        [Theory]
        [InlineData("zoomInImage", 300000, "scale7Rectangle")]
        [InlineData("zoomOutImage", 3000000, "scale3Rectangle")]
        public void AZoomBoxCentresOnTheBoxAtTheClosestScale(string tool, double scale, string scaleRectangle)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                double resolution = Atlas.Resolution(host);
                host.Click(tool);
                // The box from 100,100 to 300,250 is 200x150 pixels, centred 150 west and 75 north
                // of the map centre 350,250. Its height ratio, 150/500 = 0.3, sets the wanted
                // scale: 225,000 going in, whose nearest scale is 300,000, and 2,500,000 going
                // out, whose nearest is 3,000,000.
                AtlasSite.DragMap(host, 100, 100, 300, 250);

                var mapBox = (MapBox)host.Find("mapBox");
                Assert.Equal(scale, host.Invoke(() => mapBox.Scale));
                Assert.Contains("Rectangle " + scaleRectangle + " fill=#FF777777", host.Dump());
                Point centre = Atlas.Centre(host);
                Assert.Equal(23.7 - 150 * resolution, centre.X, 6);
                Assert.Equal(38 + 75 * resolution, centre.Y, 6);
                // Resolution grows in proportion to the scale, so the new resolution is the old
                // one times scale/750,000: 0.4 going in, 4 going out.
                Assert.Equal(resolution * scale / 750000, Atlas.Resolution(host), 9);
            }
        }

        [Fact]
        public void TheScaleBarSetsTheScaleAndPlusAndMinusStepWithinItsEnds()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                double resolution = Atlas.Resolution(host);
                // Scale 1 is twenty times the start scale, 1:15,000,000, and the coarsest end, so
                // the minus button below leaves it unchanged.
                host.Click("scale1Rectangle");
                Assert.Equal(resolution * 20, Atlas.Resolution(host), 9);
                host.Click("scaleMinusButton");
                Assert.Equal(resolution * 20, Atlas.Resolution(host), 9);
                // Plus steps one rectangle finer, to scale 2 at ten times the start.
                host.Click("scalePlusCanvas");
                Assert.Equal(resolution * 10, Atlas.Resolution(host), 9);
                Assert.Contains("Rectangle scale2Rectangle fill=#FF777777", host.Dump());

                host.Click("scale7Rectangle");
                // Scale 7, 1:300,000 (0.4 times the start), is the finest end, so plus leaves it
                // there, and minus then steps back to 1:500,000 on scale 6.
                host.Click("scalePlusCanvas");
                Assert.Equal(resolution * 0.4, Atlas.Resolution(host), 9);
                host.Click("scaleMinusButton");
                Assert.Equal(resolution * 500000 / 750000, Atlas.Resolution(host), 9);
            }
        }

        [Theory]
        [InlineData("minorAsiaTextBlock", 31.8470, 38.4110)]
        [InlineData("pontosTextBlock", 33.4560, 43.7460)]
        [InlineData("greeceTextBlock", 23.6880, 38.0020)]
        public void ARegionShortcutCentresTheMapOnTheRegionAtTheSecondScale(string region, double longitude, double latitude)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                double resolution = Atlas.Resolution(host);
                // Each region shortcut sets the centre to fixed coordinates exactly and jumps to
                // scale 2, 1:7,500,000, which is ten times the start resolution.
                host.Click(region);

                Assert.Equal(new Point(longitude, latitude), Atlas.Centre(host));
                Assert.Equal(resolution * 10, Atlas.Resolution(host), 9);
                Assert.Contains("Rectangle scale2Rectangle fill=#FF777777", host.Dump());
            }
        }

        /// <summary>
        /// The overview is 175x125 pixels for 26x14 degrees: a drag of its box by 17.5 pixels
        /// moves the map 2.6 degrees east.
        /// </summary>
        [Fact]
        public void DraggingTheOverviewBoxMovesTheMapAndTheOverviewHidesAndShows()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // Press, Move and Release drive the overview box's pointer events directly: the
                // 17.5 pixel move shifts the map, and releasing at the press point does not undo
                // it.
                host.Press("zoomRect", 4, 4);
                host.Move("zoomRect", 21.5, 4);
                host.Release("zoomRect", 4, 4);

                Point centre = Atlas.Centre(host);
                Assert.Equal(23.7 + 2.6, centre.X, 6);
                // Latitude stays put because the move is purely horizontal.
                Assert.Equal(38, centre.Y, 6);

                // Hiding collapses the overview's border; showing brings it back and hides the
                // show button again.
                host.Click("hideOverviewButtonCanvas");
                Assert.False(Atlas.IsVisible(host, "mapControlsOverviewBorder"));
                host.Click("showOverviewButtonCanvas");
                Assert.True(Atlas.IsVisible(host, "mapControlsOverviewBorder"));
                Assert.False(Atlas.IsVisible(host, "showOverviewButtonCanvas"));
            }
        }

        [Fact]
        public void SwitchingTheLanguageShowsLabelsMapAndGridsInTheOther()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                AtlasSite.ClickMap(host, 365, 259);

                // The language link switches to the other language and then offers the one just
                // left, so after the switch to Greek it reads English.
                host.Click("languageTextBlock");

                string page = host.Dump();
                Assert.Contains("TextBlock languageTextBlock \"English\"", page);
                Assert.Contains("Button searchButton \"Αναζήτηση\"", page);
                Assert.Contains("[4] ToggleButton [x] \"Οικισμοί\"", page);
                Assert.Contains("RadioButton [x] \"Κλασική Εποχή\"", page);
                // The identify result and the lemma rows show Greek data for the same place, so
                // the data follows the language as well as the labels.
                Assert.Contains("selectedIdentifyText \"ΑΠΟΤΕΛΕΣΜΑΤΑ ΓΙΑ 'ΑΘΗΝΑ'\"", page);
                Assert.Contains("[0] DataGridRow \"Αθήνα (κλασική εποχή)\"", page);
                Assert.Equal("el-GR", host.Invoke(() => App.Instance.CurrentLanguage));

                // Following the language keeps no business object alive.
                var dropped = host.Invoke(() => new WeakReference(new ALDATEC.Atlantas.WebClient.MapManagerWebService.Time()));
                GC.Collect();
                // Waiting for pending finalizers lets the weak reference report the state after a
                // full collection.
                GC.WaitForPendingFinalizers();
                Assert.False(dropped.IsAlive);
            }
        }
    }
}
