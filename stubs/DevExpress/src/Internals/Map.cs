// Stands in for the DevExpress suite's internals: the map core (service data, REST clients that build
// the service request and hand the answer on, the OSM answer readers, SQL geometry text reader,
// clustering contracts), as 007_DevExpressXtraMapNative's glue uses them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.XtraMap;

namespace DevExpress.Map
{
    public enum ConnectionProtocol { Http, Https }
}

namespace DevExpress.Map.Native
{
    public delegate void MapAction();

    public interface IUIThreadRunner
    {
        void BeginInvokeOnUIThread(MapAction action);
    }

    public static class MathUtils
    {
        public static int MinMax(int value, int min, int max) { return Math.Max(min, Math.Min(max, value)); }
    }

    public class CoordinatesCore
    {
        public CoordinatesCore(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
        public double Latitude { get; }
        public double Longitude { get; }
    }

    public abstract class AddressCoreBase
    {
    }

    public class BingAddressCore : AddressCoreBase
    {
        public string AddressLine { get; set; }
        public string AdminDistrict { get; set; }
        public string AdminDistrict2 { get; set; }
        public string CountryRegion { get; set; }
        public string CountryRegionIso2 { get; set; }
        public string FormattedAddress { get; set; }
        public string Locality { get; set; }
        public string Neighborhood { get; set; }
        public string PostalCode { get; set; }
    }

    public class OsmAddressCore : AddressCoreBase
    {
        public string City { get; set; }
        public string CityDistrict { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string County { get; set; }
        public string CountyDistrict { get; set; }
        public string HouseNumber { get; set; }
        public string Postcode { get; set; }
        public string River { get; set; }
        public string Road { get; set; }
        public string State { get; set; }
        public string StateDistrict { get; set; }
        public string Suburb { get; set; }
        public string Town { get; set; }
        public string Village { get; set; }
    }

    public abstract class BoundingBoxCoreBase
    {
        protected BoundingBoxCoreBase(double westLongitude, double northLatitude, double eastLongitude, double southLatitude)
        {
            WestLongitude = westLongitude;
            NorthLatitude = northLatitude;
            EastLongitude = eastLongitude;
            SouthLatitude = southLatitude;
        }
        public double WestLongitude { get; }
        public double NorthLatitude { get; }
        public double EastLongitude { get; }
        public double SouthLatitude { get; }
    }

    public class BingBoundingBoxCore : BoundingBoxCoreBase
    {
        public BingBoundingBoxCore(double southLatitude, double westLongitude, double northLatitude, double eastLongitude) : base(westLongitude, northLatitude, eastLongitude, southLatitude) { }
    }

    public class OsmBoundingBoxCore : BoundingBoxCoreBase
    {
        public OsmBoundingBoxCore(double westLongitude, double northLatitude, double eastLongitude, double southLatitude) : base(westLongitude, northLatitude, eastLongitude, southLatitude) { }
    }

    public enum MatchCode { None, Good, Ambiguous, UpHierarchy }
    public enum Confidence { High, Medium, Low, Unknown }
    public enum TravelMode { Driving, Walking }
    public enum RouteOptimization { MinimizeTime, MinimizeDistance }
    public enum DistanceUnit { Kilometer, Mile }
    public enum WarningType { None, Accident, Congestion, RoadClosures, Construction, Other }
    public enum Severity { None, LowImpact, Minor, Moderate, Serious }

    [Flags]
    public enum AvoidRoadsCore { None = 0, Highways = 1, Tolls = 2, MinimizeHighways = 4, MinimizeTolls = 8 }

    public class BingLocationData
    {
        public AddressCoreBase Address { get; set; }
        public BoundingBoxCoreBase BoundingBox { get; set; }
        public CoordinatesCore Point { get; set; }
        public string EntityType { get; set; }
        public string Name { get; set; }
        public Confidence Confidence { get; set; }
        public MatchCode MatchCode { get; set; }
    }

    public class OsmLocationData
    {
        public AddressCoreBase Address { get; set; }
        public CoordinatesCore Point { get; set; }
        public string Name { get; set; }
    }

    public class Hint
    {
        public string HintType { get; set; }
        public string Text { get; set; }
    }

    public class Detail
    {
        public int CompassDegrees { get; set; }
        public string Name { get; set; }
        public string RoadType { get; set; }
    }

    public abstract class RouteWaypointCoreBase
    {
        internal abstract string ToQueryValue();
    }

