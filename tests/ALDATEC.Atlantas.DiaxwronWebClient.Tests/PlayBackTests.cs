/*
 * Plays back the periods of the page's time bar through a hosted copy of the app and checks which
 * period and place details are shown. Each test starts a test site and the page, shortens the play
 * interval through PlayBack, then clicks the play grid or a time mark and advances host time until
 * a condition holds. The first test pauses and resumes mid-play, the second plays with a place
 * selected, and the third picks a period without playing.
 */
using System;
using System.Linq;
using ALDATEC.Atlantas.Tests;
using Silverlight.Hosting;
using Xunit;

namespace ALDATEC.Atlantas.DiaxwronWebClient.Tests
{
    /// <summary>
    /// The periods of group 201 (Classical, Hellenistic, Roman, Middle Ages) played back, one a
    /// second instead of the shipped three, and picked while stopped.
    /// </summary>
    public class PlayBackTests
    {
        /// <summary>
        /// Finds the play-back control and sets its interval to one second before any click, so
        /// each step of play takes one second of host time; the waits in the tests are sized
        /// against that.
        /// </summary>
        private static DiaxwronPlayBackControl PlayBack(AppHost host)
        {
            var playBack = (DiaxwronPlayBackControl)host.Find("DiaxwronPlayBack");
            host.Invoke(() => playBack.Interval = TimeSpan.FromSeconds(1));
            return playBack;
        }

        [Fact]
        public void PlayStepsThroughThePeriodsPausesResumesAndStopsAtTheEndWithTheFirstSelectionRestored()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                var playBack = PlayBack(host);
                // Picks the third mark, Roman, before playing; once play stops, this earlier pick
                // is what the test expects to see again.
                host.Click("TimeMarkItemsControl[2]");

                host.Click("StartTransitionGrid");
                // Play starts from the first period whatever mark was picked.
                Assert.Equal("Classical Period", DiaxwronPage.Period(host));
                DiaxwronPage.RunUntil(host, () => playBack.ViewModel.TimeMarks[1].Activated);
                host.Click("StartTransitionGrid");
                // While paused, 1.5 seconds is longer than the one-second interval, so a player
                // that kept going would have left Hellenistic for Roman.
                host.Run(TimeSpan.FromSeconds(1.5));
                Assert.Equal("Hellenistic Period", DiaxwronPage.Period(host));
                Assert.True(host.Invoke(() => playBack.IsPaused));

                host.Click("StartTransitionGrid");
                DiaxwronPage.RunUntil(host, () => playBack.IsStopped);

                Assert.True(host.Invoke(() => playBack.IsStopped));
                Assert.Equal("Roman Period", DiaxwronPage.Period(host));
            }
        }

        [Fact]
        public void PlayWithAPlaceSelectedGoesOnToTheEndIdentifyingAtThePlaceInEachPeriod()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                var playBack = PlayBack(host);
                AtlasSite.ClickMap(host, 350, 255);

                host.Click("StartTransitionGrid");
                DiaxwronPage.RunUntil(host, () => playBack.IsStopped);

                Assert.True(host.Invoke(() => playBack.IsStopped));
                // With no mark picked beforehand, the selection restored at the end is the first
                // period.
                Assert.Equal("Classical Period", DiaxwronPage.Period(host));
                // Only the first seven texts are compared: the identify title followed by three
                // name and value pairs from the metadata grid.
                Assert.Equal(new[] { "'ATHENS'", "Name", "Athens", "Category", "Settlements", "Period", "Classical Period" },
                    DiaxwronPage.Texts(host, "selectedIdentifyText").Concat(DiaxwronPage.Texts(host, "metaDataGrid")).Take(7));
            }
        }

        [Fact]
        public void APeriodPickedWhileStoppedShowsItsMapAndIdentifiesTheSelectedPlaceInIt()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                AtlasSite.ClickMap(host, 350, 255);

                host.Click("TimeMarkItemsControl[2]");

                Assert.Equal("Roman Period", DiaxwronPage.Period(host));
                Assert.Equal(new[] { "'ATHENS'", "Name", "Athens", "Category", "Settlements", "Period", "Roman Period" },
                    DiaxwronPage.Texts(host, "selectedIdentifyText").Concat(DiaxwronPage.Texts(host, "metaDataGrid")).Take(7));
                Assert.Equal(new[] { "Pausanias, Description of Greece" }, DiaxwronPage.Texts(host, "historicalSourcesDataGrid"));
            }
        }
    }
}
