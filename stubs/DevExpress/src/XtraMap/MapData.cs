// Stand-in for the DevExpress WinForms suite: map data classes (addresses, geocode and route answers, items) the map fragment (007) builds.
namespace DevExpress.XtraMap
{
    using System;
    using System.Collections.Generic;
    using DevExpress.Map.Native;

    public abstract class MapDisposableObject : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            DisposeOverride();
            IsDisposed = true;
        }

        protected virtual void DisposeOverride() { }
    }

    public abstract class MapItem : IClusterable
    {
        public object Information { get; set; }
        public string ToolTipPattern { get; set; }
    }

    public class MapPushpin : MapItem, IClusterItem
    {
        public GeoPoint Location { get; set; }
        public IList<IClusterable> ClusteredItems { get; } = new List<IClusterable>();
    }

    public interface IClusterItemFactory
    {
        MapItem CreateClusterItem(IList<MapItem> objects);
    }

    public interface IBingMapKindProvider
    {
        BingMapKind MapKind { get; }
    }

    public abstract class AddressBase
    {
        public string FormattedAddress { get; set; }
    }

    public class BingAddress : AddressBase
    {
        public string AddressLine { get; set; }
        public string AdminDistrict { get; set; }
        public string CountryRegion { get; set; }
        public string CountryRegionIso2 { get; set; }
        public string District { get; set; }
        public string Locality { get; set; }
        public string Neighborhood { get; set; }
        public string PostalCode { get; set; }
        public string PostalTown { get; set; }
    }

    public class OsmAddress : AddressBase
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

    public class SearchBoundingBox
    {
        public SearchBoundingBox(double westLongitude, double northLatitude, double eastLongitude, double southLatitude)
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

    public class LocationInformation
    {
        public GeoPoint Location { get; set; }
        public AddressBase Address { get; set; }
        public string DisplayName { get; set; }
        public string EntityType { get; set; }
    }

    public enum BingMatchCode { None, Good, Ambiguous, UpHierarchy }
    public enum BingConfidence { High, Medium, Low, Unknown }
    public enum BingTravelMode { Driving, Walking }
    public enum BingRouteOptimization { MinimizeTime, MinimizeDistance }
    public enum DistanceMeasureUnit { Kilometer, Mile }
    public enum BingItineraryWarningType { None, Accident, Congestion, RoadClosures, Construction, Other }
    public enum BingItineraryWarningSeverity { None, LowImpact, Minor, Moderate, Serious }
    public enum BingManeuverType { Unknown, DepartStart, ArriveFinish, KeepStraight, TurnLeft, TurnRight, BearLeft, BearRight, UTurn, EnterRoundabout, ExitRoundabout, Merge, TakeRampLeft, TakeRampRight }

    [Flags]
    public enum BingAvoidRoads { None = 0, Highways = 1, Tolls = 2, MinimizeHighways = 4, MinimizeTolls = 8 }

    public class BingLocationInformation : LocationInformation
    {
        public SearchBoundingBox BoundingBox { get; set; }
        public BingConfidence Confidence { get; set; }
        public BingMatchCode MatchCode { get; set; }
    }

    public class BingHint
    {
        public BingHint(string hintType, string text)
        {
            HintType = hintType;
            Text = text;
        }
        public string HintType { get; }
        public string Text { get; }
    }

    public class BingDetail
    {
        public BingDetail(int compassDegrees, string name, string roadType)
        {
            CompassDegrees = compassDegrees;
            Name = name;
            RoadType = roadType;
        }
        public int CompassDegrees { get; }
        public string Name { get; }
        public string RoadType { get; }
    }

    public class RouteWaypoint
    {
        public RouteWaypoint(string keyword, GeoPoint location)
        {
            Keyword = keyword;
            Location = location;
        }
        public string Keyword { get; }
        public GeoPoint Location { get; }
    }

    public enum RequestResultCode { Success, BadRequest, ServerError, Timeout }

    public abstract class RequestResultBase
    {
        protected RequestResultBase(RequestResultCode resultCode, string faultReason)
        {
            ResultCode = resultCode;
            FaultReason = faultReason;
        }
        public RequestResultCode ResultCode { get; }
        public string FaultReason { get; }
    }

    public class GeocodeRequestResult : RequestResultBase
    {
        public GeocodeRequestResult(RequestResultCode resultCode, string faultReason, LocationInformation[] locations) : base(resultCode, faultReason) { Locations = locations; }
        public LocationInformation[] Locations { get; }
    }

    public class SearchRequestResult : RequestResultBase
    {
        public SearchRequestResult(List<LocationInformation> searchResults, string keyword) : base(RequestResultCode.Success, null)
        {
            SearchResults = searchResults;
            Keyword = keyword;
        }
        public List<LocationInformation> SearchResults { get; }
        public string Keyword { get; }
    }

    public class LocationInformationReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        public LocationInformationReceivedEventArgs(GeocodeRequestResult result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { Result = result; }
        public GeocodeRequestResult Result { get; }
    }

    public delegate void LocationInformationReceivedEventHandler(object sender, LocationInformationReceivedEventArgs e);

    public class BingSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        public BingSearchCompletedEventArgs(SearchRequestResult result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { RequestResult = result; }
        public SearchRequestResult RequestResult { get; }
    }

    public delegate void SearchCompletedEventHandler(object sender, BingSearchCompletedEventArgs e);

    public class MapWebRequestEventArgs : EventArgs, IWebRequestEventArgs
    {
        public MapWebRequestEventArgs(Uri uri, System.Net.HttpWebRequest webRequest)
        {
            Uri = uri;
            WebRequest = webRequest;
        }
        public Uri Uri { get; }
        public System.Net.HttpWebRequest WebRequest { get; }
    }

    public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);

    public class MapItemAttribute : IMapItemAttribute
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Where SQL geometry is read from; a load error is kept and raised instead of thrown.</summary>
    public class SqlGeometryDataAdapter
    {
        public string ConnectionString { get; set; }
        public string SqlText { get; set; }
        public string SpatialDataMember { get; set; }
        public Exception LastError { get; private set; }
        public event EventHandler<System.IO.ErrorEventArgs> Error;

        public void ReportError(Exception exception)
        {
            LastError = exception;
            Error?.Invoke(this, new System.IO.ErrorEventArgs(exception));
        }
    }
}
