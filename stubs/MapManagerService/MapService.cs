// Stand-in for the atlas's map service: the SOAP 1.1 operations the clients call, with the map
// state of each session.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace MapManagerService
{
    /// <summary>
    /// The map of one session: its map service (and Diaxwron group), centre, scale, size, period and
    /// visible categories.
    /// </summary>
    internal class MapState
    {
        /// <summary>
        /// Screen pixels per degree at scale 1:1, for a 96 dpi pixel and 111,320 m a degree. At
        /// 1:750,000 a pixel is about 0.0018 degrees, so a 700 pixel map spans some 1.25 degrees.
        /// </summary>
        private const double PixelsPerDegreeAtScaleOne = 111320 / (0.0254 / 96);

        public XElement MapService;
        public XElement Group;
        public double X;
        public double Y;
        public double Scale;
        public int Width;
        public int Height;
        public int TimeID;
        public int[] Categories = new int[0];

        /// <summary>
        /// Degrees per pixel.
        /// </summary>
        public double Resolution
        {
            get { return this.Scale / PixelsPerDegreeAtScaleOne; }
        }

        /// <summary>
        /// XMin, YMin, XMax, YMax of the map in degrees.
        /// </summary>
        public double[] Extent
        {
            get
            {
                double halfWidth = this.Width * this.Resolution / 2, halfHeight = this.Height * this.Resolution / 2;
                return new[] { this.X - halfWidth, this.Y - halfHeight, this.X + halfWidth, this.Y + halfHeight };
            }
        }

        public void Connect(XElement mapService, XElement group)
        {
            this.MapService = mapService;
            this.Group = group;
            double[] center = AtlasData.Numbers(mapService, "center");
            this.X = center[0];
            this.Y = center[1];
            this.Scale = (double)mapService.Attribute("scale");
        }

        public void Resize(int width, int height)
        {
            if (width < 1 || height < 1 || width > 4000 || height > 4000)
                throw new MapServiceFault("A map of " + width + "x" + height + " pixels cannot be drawn.");
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Screen y grows downwards, latitude upwards.
        /// </summary>
        public int[] ToPixel(double longitude, double latitude)
        {
            double[] extent = this.Extent;
            return new[] { (int)Math.Round((longitude - extent[0]) / this.Resolution), (int)Math.Round((extent[3] - latitude) / this.Resolution) };
        }

        public void CenterAtPixel(double x, double y)
        {
            double[] extent = this.Extent;
            this.X = extent[0] + x * this.Resolution;
            this.Y = extent[3] - y * this.Resolution;
        }
    }

    /// <summary>
    /// Reads each request as the proxy's XmlSerializer writes it, and answers in the same contract.
    /// The session is the SessionID header that the clients' message inspector adds.
    /// </summary>
    internal class MapService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Operations with message contracts: their parts, and so their result, are unqualified.
        /// </summary>
        private static readonly string[] MessageContracts =
        {
            "GetMapImageFromCategories", "GetMapImageShift", "GetMapImageShiftExtent", "IdentifyArea", "GetMapImageScale",
            "GetMapImageCenterScale", "GetMapImageCenterGeoObjectConnection", "GetMapImageCenterGeoObjectConnectionFull"
        };

        /// <summary>
        /// How far from a click, in pixels, an object is still identified.
        /// </summary>
        private const int IdentifyTolerance = 10;

        private const int NeighborCount = 5;

        private readonly AtlasData data;
        private readonly ConcurrentDictionary<string, MapState> sessions = new ConcurrentDictionary<string, MapState>();

        public MapService(AtlasData data)
        {
            this.data = data;
        }

        public async Task HandleAsync(HttpContext context)
        {
            XElement reply;
            try
            {
                XElement envelope = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted)).Root;
                string action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
                string operation = action.Substring(action.LastIndexOf('/') + 1);
                XElement sessionID = envelope.Element(Soap + "Header")?.Elements().FirstOrDefault(h => h.Name.LocalName == "SessionID");
                if (sessionID == null || sessionID.Value.Length == 0)
                    throw new MapServiceFault("The request carries no SessionID header.");

                MapState state = this.sessions.GetOrAdd(sessionID.Value, id => new MapState());
                XElement result;
                lock (state)
                    result = this.Invoke(operation, state, new Request(envelope.Element(Soap + "Body").Elements().First()));
                if (operation == "Disconnect")
                    this.sessions.TryRemove(sessionID.Value, out state);

                if (result != null)
                    result.Name = (MessageContracts.Contains(operation) ? XNamespace.None : AtlasData.Tns) + operation + "Result";
                reply = AtlasData.E(operation + "Response", result);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", e is MapServiceFault ? "soap:Client" : "soap:Server"), new XElement("faultstring", e.Message));
            }

            context.Response.ContentType = "text/xml; charset=utf-8";
            XElement answer = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply));
            await context.Response.WriteAsync(answer.ToString(SaveOptions.DisableFormatting), Encoding.UTF8);
        }

        /// <summary>
        /// Runs one operation; its result element is renamed by the caller, null for none.
        /// </summary>
        private XElement Invoke(string operation, MapState state, Request request)
        {
            switch (operation)
            {
                case "GetAtlantasMapObjects":
                    return this.GetAtlantasMapObjects(request.Text("mapServiceName"));
                case "GetDiaxwronMapObjects":
                    return this.GetDiaxwronMapObjects(request.Int("groupID"), request.Text("languageIdentifier"));
                case "Connect":
                    state.Connect(this.data.MapServiceByID(request.Int("mapServiceId")), null);
                    state.Categories = request.Bool("showAllObjects") ? this.AllCategories() : new int[0];
                    return null;
                case "ConnectDiaxoron":
                    return this.ConnectDiaxoron(state, request);
                case "Disconnect":
                    return null;
            }

            if (state.MapService == null)
                throw new MapServiceFault("The session is not connected to a map service.");

            switch (operation)
            {
                case "GetMapImageFromCategories":
                    state.TimeID = request.RowID("currentTime");
                    state.Categories = request.RowIDs("visibleCategories");
                    state.Scale = request.Double("scale");
                    return this.Image(state, request);
                case "GetMapImageScale":
                    state.Scale = request.Double("scale");
                    return this.Image(state, request);
                case "GetMapImageShift":
                    state.Resize(request.Int("width"), request.Int("height"));
                    state.CenterAtPixel(state.Width / 2.0 - request.Int("shiftX"), state.Height / 2.0 - request.Int("shiftY"));
                    return this.Image(state, request);
                case "GetMapImageShiftExtent":
                    XElement extent = request.Part("ext");
                    state.X = (Request.Double(extent, "XMin") + Request.Double(extent, "XMax")) / 2;
                    state.Y = (Request.Double(extent, "YMin") + Request.Double(extent, "YMax")) / 2;
                    return this.Image(state, request);
                case "GetMapImageCenterScale":
                    state.X = request.Double("x");
                    state.Y = request.Double("y");
                    state.Scale = request.Double("scale");
                    return this.Image(state, request);
                case "GetMapImageCenterGeoObjectConnectionFull":
                case "GetMapImageCenterGeoObjectConnection":
                    return this.CenterGeoObjectConnection(state, request, operation.EndsWith("Full"));
                case "GetMapImageClosestScaleZoomIn":
                    return this.ClosestScaleZoom(state, request, true);
                case "GetMapImageClosestScaleZoomOut":
                    return this.ClosestScaleZoom(state, request, false);
                case "GetMapExtentContext":
                    return AtlasData.E("Result", AtlasData.Extent("FullExtent", AtlasData.Numbers(state.MapService, "extent")), AtlasData.Extent("CurrentExtent", state.Extent));
                case "GetXYFromPoint":
                    state.Resize(request.Int("width"), request.Int("height"));
                    int[] pixel = state.ToPixel(request.Double("x"), request.Double("y"));
                    return AtlasData.E("Result", AtlasData.E("int", pixel[0]), AtlasData.E("int", pixel[1]));
                case "GetAttributesFromIdentify":
                    return this.Identify(state, request, false);
                case "GetAttributesFromIdentifyDiaxoron":
                    return this.Identify(state, request, true);
                case "IdentifyArea":
                    return this.IdentifyArea(state, request);
                case "GetGeoObjectMetaDataFromGeoObjectConnection":
                    Place place = this.data.Place(request.RowID("geoObjectConnection"));
                    return this.data.MetaData("Result", place, state.ToPixel(place.Longitude, place.Latitude), request.Text("languageIdentifier"));
                case "SearchGeoObjectConnections":
                    return this.Search(request);
                case "SearchNeighbors":
                    return this.SearchNeighbors(state, request);
            }

            throw new MapServiceFault("The map service has no operation '" + operation + "'.");
        }

        private XElement GetAtlantasMapObjects(string mapServiceName)
        {
            return AtlasData.E("Result",
                this.data.MapService("MapService", this.data.MapServiceByName(mapServiceName)),
                AtlasData.E("Categories", this.data.Categories.Select(c => this.data.Category("Category", c))),
                AtlasData.E("Times", this.data.Times.Select(t => this.data.Time("Time", t))),
                AtlasData.E("Groups", this.data.Groups.Select(g => this.data.Group("Group", g))));
        }

        /// <summary>
        /// The categories of the group's places, its time marks, every group and the group's
        /// substantiation.
        /// </summary>
        private XElement GetDiaxwronMapObjects(int groupID, string lang)
        {
            XElement group = this.data.Group(groupID);
            int[] categories = this.data.PlacesOf(group).Select(p => p.CategoryID).ToArray();
            int[] times = AtlasData.Numbers(group, "times").Select(t => (int)t).ToArray();
            return AtlasData.E("Result",
                AtlasData.E("Categories", this.data.Categories.Where(c => categories.Contains((int)c.Attribute("id"))).Select(c => this.data.Category("Category", c))),
                AtlasData.E("TimeMarks", this.data.Times.Where(t => times.Contains((int)t.Attribute("id"))).Select(t => this.data.Time("Time", t))),
                AtlasData.E("Groups", this.data.Groups.Select(g => this.data.Group("Group", g))),
                AtlasData.Summary("SubstantiationSummary", group, group.Element("Summary"), lang));
        }

        /// <summary>
        /// The map shows the group's places only, centred on them at the group's largest scale; the
        /// answer is the group's smallest and largest scale.
        /// </summary>
        private XElement ConnectDiaxoron(MapState state, Request request)
        {
            XElement group = this.data.Group(request.Int("groupId"));
            Place[] places = this.data.PlacesOf(group);
            state.Connect(this.data.MapServiceByID(1), group);
            state.Categories = request.Bool("showAllObjects") ? this.AllCategories() : new int[0];
            state.X = (places.Min(p => p.Longitude) + places.Max(p => p.Longitude)) / 2;
            state.Y = (places.Min(p => p.Latitude) + places.Max(p => p.Latitude)) / 2;
            state.Scale = (int)group.Attribute("maxScale");
            state.Resize(request.Int("width"), request.Int("height"));
            return AtlasData.E("Result", AtlasData.E("First", (int)group.Attribute("minScale")), AtlasData.E("Second", (int)group.Attribute("maxScale")));
        }

        /// <summary>
        /// The full request centres on the object in its own period, as the client then shows it;
        /// the other keeps the period the client sends.
        /// </summary>
        private XElement CenterGeoObjectConnection(MapState state, Request request, bool full)
        {
            Place place = this.data.Place(request.RowID("geoObjectConnection"));
            state.X = place.Longitude;
            state.Y = place.Latitude;
            state.Scale = request.Double("scale");
            state.TimeID = full ? place.TimeID : request.RowID("currentMapTime");
            state.Categories = request.RowIDs(full ? "visibleCategories" : "categories");
            return this.Image(state, request);
        }

        /// <summary>
        /// Centres on the dragged rectangle and takes the given scale closest to the one that
        /// fits it (zoom in) or fits the map into it (zoom out); a bare click halves or doubles the
        /// scale. The answer is the scale's index and the image.
        /// </summary>
        private XElement ClosestScaleZoom(MapState state, Request request, bool zoomIn)
        {
            double[] scales = request.Doubles("scales");
            if (scales.Length == 0)
                throw new MapServiceFault("No scales to zoom to.");
            state.Resize(request.Int("width"), request.Int("height"));
            int x1 = request.Int("x1"), x2 = request.Int("x2"), y1 = request.Int("y1"), y2 = request.Int("y2");
            double ratio = Math.Max(Math.Abs(x2 - x1) / (double)state.Width, Math.Abs(y2 - y1) / (double)state.Height);
            if (ratio < 0.01)
                ratio = 0.5;

            state.CenterAtPixel((x1 + x2) / 2.0, (y1 + y2) / 2.0);
            double wanted = zoomIn ? state.Scale * ratio : state.Scale / ratio;
            int index = Enumerable.Range(0, scales.Length).OrderBy(i => Math.Abs(Math.Log(scales[i] / wanted))).First();
            state.Scale = scales[index];
            return AtlasData.E("Result", AtlasData.E("First", index), AtlasData.E("Second", this.Image(state, request).Value));
        }

        /// <summary>
        /// The nearest visible object of the categories and period asked, within a few pixels of the
        /// click. Diaxwron's answer adds the substantiation: the object's, or the group's when
        /// nothing is found.
        /// </summary>
        private XElement Identify(MapState state, Request request, bool diaxwron)
        {
            state.Resize(request.Int("width"), request.Int("height"));
            int x = request.Int("mouseX"), y = request.Int("mouseY");
            string lang = request.Text("languageIdentifier");
            int time = request.RowID(diaxwron ? "currentTimeMark" : "currentTime");
            Place place = this.VisiblePlaces(state, request.RowIDs("categories"), time)
                .Select(p => new { Place = p, Pixel = state.ToPixel(p.Longitude, p.Latitude) })
                .Where(p => Math.Abs(p.Pixel[0] - x) <= IdentifyTolerance && Math.Abs(p.Pixel[1] - y) <= IdentifyTolerance)
                .OrderBy(p => Math.Pow(p.Pixel[0] - x, 2) + Math.Pow(p.Pixel[1] - y, 2))
                .Select(p => p.Place).FirstOrDefault();

            XElement pair = AtlasData.E("Result",
                place == null ? AtlasData.E("First") : this.data.Connection("First", place),
                this.data.MetaData("Second", place, place == null ? null : state.ToPixel(place.Longitude, place.Latitude), lang));
            if (!diaxwron)
                return pair;

            if (state.Group == null)
                throw new MapServiceFault("The session is not connected to a Diaxwron group.");
            pair.Name = AtlasData.Tns + "Second";
            XElement summary = place == null
                ? AtlasData.Summary("First", state.Group, state.Group.Element("Summary"), lang)
                : AtlasData.Summary("First", place.Source, place.Source.Element("Comment"), lang);
            return AtlasData.E("Result", summary, pair);
        }

        /// <summary>
        /// One row of key/value pairs per object of the categories asked inside the current map.
        /// </summary>
        private XElement IdentifyArea(MapState state, Request request)
        {
            state.Resize(request.Int("width"), request.Int("height"));
            double[] extent = state.Extent;
            return AtlasData.E("Result", this.VisiblePlaces(state, request.RowIDs("categories"), state.TimeID)
                .Where(p => p.Longitude >= extent[0] && p.Longitude <= extent[2] && p.Latitude >= extent[1] && p.Latitude <= extent[3])
                .Select(p => AtlasData.E("ArrayOfKeyValue",
                    AtlasData.E("KeyValue", AtlasData.E("Key", "RowID"), AtlasData.E("Value", p.RowID)),
                    AtlasData.E("KeyValue", AtlasData.E("Key", "SDETableName"), AtlasData.E("Value", (string)this.data.CategoryOf(p).Attribute("table"))))));
        }

        /// <summary>
        /// Names in the language asked that contain the text, ignoring case and accents; empty
        /// category or period lists stand for all of them.
        /// </summary>
        private XElement Search(Request request)
        {
            int[] categories = request.RowIDs("categories"), times = request.RowIDs("times");
            string lang = request.Text("languageIdentifier");
            string text = Fold(request.Text("findString"));
            return AtlasData.E("Result", this.data.Places
                .Where(p => (categories.Length == 0 || categories.Contains(p.CategoryID)) && (times.Length == 0 || times.Contains(p.TimeID)))
                .Where(p => Fold(AtlasData.Text(p.Source.Element("Name"), lang)).Contains(text))
                .OrderBy(p => AtlasData.Text(p.Source.Element("Name"), lang), StringComparer.Create(CultureInfo.GetCultureInfo(lang == "el-GR" ? "el-GR" : "en-US"), true))
                .Select(p => this.data.SearchResult(p, lang)));
        }

        /// <summary>
        /// The nearest other objects, of the session's group if it has one, by distance in km; each
        /// object once, in the asked object's period where it has one there.
        /// </summary>
        private XElement SearchNeighbors(MapState state, Request request)
        {
            Place place = this.data.Place(request.RowID("geoObjectConnection"));
            string lang = request.Text("languageIdentifier");
            Place[] candidates = state.Group == null ? this.data.Places : this.data.PlacesOf(state.Group);
            return AtlasData.E("Result", candidates
                .Where(p => p.ObjectID != place.ObjectID)
                .GroupBy(p => p.ObjectID, (id, periods) => periods.OrderBy(p => p.TimeID == place.TimeID ? 0 : 1).First())
                .Select(p => new { Place = p, Distance = Distance(place, p) })
                .OrderBy(p => p.Distance).Take(NeighborCount)
                .Select(p => this.data.Neighbor(p.Place, p.Distance, lang)));
        }

        private XElement Image(MapState state, Request request)
        {
            state.Resize(request.Int("width"), request.Int("height"));
            byte[] png = MapImage.Draw(state.Width, state.Height, this.VisiblePlaces(state, state.Categories, state.TimeID)
                .Select(p => state.ToPixel(p.Longitude, p.Latitude).Concat(new[] { p.CategoryID }).ToArray()));
            return AtlasData.E("Result", Convert.ToBase64String(png));
        }

        /// <summary>
        /// The places of the categories and period, limited to the session's Diaxwron group.
        /// </summary>
        private Place[] VisiblePlaces(MapState state, int[] categories, int time)
        {
            Place[] places = state.Group == null ? this.data.Places : this.data.PlacesOf(state.Group);
            return places.Where(p => categories.Contains(p.CategoryID) && p.TimeID == time).ToArray();
        }

        private int[] AllCategories()
        {
            return this.data.Categories.Select(c => (int)c.Attribute("id")).ToArray();
        }

        /// <summary>
        /// Kilometres on a plane through both points' mean latitude, to 0.1 km.
        /// </summary>
        private static double Distance(Place a, Place b)
        {
            double x = (b.Longitude - a.Longitude) * Math.Cos((a.Latitude + b.Latitude) / 2 * Math.PI / 180) * 111.32;
            double y = (b.Latitude - a.Latitude) * 110.57;
            return Math.Round(Math.Sqrt(x * x + y * y), 1);
        }

        private static string Fold(string text)
        {
            StringBuilder folded = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    folded.Append(c);
            }
            return folded.ToString().ToUpperInvariant();
        }

        /// <summary>
        /// The parts of a request, found by name whatever their namespace.
        /// </summary>
        private class Request
        {
            private readonly XElement operation;

            public Request(XElement operation)
            {
                this.operation = operation;
            }

            public XElement Part(string name)
            {
                return Child(this.operation, name);
            }

            public string Text(string name)
            {
                return this.Part(name).Value;
            }

            public int Int(string name)
            {
                return XmlConvert.ToInt32(this.Text(name));
            }

            public bool Bool(string name)
            {
                return XmlConvert.ToBoolean(this.Text(name));
            }

            public double Double(string name)
            {
                return Double(this.operation, name);
            }

            public double[] Doubles(string name)
            {
                return this.Part(name).Elements().Select(e => XmlConvert.ToDouble(e.Value)).ToArray();
            }

            /// <summary>
            /// The RowID of a business object part.
            /// </summary>
            public int RowID(string name)
            {
                return XmlConvert.ToInt32(Child(this.Part(name), "RowID").Value);
            }

            /// <summary>
            /// The RowIDs of a business object array part.
            /// </summary>
            public int[] RowIDs(string name)
            {
                return this.Part(name).Elements().Select(e => XmlConvert.ToInt32(Child(e, "RowID").Value)).ToArray();
            }

            public static double Double(XElement parent, string name)
            {
                return XmlConvert.ToDouble(Child(parent, name).Value);
            }

            private static XElement Child(XElement parent, string name)
            {
                XElement child = parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                if (child == null)
                    throw new MapServiceFault("The request lacks '" + name + "'.");
                return child;
            }
        }
    }
}
