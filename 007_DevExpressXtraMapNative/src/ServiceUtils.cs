/*
 * Converts core coordinates to a GeoPoint for the Bing and OSM converters, mapping null to null.
 */
using DevExpress.Map;
using DevExpress.Map.Native;


namespace DevExpress.XtraMap.Native {
    public static class ServiceUtils {
        public static GeoPoint ConvertToGeoPoint(CoordinatesCore coordinates) {
            if(coordinates == null)
                return null;
            return new GeoPoint(coordinates.Latitude, coordinates.Longitude);
        }
    }
}
