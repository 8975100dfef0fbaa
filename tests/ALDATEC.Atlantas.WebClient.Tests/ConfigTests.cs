/*
 * Reads application settings from an ApplicationSettings element and checks how single values and
 * lists are parsed.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using ALDATEC.Atlantas.WebClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALDATEC.Atlantas.WebClient.Tests
{
    public class ConfigTests
    {
        private static Config Read(string settings)
        {
            return new Config(XElement.Parse("<ApplicationSettings>" + settings + "</ApplicationSettings>"));
        }

        [Fact]
        public void SettingsAreReadAsTheFileGivesThem()
        {
            var config = Read("<PrehistoricIDs value='1,2'/><AncientIDs value='3'/><MiddleTimeIDs value='4'/><ModernTimeIDs value='5, 6'/>"
                + "<DefaultTimeID value='3,7'/><ShowDiaxwron value='false'/><OntologyUrl value='../Ontology.aspx?lang={0}'/>");

            // TimeIDs joins the prehistoric, ancient, middle and modern lists in that order, and a
            // space after a comma is accepted.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, config.TimeIDs.ToArray());
            // A list given for the default time yields its first entry, 3.
            Assert.Equal(3, config.DefaultTimeID);
            Assert.False(config.ShowDiaxwron);
            Assert.Equal("../Ontology.aspx?lang={0}", config.OntologyUrl);
        }

        [Fact]
        public void AnEmptyListEntryOrAMissingSettingThrowsWhenRead()
        {
            var config = Read("<ActiveCategories value='1,,2'/>");

            // The empty entry fails only when the list is enumerated, and the missing setting
            // fails when its property is read.
            Assert.Throws<FormatException>(() => config.ActiveCategories.ToArray());
            Assert.Throws<NullReferenceException>(() => config.EndpointURL);
        }
    }
}