    public class LocationWaypoint : RouteWaypointCoreBase
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        internal override string ToQueryValue() { return string.Format(CultureInfo.InvariantCulture, "{0},{1}", Latitude, Longitude); }
    }

    public class KeywordWaypoint : RouteWaypointCoreBase
    {
        public string Keyword { get; set; }
        internal override string ToQueryValue() { return Keyword; }
    }

    // ---- request pipeline ----

    public interface IWebRequestEventArgs
    {
        Uri Uri { get; }
    }

    public class RESTClientResponseEventArgs : EventArgs
    {
        public RESTClientResponseEventArgs(string result, AsyncCompletedEventArgs args)
        {
            Result = result;
            Args = args;
        }
        public string Result { get; }
        public AsyncCompletedEventArgs Args { get; }
    }

    /// <summary>Fetches the answer text of one request and reports it through ResponseCompleted.</summary>
    public interface IXmlProvider
    {
        event EventHandler<RESTClientResponseEventArgs> ResponseCompleted;
        void RequestXml(Uri uri);
        void Abort();
    }

    /// <summary>A provider that makes the web request before it is sent, so listeners can change it.</summary>
    public interface IRequestXmlProvider
    {
        IWebRequestEventArgs CreateEventArgs(Uri uri);
    }

    public class XmlProvidedEventArgs : EventArgs
    {
        public XmlProvidedEventArgs(string xml, object userState)
        {
            Xml = xml;
            UserState = userState;
        }
        public string Xml { get; }
        public object UserState { get; }
    }

    public delegate void WebRequestEventHandler(IWebRequestEventArgs args);

    /// <summary>
    /// A service request: the derived client names the address; Request asks the provider for the
    /// answer and raises Response with its text, or Error when the provider failed.
    /// </summary>
    public abstract class RESTClient
    {
        public event WebRequestEventHandler WebRequest;
        public event EventHandler<AsyncCompletedEventArgs> Error;
        public event EventHandler<XmlProvidedEventArgs> Response;

        public abstract Uri CreateRequestUri();

        public void Request(IXmlProvider provider)
        {
            Uri uri = CreateRequestUri();
            var requestProvider = provider as IRequestXmlProvider;
            if (requestProvider != null)
                WebRequest?.Invoke(requestProvider.CreateEventArgs(uri));
            provider.ResponseCompleted += OnResponseCompleted;
            provider.RequestXml(uri);
        }

        void OnResponseCompleted(object sender, RESTClientResponseEventArgs e)
        {
            ((IXmlProvider)sender).ResponseCompleted -= OnResponseCompleted;
            if (e.Args.Error != null || e.Args.Cancelled)
                Error?.Invoke(this, e.Args);
            else
                Response?.Invoke(this, new XmlProvidedEventArgs(e.Result, e.Args.UserState));
        }

        protected static string Escape(string value) { return Uri.EscapeDataString(value ?? ""); }
        protected static string Format(double value) { return value.ToString("0.#######", CultureInfo.InvariantCulture); }
    }

    /// <summary>The Bing REST services share one address root, a key and an answer culture.</summary>
    public abstract class BingRESTClientBase : RESTClient
    {
        public static string ServiceRoot = "dev.virtualearth.net/REST/v1/";

        protected BingRESTClientBase(ConnectionProtocol protocol, string key, string culture)
        {
            Protocol = protocol;
            Key = key;
            Culture = culture;
        }
        public ConnectionProtocol Protocol { get; }
        public string Key { get; }
        public string Culture { get; }

        protected Uri MakeUri(string path, string query)
        {
            string scheme = Protocol == ConnectionProtocol.Https ? "https://" : "http://";
            string culture = string.IsNullOrEmpty(Culture) ? "" : "&c=" + Escape(Culture);
            return new Uri(scheme + ServiceRoot + path + "?o=xml" + (string.IsNullOrEmpty(query) ? "" : "&" + query) + culture + "&key=" + Escape(Key));
        }
    }

    public class BingImageryRESTClient : BingRESTClientBase
    {
        public BingImageryRESTClient(ConnectionProtocol protocol, string key, string culture, BingMapKind mapKind) : base(protocol, key, culture) { MapKind = mapKind; }
        public BingMapKind MapKind { get; }
        public override Uri CreateRequestUri() { return MakeUri("Imagery/Metadata/" + MapKind, null); }
    }

