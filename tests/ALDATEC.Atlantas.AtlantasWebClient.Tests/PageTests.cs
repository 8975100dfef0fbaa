/*
 * Covers the page outside the map with the same harness: each test starts a fresh site and client,
 * drives named elements, and checks the host's recorded message boxes, navigations and script
 * evaluations, which take the place of real dialogs, windows and browser calls. A service failure
 * is produced by disposing the site while the client still runs. Session cleanup is observed as
 * the script the client hands to the browser.
 */
using System.Windows;
using System.Windows.Input;
using ALDATEC.Atlantas.Tests;
using Xunit;

namespace ALDATEC.Atlantas.AtlantasWebClient.Tests
{
    /// <summary>
    /// The page's other jobs: search, advanced search, links, groups, scrolling, failures and
    /// leaving.
    /// </summary>
    public class PageTests
    {
        /// <summary>
        /// A term of fewer than three letters fails before any query, and a valid term with no
        /// match fails after the query; either way one box appears and the result list stays
        /// closed.
        /// </summary>
        [Theory]
        [InlineData("at", "Wrong Input!: You must specific 3 or more characters.")]
        [InlineData("xyzq", "No results!: Your query did not return any results.")]
        public void ASearchForTooFewLettersOrNothingKnownShowsItsMessage(string text, string message)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                host.Type("searchTextBox", text);
                host.Click("searchButton");

