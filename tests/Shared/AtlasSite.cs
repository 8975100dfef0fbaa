// Test helper shared by the client test projects (included as ..\Shared\*.cs).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MapManagerService;
using Microsoft.AspNetCore.Builder;
using Silverlight.Hosting;

namespace ALDATEC.Atlantas.Tests
{
    /// <summary>
    /// The map service stand-in started in-process on a free loopback port, serving a copy of the
    /// shipped Configuration.xml whose EndpointURL names that port.
    /// </summary>
    public sealed class AtlasSite : IDisposable
    {
        private readonly WebApplication site;
        private readonly string settings = Path.GetTempFileName();

        public AtlasSite()
        {
            this.site = MapServiceSite.Create(new[] { "--urls", "http://127.0.0.1:0", "--config", this.settings });
            this.site.StartAsync().GetAwaiter().GetResult();
            this.Address = new Uri(this.site.Urls.First() + "/");
            // The site reads its settings on every request, so they can be written once the port is known.
            XDocument configuration = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Configuration.xml"));
            configuration.Root.Element("ApplicationSettings").Element("EndpointURL").SetAttributeValue("value", this.EndpointURL);
            configuration.Save(this.settings);
        }

        /// <summary>
        /// The site's root, e.g. http://127.0.0.1:PORT/.
        /// </summary>
        public Uri Address { get; private set; }

        public string EndpointURL
        {
            get { return new Uri(this.Address, "MapManagerService.asmx").ToString(); }
        }

        /// <summary>
        /// Starts a client's App through the host, as the plug-in loads it from
        /// /ClientBin/{assembly}.xap of this site, with init parameters as "key=value" and a
        /// 1024x768 root.
        /// </summary>
        public AppHost Start(Type applicationType, params string[] initParams)
        {
            Uri source = new Uri(this.Address, "ClientBin/" + applicationType.Assembly.GetName().Name + ".xap");
            return AppHost.Start(applicationType, source, initParams.Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p[1]), 1024, 768);
        }

        /// <summary>
        /// A click on a client's map (its mapImageBox) in the current tool's mode.
        /// </summary>
        public static void ClickMap(AppHost host, double x, double y)
        {
            host.Press("mapImageBox", x, y);
            host.Release("mapImageBox", x, y);
        }

        public static void DragMap(AppHost host, double x1, double y1, double x2, double y2)
        {
            host.Press("mapImageBox", x1, y1);
            host.Move("mapImageBox", x2, y2);
            host.Release("mapImageBox", x2, y2);
        }

        public void Dispose()
        {
            this.site.StopAsync().GetAwaiter().GetResult();
            this.site.DisposeAsync().AsTask().GetAwaiter().GetResult();
            File.Delete(this.settings);
        }
    }
}