    public class BingGeocodeRESTClient : BingRESTClientBase
    {
        public BingGeocodeRESTClient(ConnectionProtocol protocol, string key, string culture, GeoPoint point) : base(protocol, key, culture) { Point = point; }
        public GeoPoint Point { get; }
        public override Uri CreateRequestUri() { return MakeUri("Locations/" + Format(Point.Latitude) + "," + Format(Point.Longitude), null); }
    }

    public class BingSearchRESTClient : BingRESTClientBase
    {
        public BingSearchRESTClient(ConnectionProtocol protocol, string key, BingAddressCore address, string culture, CoordinatesCore anchorPoint, BingBoundingBoxCore boundingBox, int maxResults)
            : base(protocol, key, culture)
        {
            Address = address;
            AnchorPoint = anchorPoint;
            BoundingBox = boundingBox;
            MaxResults = maxResults;
        }
        public BingSearchRESTClient(ConnectionProtocol protocol, string key, string query, string culture, CoordinatesCore anchorPoint, BingBoundingBoxCore boundingBox, int maxResults)
            : this(protocol, key, (BingAddressCore)null, culture, anchorPoint, boundingBox, maxResults) { Query = query; }
        public BingAddressCore Address { get; }
        public string Query { get; }
        public CoordinatesCore AnchorPoint { get; }
        public BingBoundingBoxCore BoundingBox { get; }
        public int MaxResults { get; }

        public override Uri CreateRequestUri()
        {
            var parts = new List<string>();
            if (Query != null)
                parts.Add("q=" + Escape(Query));
            if (Address != null)
            {
                parts.Add("addressLine=" + Escape(Address.AddressLine));
                parts.Add("locality=" + Escape(Address.Locality));
                parts.Add("adminDistrict=" + Escape(Address.AdminDistrict));
                parts.Add("postalCode=" + Escape(Address.PostalCode));
                parts.Add("countryRegion=" + Escape(Address.CountryRegion));
            }
            if (AnchorPoint != null)
                parts.Add("ul=" + Format(AnchorPoint.Latitude) + "," + Format(AnchorPoint.Longitude));
            if (BoundingBox != null)
                parts.Add("umv=" + Format(BoundingBox.SouthLatitude) + "," + Format(BoundingBox.WestLongitude) + "," + Format(BoundingBox.NorthLatitude) + "," + Format(BoundingBox.EastLongitude));
            if (MaxResults > 0)
                parts.Add("maxRes=" + MaxResults);
            return MakeUri("Locations", string.Join("&", parts));
        }
    }

    public class BingRouteRESTClient : BingRESTClientBase
    {
        public BingRouteRESTClient(ConnectionProtocol protocol, string key, string culture, List<RouteWaypointCoreBase> waypoints, TravelMode travelMode, RouteOptimization optimization, DistanceUnit distanceUnit, AvoidRoadsCore avoidRoads)
            : base(protocol, key, culture)
        {
            Waypoints = waypoints;
            TravelMode = travelMode;
            Optimization = optimization;
            DistanceUnit = distanceUnit;
            AvoidRoads = avoidRoads;
        }
        public List<RouteWaypointCoreBase> Waypoints { get; }
        public TravelMode TravelMode { get; }
        public RouteOptimization Optimization { get; }
        public DistanceUnit DistanceUnit { get; }
        public AvoidRoadsCore AvoidRoads { get; }

        public override Uri CreateRequestUri()
        {
            var parts = Waypoints.Select((w, i) => "wp." + i + "=" + Escape(w.ToQueryValue())).ToList();
            parts.Add("optmz=" + (Optimization == RouteOptimization.MinimizeTime ? "time" : "distance"));
            parts.Add("du=" + (DistanceUnit == DistanceUnit.Kilometer ? "km" : "mi"));
            if (AvoidRoads != AvoidRoadsCore.None)
                parts.Add("avoid=" + Escape(AvoidRoads.ToString().Replace(" ", "")));
            return MakeUri("Routes/" + TravelMode, string.Join("&", parts));
        }
    }

    public class BingMajorRoutesRESTClient : BingRESTClientBase
    {
        public BingMajorRoutesRESTClient(ConnectionProtocol protocol, string key, string culture, RouteWaypointCoreBase destination, DistanceUnit distanceUnit) : base(protocol, key, culture)
        {
            Destination = destination;
            DistanceUnit = distanceUnit;
        }
        public RouteWaypointCoreBase Destination { get; }
        public DistanceUnit DistanceUnit { get; }
        public override Uri CreateRequestUri() { return MakeUri("Routes/FromMajorRoads", "dest=" + Escape(Destination.ToQueryValue()) + "&du=" + (DistanceUnit == DistanceUnit.Kilometer ? "km" : "mi")); }
    }

