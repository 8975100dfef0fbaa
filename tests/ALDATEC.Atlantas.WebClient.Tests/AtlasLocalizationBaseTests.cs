/*
 * Builds localizations from XML Localization elements and checks how labels are read, copied and
 * announced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ALDATEC.Atlantas.WebClient.I18N;
using Xunit;

namespace ALDATEC.Atlantas.WebClient.Tests
{
    public class AtlasLocalizationBaseTests
    {
        [Fact]
        public void ALocalizationElementSetsTheLabelsItNamesAndIgnoresOthers()
        {
            // Each child element named after a label sets that label from its value attribute; the
            // Unknown element matches no label and is skipped without error, and labels not named
            // stay null.
            var localization = new AtlasLocalizationBase(XElement.Parse(
                "<Localization cultureID='en-US'><Culture value='en-US'/><Search value='Search'/><Unknown value='x'/></Localization>"));

            Assert.Equal("en-US", localization.Culture);
            Assert.Equal("Search", localization.Search);
            Assert.Null(localization.Help);
            // The logo path carries the culture, en-US here.
            Assert.Equal("/ALDATEC.Atlantas.WebClient;component/Resources/logo_atlas_en-US.png", localization.AtlasLogoURI);
        }

        [Fact]
        public void CopyingOverwritesEveryLabelAndNotifyChangedNamesEachOne()
        {
            var shown = new GreekAtlasLocalization();
            var english = new AtlasLocalizationBase(XElement.Parse("<Localization><Culture value='en-US'/><Search value='Search'/></Localization>"));
            var changed = new List<string>();
            shown.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            shown.LoadFrom(english);
            // Copying alone raises no PropertyChanged; NotifyChanged(null) then raises one per
            // public property.
            Assert.Empty(changed);
            shown.NotifyChanged(null);

            Assert.Equal("en-US", shown.Culture);
            Assert.Equal("Search", shown.Search);
            // The English source names no error title, so copying replaces the Greek one with
            // null.
            Assert.Null(shown.ErrorTitle);
            Assert.Equal(typeof(AtlasLocalizationBase).GetProperties().Select(p => p.Name).OrderBy(n => n), changed.OrderBy(n => n));
        }
    }
}
