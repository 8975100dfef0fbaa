using System.Windows;
using ALDATEC.Atlantas.Tests;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Silverlight.Hosting;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ALDATEC.Atlantas.AtlantasWebClient.Tests
{
    /// <summary>
    /// The map client as its page shows it. The service's map starts at 1:750,000 centred on
    /// 23.7E 38N: Athens (Settlements, Classical Period) falls on pixel 365,259 of the 700x500 map,
    /// the Parthenon (Monuments) 7 pixels below it, and the sea at 10,10 holds nothing.
    /// </summary>
    internal static class Atlas
    {
        public static AppHost Start(AtlasSite site, string lang = "en-US")
        {
            return site.Start(typeof(App), "lang=" + lang);
        }

        /// <summary>
        /// The map's current extent, as the overview box holds it.
        /// </summary>
        public static Extent Extent(AppHost host)
        {
            var overview = (MapOverview)host.Find("mapOverviewBox");
            return host.Invoke(() => overview.ExtentContext.CurrentExtent);
        }

        /// <summary>
        /// The centre of the map in degrees.
        /// </summary>
        public static Point Centre(AppHost host)
        {
            var extent = Extent(host);
            return new Point((extent.XMin + extent.XMax) / 2, (extent.YMin + extent.YMax) / 2);
        }

        /// <summary>
        /// Degrees per pixel of the map.
        /// </summary>
        public static double Resolution(AppHost host)
        {
            var extent = Extent(host);
            return (extent.XMax - extent.XMin) / 700;
        }

        public static bool IsVisible(AppHost host, string path)
        {
            var element = host.Find(path);
            return host.Invoke(() => element.Visibility == Visibility.Visible);
        }
    }
}
