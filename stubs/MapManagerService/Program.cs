// Stand-in for the atlas's web site and its map service: it serves the clients' settings file and
// answers the map service's SOAP operations, on loopback.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace MapManagerService
{
    /// <summary>
    /// The web site: GET /Configuration.xml and POST /MapManagerService.asmx.
    /// </summary>
    public static class MapServiceSite
    {
        /// <summary>
        /// Builds the site from command-line arguments: --urls http://127.0.0.1:PORT (port 0 takes a
        /// free one, read back from Urls once started), and --config FILE to serve another settings
        /// file than the shipped one. The settings file is read again on every request.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            WebApplication app = builder.Build();

            string settings = Path.GetFullPath(builder.Configuration["config"] ?? Path.Combine(AppContext.BaseDirectory, "Configuration.xml"));
            MapService service = new MapService(AtlasData.Load());

            app.MapGet("/Configuration.xml", () => Results.Text(File.ReadAllText(settings), "text/xml; charset=utf-8"));
            app.MapPost("/MapManagerService.asmx", (RequestDelegate)service.HandleAsync);
            return app;
        }

        public static void Main(string[] args)
        {
            Create(args).Run();
        }
    }
}
