/*
 * Flattens a GeoObjectConnectionWithPolygon into display strings for a results grid while keeping
 * its GeoObjectConnection for GetGeoObjectConnection.
 */
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.WebClient
{
    public class GridSearchResult
    {
        GeoObjectConnection geoObjectConnection;

        public string Name { get; set; }
        public string Time { get; set; }
        public string Category { get; set; }
        public string Regions { get; set; }

        public GridSearchResult(GeoObjectConnectionWithPolygon goc)
        {
            Name = goc.displayName;
            Category = goc.categoryDescription;
            Time = goc.timeDescription;

            string polygonList = "";

            // Joins the polygon names with commas: ["A", "B", "C"] gives "A, B, C", a single name
            // gives just that name, and an empty array leaves Regions empty; goc.polygons must not
            // be null.
            for (int i = 0; i < goc.polygons.Length; ++i)
            {
                if (i == 0)
                {
                    polygonList = goc.polygons[i];
                    continue;
                } else
                    polygonList += string.Format(", {0}", goc.polygons[i]);
            }

            Regions = polygonList;

            geoObjectConnection = goc.geoConnection;
        }

        public GeoObjectConnection GetGeoObjectConnection()
        {
            return geoObjectConnection;
        }
    }
}
