/*
 * Opens the time-period page for a group through the test site and checks what it shows at start,
 * where its links lead, how picking a group or a language reloads it, how substantiation
 * percentages are labelled and how the mouse wheel scrolls. Most checks read the host's text dump
 * of the visual tree, the texts of a named element, or the navigations and script evaluations the
 * host records. Tests start in English with the default group unless they pass a culture and a
 * group ID.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using ALDATEC.Atlantas.Tests;
using Braravel.Controls.Silverlight;
using Xunit;

namespace ALDATEC.Atlantas.DiaxwronWebClient.Tests
{
    /// <summary>
    /// The page as a group opens, its links, the group box, the language switch and the wheel.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartShowsTheGroupItsPeriodsTextsSourcesSubstantiationSevenScalesAndTheMap()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site, "el-GR", 202))
            {
                var dump = host.Dump();
                Assert.Equal("Αρχαϊκή εποχή", DiaxwronPage.Period(host));
                Assert.Contains("RadioButton [ ] \"Ώριμοι μέσοι χρόνοι\"", dump);
                Assert.Contains("RadioButton [ ] \"Ύστεροι μέσοι χρόνοι\"", dump);
                Assert.Contains("[1] RadioButton [x] \"Ο Ελληνισμός του Πόντου\"", dump);
                // The info box lists its text word by word, so the expected sentence is split at
                // spaces.
                Assert.Equal("Οι πόλεις του Πόντου από την αποικία ως την αυτοκρατορία".Split(' '), DiaxwronPage.Texts(host, "InfoTextBox"));
                Assert.Equal(new[] { "Στράβων, Γεωγραφικά" }, DiaxwronPage.Texts(host, "historicalSourcesDataGrid"));
                // The substantiation box is read word by word as well, so its closing remark
                // appears as separate words after the three rated lines.
                Assert.Equal(new[] { "Τεκμηρίωση", "Όνομα:", "Ζεστό (80%)", "Θέση:", "Ζεστό (75%)", "Χρονικότητα:", "Κοντά (70%)", "Μερικές", "θέσεις", "κατά", "προσέγγιση" },
                    DiaxwronPage.Texts(host, "SubstantiationBox"));
                // (7,500,000 - 100,000) / 6 gives a step of 1,233,333; the largest scale is shown first.
                Assert.Equal(new double[] { 7500000, 6266667, 5033334, 3800001, 2566668, 1333335, 100000 }, DiaxwronPage.Page(host).Scales);
                // The map box starts at the first, largest scale. The list's last entry is the
                // 100,000 minimum itself rather than one more step down, which would give 100,002.
                Assert.Equal(7500000, host.Invoke(() => ((MapBox)host.Find("mapBox")).Scale));
                Assert.Contains("Rectangle scale1Rectangle fill=#FF777777", dump);
                Assert.Contains("Image mainImage 700x500 px", dump);
                Assert.Contains("StackPanel QueryGrid (collapsed)", dump);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void TheLinksOpenTheProjectHelpOntologyAndAtlantasPagesInTheCurrentLanguage()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                // Each link is clicked in turn, and the host records one navigation per click, in
                // click order.
                foreach (var link in new[] { "projectTextBlock", "helpTextBlock", "ontologyTextBlock", "GoToAtlanta" })
                {
                    host.Click(link);
                }

                // Every link opens a page relative to the site address, carrying the current
                // language (en-US here), with a new-window target.
                Assert.Equal(new[] { "StaticPage.aspx?lang=en-US&type=Project", "StaticPage.aspx?lang=en-US&type=Help", "Ontology.aspx?lang=en-US", "Atlantas.aspx?lang=en-US" }
                    .Select(page => site.Address + page + " _blank"), host.Navigations);
            }
        }

        [Fact]
        public void PickingAnotherGroupReloadsThePageForItAndTheSameGroupDoesNothing()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                // The first entry is the group already shown, so clicking it leads nowhere.
                host.Click("subjectsControl[0]");
                Assert.Empty(host.Navigations);

                host.Click("subjectsControl[1]");

                Assert.Equal(new[] { site.Address + "Diaxwron.aspx?lang=en-US&groupID=202" }, host.Navigations);
                // Before leaving, exactly one script is run, pointing the cleanup frame at a page
                // that receives this app's session ID.
                Assert.Equal("document.getElementById('cleanUpFrame').src='../Cleanup.aspx?sessionID=" + ((App)host.Application).SessionID + "';", host.Evals.Single());
            }
        }

        [Fact]
        public void SwitchingLanguageRetranslatesThePageAndReloadsTheGroupsDetails()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                // The language link switches from English to Greek and then shows English as the
                // language to switch back to.
                host.Click("languageTextBlock");

                var dump = host.Dump();
                Assert.Equal("el-GR", ((App)host.Application).CurrentLanguage);
                Assert.Contains("TextBlock languageTextBlock \"English\"", dump);
                Assert.Equal("Κλασική Εποχή", DiaxwronPage.Period(host));
                Assert.Contains("[0] RadioButton [x] \"Η Αθήνα στον χρόνο\"", dump);
                Assert.Contains("TextBlock selectedIdentifyText \"Η Αθήνα στον χρόνο\"", dump);
                Assert.Equal(new[] { "Θουκυδίδης, Ιστορίαι", "Παυσανίας, Ελλάδος Περιήγησις" }, DiaxwronPage.Texts(host, "historicalSourcesDataGrid"));
                // No place is selected, so the identify text shows the group title and the
                // metadata grid stays empty.
                Assert.Contains("DataGrid metaDataGrid rows=0", dump);
            }
        }

        [Fact]
        public void TheSubstantiationBandsNameAValueByTheFirstBandHoldingItAndMarkOthersUnknown()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                // The converter takes decimal percentages: 90 falls in the Hot band and 100 in a
                // band of its own, while any value above 100 or below 0 belongs to no band and
                // gets ??? with the number kept.
                var converter = new PercentConverter();
                Assert.Equal("Hot (90%)", host.Invoke(() => converter.Convert(90m, typeof(string), null, CultureInfo.InvariantCulture)));
                Assert.Equal("Bet on it! (100%)", host.Invoke(() => converter.Convert(100m, typeof(string), null, CultureInfo.InvariantCulture)));
                Assert.Equal("??? (101%)", host.Invoke(() => converter.Convert(101m, typeof(string), null, CultureInfo.InvariantCulture)));
                Assert.Equal("??? (-1%)", host.Invoke(() => converter.Convert(-1m, typeof(string), null, CultureInfo.InvariantCulture)));
            }
        }

        [Fact]
        public void TheMouseWheelScrollsThePageByAHundredthOfItsHeightPerNotch()
        {
            using (var site = new AtlasSite())
            using (var host = DiaxwronPage.Start(site))
            {
                var scrollViewer = (ScrollViewer)host.Find("mainScrollViewer");

                // A wheel delta of 120 is one notch and a negative delta scrolls down: two notches
                // move 26, so each moves 13, and one notch back up over another element returns
                // the offset to 13.
                host.Wheel("mapImageBox", -240);
                Assert.Equal(26, host.Invoke(() => scrollViewer.VerticalOffset));
                host.Wheel("LayoutRoot", 120);
                Assert.Equal(13, host.Invoke(() => scrollViewer.VerticalOffset));
            }
        }
    }
}