                Assert.Equal(new[] { message }, host.Messages);
                Assert.False(Atlas.IsVisible(host, "SearchGrid"));
            }
        }

        [Fact]
        public void ASearchListsTheMatchesAndPickingOneCentresTheMapOnItWithItsGrids()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                host.Type("searchTextBox", "athe");
                // Pressing Enter in the box runs the same search as the button.
                host.Key("searchTextBox", Key.Enter);

                string page = host.Dump();
                Assert.Contains("selectedSearchText \"RESULTS FOR 'athe'\"", page);
                // Listing the results selects no row and leaves the map where it was, so nothing
                // moves until a row is picked.
                Assert.Contains("searchResultsDataGrid rows=3 selected=-1", page);
                Assert.Contains("[1] DataGridRow \"Athens\" | \"Roman Period\" | \"Settlements\" | \"Attica\"", page);
                Assert.Equal(new System.Windows.Point(23.7, 38), Atlas.Centre(host));

                // Row 1 is Athens of the Roman Period: picking it closes the list, switches the
                // period strip to that period, identifies the place, and centres the map on its
                // coordinates, the same point the centre button gives.
                host.Select("searchResultsDataGrid", 1);

                page = host.Dump();
                Assert.Contains("Grid SearchGrid (collapsed)", page);
                Assert.Contains("RadioButton [x] \"Roman Period\"", page);
                Assert.Contains("[2] DataGridRow \"Period\" | \"Roman Period\"", page);
                Assert.Equal(new System.Windows.Point(23.7275, 37.9838), Atlas.Centre(host));
                Assert.True(Atlas.IsVisible(host, "pinImage"));
            }
        }

        [Fact]
        public void AdvancedSearchFindsInTheCheckedPeriodsStaysOpenOnTooFewLettersAndCancels()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                host.Click("advancedSearchTextBlock");
                Assert.True(Atlas.IsVisible(host, "searchCriteriaCanvas"));
                // After select-all and then one list item, the search is limited to the checked
                // period, where only Trebizond matches "tre".
                host.Click("selectAllTimesCheckBox");
                host.Click("timesListBox[12]");
                host.Type("findStringTextBox", "tre");
                host.Click("findButton");

                string page = host.Dump();
                Assert.Contains("searchResultsDataGrid rows=1", page);
                Assert.Contains("[0] DataGridRow \"Trebizond\" | \"Middle Ages\"", page);
                // A successful find closes the criteria panel.
                Assert.False(Atlas.IsVisible(host, "searchCriteriaCanvas"));

                host.Click("advancedSearchTextBlock");
                host.Type("findStringTextBox", "tr");
                host.Click("findButton");
                // A term that is too short shows the warning but keeps the panel open, so the term
                // can be corrected.
                Assert.Equal(new[] { "Wrong Input!: You must specific 3 or more characters." }, host.Messages);
                Assert.True(Atlas.IsVisible(host, "searchCriteriaCanvas"));

                host.Click("cancelButton");
                Assert.False(Atlas.IsVisible(host, "searchCriteriaCanvas"));
                // Cancel closes the panel without touching the results of the earlier find.
                Assert.Contains("searchResultsDataGrid rows=1", host.Dump());
            }
        }

        [Fact]
        public void TheLegendLinkTogglesTheLegendAndTheProjectAndHelpLinksOpenTheirPages()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // The legend link toggles, so a second click hides the panel again.
                host.Click("legendTextBlock");
                Assert.True(Atlas.IsVisible(host, "legendCanvas"));
                host.Click("legendTextBlock");
                Assert.False(Atlas.IsVisible(host, "legendCanvas"));

                host.Click("projectTextBlock");
                host.Click("helpTextBlock");

                // Both links open a static page beside the site in a new window, passing the
                // client's language and a page type.
                Assert.Equal(new[] { site.Address + "StaticPage.aspx?lang=en-US&type=Project _blank", site.Address + "StaticPage.aspx?lang=en-US&type=Help _blank" }, host.Navigations);
            }
        }

        [Fact]
        public void PickingAThematicGroupOpensItInTheDiaxwronClient()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site, "el-GR"))
            {
                // The group list sits in an expander that must be opened before its items can be
                // clicked.
                host.Click("Expander");
                host.Click("subjectsControl[1]");

                // The group opens in the other client in a new window with the current language
                // and its group ID, 202 for item 1, and the item's radio button is left unchecked
                // so it can be picked again.
                Assert.Equal(new[] { site.Address + "Diaxwron.aspx?lang=el-GR&groupID=202 _blank" }, host.Navigations);
                Assert.Contains("[1] RadioButton [ ] \"Ο Ελληνισμός του Πόντου\"", host.Dump());
            }
        }

        /// <summary>
        /// A notch scrolls 1% of the 930 pixel page, towards the top for a positive delta.
        /// </summary>
        [Fact]
        public void TheMouseWheelScrollsThePage()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // Wheel deltas come in 120 per notch: -360 is three notches down, 3 × 9.3 = 27.9
                // pixels. The 120 over the search box then scrolls one notch back up to 18.6, so
                // the page scrolls wherever the pointer is.
                host.Wheel("mapImageBox", -360);
                Assert.Contains("mainScrollViewer offset=0,27.9", host.Dump());
                host.Wheel("searchTextBox", 120);
                Assert.Contains("mainScrollViewer offset=0,18.6", host.Dump());
            }
        }

        [Theory]
        [InlineData(MessageBoxResult.OK)]
        [InlineData(MessageBoxResult.Cancel)]
        public void AServiceFailureShowsTheErrorAndOkRestartsThePageAfterCleaningUpTheSessionWhileCancelStays(MessageBoxResult answer)
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                // The session ID is read before the failure so the expected cleanup script can be
                // built from it.
                string session = host.Invoke(() => App.Instance.SessionID.ToString());
                // Disposing the site stops the service, so the next request fails.
                site.Dispose();

                host.NextMessageBoxResult = answer;
                host.Click("upButtonCanvas");

                Assert.Equal(new[] { "Error: An error occured while communicating with the server." }, host.Messages);
                bool restarts = answer == MessageBoxResult.OK;
                // On OK the client first points the cleanup frame at the session's cleanup page,
                // then reloads the start page in the same language; on Cancel neither happens, and
                // in both cases the host keeps running.
                Assert.Equal(restarts ? new[] { "document.getElementById('cleanUpFrame').src='../Cleanup.aspx?sessionID=" + session + "';" } : new string[0], host.Evals);
                Assert.Equal(restarts ? new[] { site.Address + "Atlantas.aspx?lang=en-US" } : new string[0], host.Navigations);
                Assert.True(host.IsRunning);
            }
        }

        [Fact]
        public void LeavingTheAppCleansUpTheSession()
        {
            using (var site = new AtlasSite())
            using (var host = Atlas.Start(site))
            {
                string session = host.Invoke(() => App.Instance.SessionID.ToString());

                // Quitting sends the cleanup script exactly once, carrying the session's ID.
                host.Quit();

                Assert.Equal(new[] { "document.getElementById('cleanUpFrame').src='../Cleanup.aspx?sessionID=" + session + "';" }, host.Evals);
            }
        }
    }
}