    public class BingElevationRESTClient : BingRESTClientBase
    {
        public BingElevationRESTClient(ConnectionProtocol protocol, string key, List<CoordinatesCore> points) : base(protocol, key, null) { Points = points; }
        public List<CoordinatesCore> Points { get; }
        public override Uri CreateRequestUri() { return MakeUri("Elevation/List", "points=" + string.Join(",", Points.Select(p => Format(p.Latitude) + "," + Format(p.Longitude)))); }
    }

    public class WMSRestClient : RESTClient
    {
        public WMSRestClient(string serverUri, Dictionary<string, string> customParameters)
        {
            ServerUri = serverUri;
            CustomParameters = customParameters;
        }
        public string ServerUri { get; }
        public Dictionary<string, string> CustomParameters { get; }

        public override Uri CreateRequestUri()
        {
            var parts = new List<string> { "SERVICE=WMS", "REQUEST=GetCapabilities" };
            if (CustomParameters != null)
                parts.AddRange(CustomParameters.Select(p => Escape(p.Key) + "=" + Escape(p.Value)));
            return new Uri(ServerUri + (ServerUri.Contains("?") ? "&" : "?") + string.Join("&", parts));
        }
    }

    /// <summary>The OSM (Nominatim) services: the address root is a setting.</summary>
    public abstract class OsmRestClientBase : RESTClient
    {
        public static string ServiceRoot = "https://nominatim.openstreetmap.org/";
    }

    public class OsmSearchRestClient : OsmRestClientBase
    {
        public OsmSearchRestClient(string query, string culture, string[] countryCodes, OsmBoundingBoxCore boundingBox, int limit)
        {
            Query = query;
            Culture = culture;
            CountryCodes = countryCodes;
            BoundingBox = boundingBox;
            Limit = limit;
        }
        public string Query { get; }
        public string Culture { get; }
        public string[] CountryCodes { get; }
        public OsmBoundingBoxCore BoundingBox { get; }
        public int Limit { get; }

        public override Uri CreateRequestUri()
        {
            var parts = new List<string> { "format=xml", "addressdetails=1", "q=" + Escape(Query) };
            if (!string.IsNullOrEmpty(Culture))
                parts.Add("accept-language=" + Escape(Culture));
            if (CountryCodes != null && CountryCodes.Length > 0)
                parts.Add("countrycodes=" + Escape(string.Join(",", CountryCodes)));
            if (BoundingBox != null)
                parts.Add("viewbox=" + Format(BoundingBox.WestLongitude) + "," + Format(BoundingBox.NorthLatitude) + "," + Format(BoundingBox.EastLongitude) + "," + Format(BoundingBox.SouthLatitude) + "&bounded=1");
            if (Limit > 0)
                parts.Add("limit=" + Limit);
            return new Uri(ServiceRoot + "search?" + string.Join("&", parts));
        }
    }

    public class OsmGeocodeRestClient : OsmRestClientBase
    {
        public OsmGeocodeRestClient(GeoPoint point, string culture, int zoomLevel)
        {
            Point = point;
            Culture = culture;
            ZoomLevel = zoomLevel;
        }
        public GeoPoint Point { get; }
        public string Culture { get; }
        public int ZoomLevel { get; }

        public override Uri CreateRequestUri()
        {
            string culture = string.IsNullOrEmpty(Culture) ? "" : "&accept-language=" + Escape(Culture);
            return new Uri(ServiceRoot + "reverse?format=xml&addressdetails=1&lat=" + Format(Point.Latitude) + "&lon=" + Format(Point.Longitude) + "&zoom=" + ZoomLevel + culture);
        }
    }

    /// <summary>Reads the places of an OSM answer: each element with lat/lon and its address parts.</summary>
    public abstract class OsmServiceInfoBase
    {
        protected OsmServiceInfoBase(string xml)
        {
            XElement root = XDocument.Parse(xml).Root;
            Locations = ReadPlaces(root).ToArray();
        }

        public OsmLocationData[] Locations { get; }

        protected abstract IEnumerable<OsmLocationData> ReadPlaces(XElement root);

