// Stand-in for the atlas's map service: its data (AtlasData.xml), written out as the proxy's types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace MapManagerService
{
    /// <summary>
    /// A place of the data file: one object in one period.
    /// </summary>
    internal class Place
    {
        public XElement Source;
        public int RowID;
        public int ObjectID;
        public int CategoryID;
        public int TimeID;
        public double Longitude;
        public double Latitude;
    }

    /// <summary>
    /// The map service's data, and the XML of the proxy's data types (namespace http://tempuri.org/,
    /// members in their serialization order) built from it.
    /// </summary>
    internal class AtlasData
    {
        public static readonly XNamespace Tns = "http://tempuri.org/";

        private readonly XElement root;
        private readonly DateTime timeStamp;

        public readonly XElement[] Categories;
        public readonly XElement[] Times;
        public readonly XElement[] Groups;
        public readonly Place[] Places;

        private AtlasData(XElement root)
        {
            this.root = root;
            this.timeStamp = (DateTime)root.Attribute("timeStamp");
            this.Categories = root.Elements("Category").ToArray();
            this.Times = root.Elements("Time").ToArray();
            this.Groups = root.Elements("Group").ToArray();
            this.Places = root.Elements("Place").Select(p => new Place
            {
                Source = p,
                RowID = (int)p.Attribute("id"),
                ObjectID = (int)p.Attribute("object"),
                CategoryID = (int)p.Attribute("category"),
                TimeID = (int)p.Attribute("time"),
                Longitude = (double)p.Attribute("lon"),
                Latitude = (double)p.Attribute("lat")
            }).ToArray();
        }

        public static AtlasData Load()
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("AtlasData.xml"))
                return new AtlasData(XElement.Load(stream));
        }

        #region Look-ups

        public XElement MapServiceByName(string name)
        {
            return this.Find("MapService", "name", name, "map service");
        }

        public XElement MapServiceByID(int rowID)
        {
            return this.Find("MapService", "id", rowID.ToString(CultureInfo.InvariantCulture), "map service");
        }

        public XElement Group(int rowID)
        {
            return this.Find("Group", "id", rowID.ToString(CultureInfo.InvariantCulture), "Diaxwron group");
        }

        public Place Place(int rowID)
        {
            Place place = this.Places.FirstOrDefault(p => p.RowID == rowID);
            if (place == null)
                throw new MapServiceFault("There is no geo object connection " + rowID + ".");
            return place;
        }

        public Place[] PlacesOf(XElement group)
        {
            return Numbers(group, "places").Select(id => this.Place((int)id)).ToArray();
        }

        public XElement TimeOf(Place place)
        {
            return this.Times.First(t => (int)t.Attribute("id") == place.TimeID);
        }

        public XElement CategoryOf(Place place)
        {
            return this.Categories.First(c => (int)c.Attribute("id") == place.CategoryID);
        }

        private XElement Find(string element, string attribute, string value, string what)
        {
            XElement found = this.root.Elements(element).FirstOrDefault(e => (string)e.Attribute(attribute) == value);
            if (found == null)
                throw new MapServiceFault("There is no " + what + " '" + value + "'.");
            return found;
        }

        /// <summary>
        /// A comma list attribute of the data file, e.g. extent="19,33,45,47".
        /// </summary>
        public static double[] Numbers(XElement element, string attribute)
        {
            return ((string)element.Attribute(attribute)).Split(',').Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// The text of an element in a language: el-GR reads "el", any other language "en".
        /// </summary>
        public static string Text(XElement element, string lang)
        {
            return (string)element.Attribute(lang == "el-GR" ? "el" : "en");
        }

        #endregion

        #region The proxy's types

        public static XElement E(string name, params object[] content)
        {
            return new XElement(Tns + name, content);
        }

        /// <summary>
        /// A BusinessObject: RowID and TimeStamp first, then the members of the derived type.
        /// </summary>
        private XElement BusinessObject(string name, int rowID, params object[] members)
        {
            return E(name, E("RowID", rowID), E("TimeStamp", this.timeStamp), members);
        }

        /// <summary>
        /// A StringLocalizableItem array with both languages of a data element.
        /// </summary>
        private static XElement Localized(string name, XElement source)
        {
            return E(name,
                E("StringLocalizableItem", E("Lang", "el-GR"), E("Value", Text(source, "el-GR"))),
                E("StringLocalizableItem", E("Lang", "en-US"), E("Value", Text(source, "en-US"))));
        }

        public XElement MapService(string name, XElement mapService)
        {
            return this.BusinessObject(name, (int)mapService.Attribute("id"));
        }

        public XElement Category(string name, XElement category)
        {
            return this.BusinessObject(name, (int)category.Attribute("id"),
                E("SDETableName", (string)category.Attribute("table")), Localized("Description", category));
        }

        public XElement Time(string name, XElement time)
        {
            return this.BusinessObject(name, (int)time.Attribute("id"),
                Localized("Description", time), E("OrderNo", Array.IndexOf(this.Times, time) + 1));
        }

        public XElement Group(string name, XElement group)
        {
            return this.BusinessObject(name, (int)group.Attribute("id"),
                Localized("Description", group.Element("Description")), Localized("Comments", group.Element("Comments")),
                E("MinScale", (int)group.Attribute("minScale")), E("MaxScale", (int)group.Attribute("maxScale")),
                HistoricalSources(group));
        }

        /// <summary>
        /// One HistoricalSource per source and language, each with its text in that language only.
        /// </summary>
        private static XElement HistoricalSources(XElement owner)
        {
            return E("HistoricalSources", owner.Elements("Source").SelectMany(source => new[] { "el-GR", "en-US" }.Select(lang =>
                E("HistoricalSource",
                    E("Description", E("StringLocalizableItem", E("Lang", lang), E("Value", Text(source, lang)))),
                    E("Language", E("LanguageIdentifier", lang))))));
        }

        public XElement Connection(string name, Place place)
        {
            return this.BusinessObject(name, place.RowID,
                Localized("Label", place.Source.Element("Name")),
                this.Time("Time", this.TimeOf(place)),
                this.BusinessObject("GeoObject", place.ObjectID, this.Category("Category", this.CategoryOf(place))),
                HistoricalSources(place.Source));
        }

        /// <summary>
        /// Name, position and chronicity weights of the data element's weights attribute, with the
        /// comment in the language asked.
        /// </summary>
        public static XElement Summary(string name, XElement source, XElement comment, string lang)
        {
            double[] weights = Numbers(source, "weights");
            return E(name, E("NameWeight", weights[0]), E("PositionWeight", weights[1]), E("ChronicityWeight", weights[2]),
                E("Comments", Text(comment, lang)));
        }

        public XElement SearchResult(Place place, string lang)
        {
            return E("GeoObjectConnectionWithPolygon",
                this.Connection("geoConnection", place),
                E("timeDescription", Text(this.TimeOf(place), lang)),
                E("categoryDescription", Text(this.CategoryOf(place), lang)),
                E("displayName", Text(place.Source.Element("Name"), lang)),
                E("polygons", place.Source.Elements("Region").Select(r => E("string", Text(r, lang)))));
        }

        public XElement Neighbor(Place place, double distance, string lang)
        {
            return E("GeoObjectConnectionNeighbor",
                this.Connection("geoConnection", place),
                E("timeDescription", Text(this.TimeOf(place), lang)),
                E("categoryDescription", Text(this.CategoryOf(place), lang)),
                E("displayName", Text(place.Source.Element("Name"), lang)),
                Summary("summary", place.Source, place.Source.Element("Comment"), lang),
                E("distance", distance),
                E("totalFactor", Math.Round(Numbers(place.Source, "weights").Average(), 1)));
        }

        /// <summary>
        /// The metadata of a place in a language, at its pixel on the current map. Without a place the
        /// lists are empty and there are no coordinates, which the clients read as nothing found.
        /// </summary>
        public XElement MetaData(string name, Place place, int[] pixel, string lang)
        {
            if (place == null)
                return E(name, E("AttributeAdapters"), E("LemmaDataAdapters"), E("DigiLibDataAdapters"));

            bool greek = lang == "el-GR";
            var attributes = new List<string[]>
            {
                new[] { greek ? "Όνομα" : "Name", Text(place.Source.Element("Name"), lang) },
                new[] { greek ? "Κατηγορία" : "Category", Text(this.CategoryOf(place), lang) },
                new[] { greek ? "Περίοδος" : "Period", Text(this.TimeOf(place), lang) },
                new[] { greek ? "Περιοχή" : "Region", string.Join(", ", place.Source.Elements("Region").Select(r => Text(r, lang))) }
            };
            attributes.AddRange(place.Source.Elements("Attribute").Select(a => new[] { (string)a.Attribute(greek ? "nameEl" : "nameEn"), Text(a, lang) }));

            return E(name,
                E("Coordinates", E("double", place.Longitude), E("double", place.Latitude)),
                E("ScreenCoordinates", E("int", pixel[0]), E("int", pixel[1])),
                E("AttributeAdapters", attributes.Select(a => E("AttributeAdapter", E("Name", a[0]), E("Value", a[1])))),
                E("LemmaDataAdapters", place.Source.Elements("Lemma").Select(l => E("LemmaDataAdapter", E("RowId", (int)l.Attribute("id")), E("Title", Text(l, lang))))),
                E("DigiLibDataAdapters", place.Source.Elements("Photo").Select(p => E("DigiLibDataAdapter", E("DigiLibID", (int)p.Attribute("id")), E("ProjectName", Text(p, lang))))));
        }

        public static XElement Extent(string name, double[] extent)
        {
            return E(name, E("XMin", extent[0]), E("YMin", extent[1]), E("XMax", extent[2]), E("YMax", extent[3]));
        }

        #endregion
    }

    /// <summary>
    /// A request the service refuses; it is answered with a SOAP fault.
    /// </summary>
    internal class MapServiceFault : Exception
    {
        public MapServiceFault(string message)
            : base(message)
        {
        }
    }
}
