/*
 * Converts between the XtraMap types for Bing services and the core types in
 * DevExpress.Map.Native, in both directions. It handles addresses, bounding boxes, enums, hints,
 * details, waypoints and points. Incoming location data becomes BingLocationInformation through
 * CreateInfoLocation, which calls the address, bounding-box, confidence and match-code converters.
 * Outgoing request parameters go the other way, and RestClientFactory uses them when it builds
 * Bing REST clients. The methods keep no state, and several of them return null for null input
 * rather than throwing.
 */
using System;
using System.Collections.Generic;
using DevExpress.Map;
using DevExpress.Map.Native;
using System.Windows;

using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
namespace DevExpress.XtraMap.Native {
    public static class BingServicesUtils {
        /// <summary>
        /// Returns null for null and also for any address that is not a BingAddressCore, so an
        /// address of another core type gives no address at all. On the core side, AdminDistrict2
        /// becomes District.
        /// </summary>
        static AddressBase ConvertToBingAddress(AddressCoreBase address) {
            BingAddressCore addressCore = address as BingAddressCore;
            if(addressCore == null) {
                return null;
            }
            return new BingAddress() {
                AddressLine =addressCore.AddressLine,
                AdminDistrict = addressCore.AdminDistrict,
                CountryRegion = addressCore.CountryRegion,
                FormattedAddress =addressCore.FormattedAddress,
                PostalCode = addressCore.PostalCode,
                Locality = addressCore.Locality,
                District = addressCore.AdminDistrict2,
                PostalTown = addressCore.PostalCode,
                Neighborhood = addressCore.Neighborhood,
                CountryRegionIso2 = addressCore.CountryRegionIso2
            };
        }
        /// <summary>
        /// Null gives null. The edges are passed in the order west, north, east, south, whereas
        /// ConvertToBoundingBoxCore below builds the core box in the order south, west, north,
        /// east.
        /// </summary>
        public static SearchBoundingBox ConvertToSearchBoundingBox(BoundingBoxCoreBase boundingBox) {
            if(boundingBox == null) {
                return null;
            }
            return new SearchBoundingBox(boundingBox.WestLongitude, boundingBox.NorthLatitude, boundingBox.EastLongitude, boundingBox.SouthLatitude);
        }
        /// <summary>
        /// This is a plain enum cast that keeps the numeric value, so each MatchCode member must
        /// have the same underlying value as the BingMatchCode member it stands for. A value with
        /// no matching member passes through unchecked. The other enum converters in this class
        /// work the same way.
        /// </summary>
        public static BingMatchCode ConvertToMatchCode(MatchCode matchCode) {
            return (BingMatchCode)matchCode;
        }
        public static BingConfidence ConvertToBingConfidence(Confidence confidence) {
            return (BingConfidence)confidence;
        }
        /// <summary>
        /// Null data yields a null entry rather than an exception, so CreateInfoLocations can carry
        /// null slots through unchanged.
        /// </summary>
        public static BingLocationInformation CreateInfoLocation(BingLocationData locationData) {
            if(locationData == null)
                return null;
            return new BingLocationInformation() {
                Address = ConvertToBingAddress(locationData.Address),
                BoundingBox = ConvertToSearchBoundingBox(locationData.BoundingBox),
                Location = ServiceUtils.ConvertToGeoPoint(locationData.Point),
                EntityType = locationData.EntityType,
                DisplayName = locationData.Name,
                Confidence = ConvertToBingConfidence(locationData.Confidence),
                MatchCode = ConvertToMatchCode(locationData.MatchCode)
            };
        }
        /// <summary>
        /// The output array has the same length and order as the input. A null element becomes a
        /// null entry, while a null array throws when its Length is read.
        /// </summary>
        public static LocationInformation[] CreateInfoLocations(BingLocationData[] locations) {
            LocationInformation[] informations = new LocationInformation[locations.Length];
            for(int iter = 0;iter < informations.Length;iter++) {
                informations[iter] = CreateInfoLocation(locations[iter]);
            }
            return informations;
        }
        /// <summary>
        /// Only the eight listed fields are copied into the core address, and a null address gives
        /// null.
        /// </summary>
        public static BingAddressCore ConvertToAddressCore(BingAddress address) {
            return address != null ? new BingAddressCore() {
                AddressLine = address.AddressLine,
                AdminDistrict = address.AdminDistrict,
                CountryRegion = address.CountryRegion,
                FormattedAddress = address.FormattedAddress,
                Locality = address.Locality,
                PostalCode = address.PostalCode,
                Neighborhood = address.Neighborhood,
                CountryRegionIso2 = address.CountryRegionIso2
            } : null;
        }
        public static BingBoundingBoxCore ConvertToBoundingBoxCore(SearchBoundingBox boundingBox) {
            return boundingBox != null ? new BingBoundingBoxCore(boundingBox.SouthLatitude, boundingBox.WestLongitude, boundingBox.NorthLatitude, boundingBox.EastLongitude) : null;
        }
        public static TravelMode ConvertToTravelMode(BingTravelMode travelMode) {
            return (TravelMode)travelMode;
        }
        public static RouteOptimization ConvertToRouteOptimization(BingRouteOptimization routeOptimization) {
            return (RouteOptimization)routeOptimization;
        }
        public static DistanceUnit ConvertToDistanceUnit(DistanceMeasureUnit measureUnit) {
            return (DistanceUnit)measureUnit;
        }
        public static BingItineraryWarningType ConvertToBingWarningType(WarningType warningType) {
            return (BingItineraryWarningType)warningType;
        }
        public static BingItineraryWarningSeverity ConvertToBingSeverity(Severity severity) {
            return (BingItineraryWarningSeverity)severity;
        }
        /// <summary>
        /// Enum.TryParse matches member names case-sensitively, and null, empty or unknown names
        /// fall back to Unknown. A numeric string such as "3" also parses, and it gives the value 3
        /// whether or not a member has that value.
        /// </summary>
        public static BingManeuverType ConvertToBingManeuverType(string maneuverType) {
            BingManeuverType convertedType;
                if(!Enum.TryParse(maneuverType, out convertedType))
                    convertedType = BingManeuverType.Unknown;
                return convertedType;
        }
        /// <summary>
        /// Each non-null hint is copied by type and text into a new BingHint at the same index.
        /// Null entries stay null, and a null array throws.
        /// </summary>
        public static BingHint[] ConvertToBinHints(Hint[] hints) {
            BingHint[] winHints = new BingHint[hints.Length];
            for(int iter = 0;iter < winHints.Length;iter++) {
                winHints[iter] = hints[iter] != null ? new BingHint(hints[iter].HintType, hints[iter].Text) : null;
            }
            return winHints;
        }
        /// <summary>
        /// Works like the hint converter: each non-null detail's compass degrees, name and road
        /// type go into a BingDetail at the same index.
        /// </summary>
        public static BingDetail[] ConvertToBingDetails(Detail[] details) {
            BingDetail[] winDetails = new BingDetail[details.Length];
            for(int iter = 0;iter < winDetails.Length;iter++) {
                winDetails[iter] = details[iter] != null ? new BingDetail(details[iter].CompassDegrees, details[iter].Name, details[iter].RoadType) : null;
            }
            return winDetails;
        }
        /// <summary>
        /// A null sequence gives null. Null points inside the sequence become null entries, so the
        /// list keeps the input's length and order.
        /// </summary>
        public static List<CoordinatesCore> ConvertToCoordinatesCore(IEnumerable<GeoPoint> points) {
            if(points == null)
                return null;
            List<CoordinatesCore> corePoints = new List<CoordinatesCore>();
            foreach(GeoPoint point in points) {
                corePoints.Add(ConvertToCoordinateCore(point));
            }
            return corePoints;
        }
        /// <summary>
        /// A waypoint with a Location becomes a coordinate waypoint and its Keyword is ignored. The
        /// Keyword is used only when Location is null, even if the Keyword is null too. A null
        /// routeWaypoint throws.
        /// </summary>
        public static RouteWaypointCoreBase CreateCoreWaypoint(RouteWaypoint routeWaypoint) {
            if(routeWaypoint.Location != null)
                return new LocationWaypoint() { Latitude = routeWaypoint.Location.Latitude, Longitude = routeWaypoint.Location.Longitude };
            else
                return new KeywordWaypoint() { Keyword = routeWaypoint.Keyword };
        }
        public static CoordinatesCore ConvertToCoordinateCore(GeoPoint point) {
            return point != null ? new CoordinatesCore(point.Latitude, point.Longitude) : null;
        }
        /// <summary>
        /// Numeric cast, like the other enum converters above.
        /// </summary>
        public static AvoidRoadsCore ConvertToAvoidRoadsCore(BingAvoidRoads avoidRoads) {
            return (AvoidRoadsCore)avoidRoads;
        }
    }
}
