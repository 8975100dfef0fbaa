/*
 * Starts the ontology app in each startup language and checks, inside host.Invoke, that it took
 * its endpoint from the test site's settings and its labels and help link from that language, and
 * that it placed its main page as the root's only child, not busy.
 */
using System.Linq;
using ALDATEC.Atlantas.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALDATEC.Atlantas.OntologyWebClient.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("en-US", "Search", "../StaticPage.aspx?lang=en-US&type=Help")]
        [InlineData("el-GR", "Αναζήτηση", "../StaticPage.aspx?lang=el-GR&type=Help")]
        public void StartReadsTheSettingsAndShowsThePageInTheStartupLanguage(string lang, string search, string helpUrl)
        {
            using (var site = new AtlasSite())
            using (var host = site.Start(typeof(App), "lang=" + lang))
            {
                host.Invoke(() =>
                {
                    var app = (App)host.Application;
                    Assert.Equal(site.EndpointURL, app.Settings.EndpointURL);
                    Assert.Equal(lang, app.CurrentLanguage);
                    Assert.Equal(search, app.Localization.Search);
                    Assert.Equal(helpUrl, app.Localization.HelpURL);
                    // Assert.Same requires the main page's very control, not an equal one.
                    Assert.Same(app.MainPage.Control, app.RootProxy.Children.Single());
                    Assert.False(app.MainPage.IsProcessing);
                });
            }
        }
    }
}