        protected static OsmLocationData ReadPlace(XElement place, string name, XElement addressParts)
        {
            return new OsmLocationData
            {
                Name = name,
                Point = new CoordinatesCore(ReadDouble(place, "lat"), ReadDouble(place, "lon")),
                Address = addressParts == null ? null : new OsmAddressCore
                {
                    City = Part(addressParts, "city"),
                    CityDistrict = Part(addressParts, "city_district"),
                    Country = Part(addressParts, "country"),
                    CountryCode = Part(addressParts, "country_code"),
                    County = Part(addressParts, "county"),
                    CountyDistrict = Part(addressParts, "county_district"),
                    HouseNumber = Part(addressParts, "house_number"),
                    Postcode = Part(addressParts, "postcode"),
                    River = Part(addressParts, "river"),
                    Road = Part(addressParts, "road"),
                    State = Part(addressParts, "state"),
                    StateDistrict = Part(addressParts, "state_district"),
                    Suburb = Part(addressParts, "suburb"),
                    Town = Part(addressParts, "town"),
                    Village = Part(addressParts, "village")
                }
            };
        }

        static double ReadDouble(XElement e, string name) { return double.Parse((string)e.Attribute(name), CultureInfo.InvariantCulture); }
        static string Part(XElement parts, string name) { return (string)parts.Element(name); }
    }

    /// <summary>A reverse geocode answer: one result element and its address parts.</summary>
    public class OsmGeocodeServiceInfo : OsmServiceInfoBase
    {
        public OsmGeocodeServiceInfo(string xml) : base(xml) { }

        protected override IEnumerable<OsmLocationData> ReadPlaces(XElement root)
        {
            XElement result = root.Element("result");
            if (result != null)
                yield return ReadPlace(result, result.Value, root.Element("addressparts"));
        }
    }

    /// <summary>A search answer: place elements whose child elements are the address parts.</summary>
    public class OsmSearchServiceInfo : OsmServiceInfoBase
    {
        public OsmSearchServiceInfo(string xml) : base(xml) { }

        protected override IEnumerable<OsmLocationData> ReadPlaces(XElement root)
        {
            return root.Elements("place").Select(p => ReadPlace(p, (string)p.Attribute("display_name"), p));
        }
    }

    // ---- clustering ----

    public interface IClusterable
    {
    }

    public interface IClusterItem : IClusterable
    {
        IList<IClusterable> ClusteredItems { get; }
    }

    public interface IClusterItemFactoryCore
    {
        IClusterItem CreateClusterItem(IList<IClusterable> objects);
    }

    // ---- SQL geometry ----

    public interface IMapItemAttribute
    {
        string Name { get; }
        Type Type { get; }
        object Value { get; }
    }

    /// <summary>A shape read from geometry text: its kind and its point lists (x is longitude, y latitude).</summary>
    public class SQLGeometryItemCore
    {
        public SQLGeometryItemCore(string geometryType, List<List<CoordinatesCore>> points, IList<IMapItemAttribute> attributes)
        {
            GeometryType = geometryType;
            Points = points;
            Attributes = attributes;
        }
        public string GeometryType { get; }
        public List<List<CoordinatesCore>> Points { get; }
        public IList<IMapItemAttribute> Attributes { get; }
    }

    public static class SQLGeometryCreator
    {
        static readonly Regex Number = new Regex(@"-?\d+(\.\d+)?([eE][-+]?\d+)?");

        /// <summary>Reads well-known text such as "POINT (51.4 35.7)" or "POLYGON ((...), (...))".</summary>
        public static SQLGeometryItemCore CreateItem(string wkt, IList<IMapItemAttribute> attributes)
        {
            string text = wkt.Trim();
            int open = text.IndexOf('(');
            string kind = (open < 0 ? text : text.Substring(0, open)).Trim().ToUpperInvariant();
            var lists = new List<List<CoordinatesCore>>();
            if (open >= 0)
            {
                string body = text.Substring(open);
                foreach (string part in Regex.Split(body, @"\)\s*,\s*\(+"))
                {
                    double[] values = Number.Matches(part).Cast<Match>().Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
                    var points = new List<CoordinatesCore>();
                    for (int i = 0; i + 1 < values.Length; i += 2)
                        points.Add(new CoordinatesCore(values[i + 1], values[i]));
                    lists.Add(points);
                }
            }
            return new SQLGeometryItemCore(kind, lists, attributes);
        }
    }
}
