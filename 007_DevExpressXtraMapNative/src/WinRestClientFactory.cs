/*
 * Builds the platform REST clients for the Bing imagery, geocode, search, route, major-route and
 * elevation services, WMS and OSM, and supplies the HTTP transport they use. Each factory method
 * converts XtraMap arguments to core types. It then wraps the core client in a
 * UIThreadedRESTClient when a UI runner is given, or in a SynchronizationContextRESTClient
 * otherwise. WinRequestXmlProvider performs the request: CreateEventArgs creates the
 * HttpWebRequest, and RequestXml downloads it on a thread-pool thread. ResponseCompleted then
 * reports the body or the server's error text, together with any exception and the user state.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using DevExpress.Map;
using DevExpress.Map.Native;
using System.Collections.Generic;
using DevExpress.Data;
using System.ComponentModel;
using DevExpress.XtraMap.Native;

namespace DevExpress.XtraMap.Native {
    public static class RestClientFactory {
        /// <summary>
        /// A non-null runner selects the runner-based client. Otherwise events go through the
        /// synchronization context of the thread that builds the client.
        /// </summary>
        static WinRESTClient CreateRESTClientNative(RESTClient restClientCore, IUIThreadRunner runner) {
            if(runner != null)
                return new UIThreadedRESTClient(restClientCore, runner);
            return new SynchronizationContextRESTClient(restClientCore);
        }
        public static WinRESTClient CreateBingRestClient(ConnectionProtocol connectionProtocol, string key, string culture, IBingMapKindProvider kindProvider, IUIThreadRunner runner) {
            // MapKind is read once, when the client is created, and a null kindProvider throws.
            return CreateRESTClientNative(new BingImageryRESTClient(connectionProtocol, key, culture, ((IBingMapKindProvider)kindProvider).MapKind), runner);
        }
        /// <summary>
        /// Geocode, search, route, major-route and OSM clients always pass a null runner, so their
        /// events go through a synchronization context.
        /// </summary>
        public static WinRESTClient CreateBingGeocodeRestClient(ConnectionProtocol connectionProtocol, string key, string culture, GeoPoint geoPoint) {
            return CreateRESTClientNative(new BingGeocodeRESTClient(connectionProtocol, key, culture, geoPoint), null);
        }
        public static WinRESTClient CreateBingSearchRestClient(ConnectionProtocol connectionProtocol, string key, BingAddress address, string culture, GeoPoint anchorPoint, SearchBoundingBox boundingBox, int maxResults) {
            // Address-based search: the address, anchor point and bounding box are converted, and
            // each maps null to null.
            return CreateRESTClientNative(new BingSearchRESTClient(connectionProtocol, key, BingServicesUtils.ConvertToAddressCore(address), culture, BingServicesUtils.ConvertToCoordinateCore(anchorPoint), BingServicesUtils.ConvertToBoundingBoxCore(boundingBox), maxResults), null);
        }
        public static WinRESTClient CreateBingSearchRestClient(ConnectionProtocol connectionProtocol, string key, string query, string culture, GeoPoint anchorPoint, SearchBoundingBox boundingBox, int maxResults) {
            // Free-text overload with the same conversions, except that the query string is passed
            // unchanged.
            return CreateRESTClientNative(new BingSearchRESTClient(connectionProtocol, key, query, culture, BingServicesUtils.ConvertToCoordinateCore(anchorPoint), BingServicesUtils.ConvertToBoundingBoxCore(boundingBox), maxResults), null);
        }
        public static WinRESTClient CreateBingRouteRestClient(ConnectionProtocol connectionProtocol, string key, string culture, List<RouteWaypoint> waypoints, BingTravelMode travelMode, BingRouteOptimization optimization, DistanceMeasureUnit distanceUnit, BingAvoidRoads avoidRoads) {
            // Waypoints are converted in order, each by Location if it is set and by Keyword
            // otherwise. A null list or null element throws.
            List<RouteWaypointCoreBase> corePoints = new List<RouteWaypointCoreBase>(waypoints.Count);
            for (int iter = 0; iter < waypoints.Count; iter++) {
                corePoints.Add(BingServicesUtils.CreateCoreWaypoint(waypoints[iter]));
            }
            return CreateRESTClientNative(new BingRouteRESTClient(connectionProtocol, key, culture, corePoints, BingServicesUtils.ConvertToTravelMode(travelMode),
                BingServicesUtils.ConvertToRouteOptimization(optimization), BingServicesUtils.ConvertToDistanceUnit(distanceUnit), 
                BingServicesUtils.ConvertToAvoidRoadsCore(avoidRoads)), null);
        }
        public static WinRESTClient CreateBingMajorRoutesRestClient(ConnectionProtocol connectionProtocol, string key, string culture, RouteWaypoint destination, DistanceMeasureUnit distanceUnit) {
            return CreateRESTClientNative(new BingMajorRoutesRESTClient(connectionProtocol, key, culture, BingServicesUtils.CreateCoreWaypoint(destination), BingServicesUtils.ConvertToDistanceUnit(distanceUnit)), null);
        }
        public static WinRESTClient CreateWMSRestClient(string serverUri, Dictionary<string, string> customParameters, IUIThreadRunner runner) {
            return CreateRESTClientNative(new WMSRestClient(serverUri, customParameters), runner);
        }
        /// <summary>
        /// A null point list reaches the core client as null.
        /// </summary>
        public static WinRESTClient CreateBingElevationRestClient(ConnectionProtocol connectionProtocol, string key, List<GeoPoint> points, IUIThreadRunner runner) {
            return CreateRESTClientNative(new BingElevationRESTClient(connectionProtocol, key, BingServicesUtils.ConvertToCoordinatesCore(points)), runner);
        }
        public static WinRESTClient CreateOsmSearchRestClient(string query, string culture, string[] countryCodes, SearchBoundingBox boundingBox, int limit) {
            return CreateRESTClientNative(new OsmSearchRestClient(query, culture, countryCodes, OsmServiceUtils.ConvertToBoundingBox(boundingBox), limit), null);
        }
        public static WinRESTClient CreateOsmGeocodeRestClient(GeoPoint geoPoint, int zoomLevel, string culture) {
            // The core client takes culture before zoomLevel, the reverse of this method's
            // parameter order.
            return CreateRESTClientNative(new OsmGeocodeRestClient(geoPoint, culture, zoomLevel), null);
        }
    }

    public class WinRequestXmlProvider : IRequestXmlProvider, IXmlProvider {
        readonly object userState;
        /// <summary>
        /// Set by CreateEventArgs and used by the download on a thread-pool thread. Abort aborts
        /// the request and clears this field.
        /// </summary>
        HttpWebRequest webRequest;
        public event EventHandler<RESTClientResponseEventArgs> ResponseCompleted;
        public WinRequestXmlProvider(object userState) {
            this.userState = userState;
        }
        RESTClientResponseEventArgs CreateEventArgs(string result, Exception ex) {
            // Cancelled is always false here, even for a request stopped with Abort.
            AsyncCompletedEventArgs getResponseAsyncCompleteArgs = new AsyncCompletedEventArgs(ex, false, userState);
            return new RESTClientResponseEventArgs(result, getResponseAsyncCompleteArgs);
        }
        void RaiseResponseCompleted(string result, Exception exception) {
            if(ResponseCompleted != null)
                ResponseCompleted(this, CreateEventArgs(result, exception));
        }
        void BeginDownload(object target) {
            // The whole request, including reading the body, runs synchronously on this worker
            // thread, so ResponseCompleted is raised there too. If CreateEventArgs has not run
            // first, webRequest is null and the failure is reported as the error.
            ProcessResponse(new Response(webRequest));
        }
        /// <summary>
        /// For a WebException it returns the body of the server's error response, so the service's
        /// error text reaches the listener. Any other exception, or a failure while reading that
        /// body (for example when there is no response), gives an empty string.
        /// </summary>
        string GetErrorMessage(Exception exception) {
            WebException webException = exception as WebException;
            if(webException == null)
                return string.Empty;
            try {
                using(StreamReader reader = new StreamReader(GetWebExceptionResponseStream(webException))) {
                    return reader.ReadToEnd();
                }
            }
            catch {
                return string.Empty;
            }
        }        
        /// <summary>
        /// Never returns null: a successful request with a null result gives an empty string.
        /// </summary>
        string GetResponseBody(IResponse response) {
            if(response.Error != null)
                return GetErrorMessage(response.Error);
            return response.Result ?? string.Empty;
        }
        protected void ProcessResponse(IResponse response) {
            string result = GetResponseBody(response);
            RaiseResponseCompleted(result, response.Error);
        }
        protected virtual Stream GetWebExceptionResponseStream(WebException webException) {
            return webException.Response.GetResponseStream();
        }
        /// <summary>
        /// The uri is not read here, because the request was already created by the preceding
        /// CreateEventArgs call.
        /// </summary>
        public virtual void RequestXml(Uri uri) {
            ThreadPool.QueueUserWorkItem(BeginDownload);
        }
        public IWebRequestEventArgs CreateEventArgs(Uri uri) {
            // The as cast leaves webRequest null when the URI's scheme creates a non-HTTP request,
            // and the later download then reports an error.
            webRequest = WebRequest.Create(uri) as HttpWebRequest;
            return new MapWebRequestEventArgs(uri, webRequest);
        }
        /// <summary>
        /// The field is cleared, so a repeated call does nothing.
        /// </summary>
        public void Abort() {
            if(webRequest != null) {
                webRequest.Abort();
                webRequest = null;
            }
        }
        protected interface IResponse {
            string Result { get; }
            Exception Error { get; }
        }
        class Response : IResponse {
            readonly string result;
            readonly Exception error;
            /// <summary>
            /// Reads the whole body synchronously. Any exception from the request or the read is
            /// stored instead of thrown, and result stays null in that case.
            /// </summary>
            public Response(WebRequest request) {
                HttpWebResponse response = null;
                try {
                    response = (HttpWebResponse)request.GetResponse();
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    result = reader.ReadToEnd();
                }
                catch(Exception exception) {
                    error = exception;
                }
                finally {                    
                    // A response that was obtained is closed whether or not reading it succeeded.
                    if(response != null)
                        response.Close();
                }
            }
            string IResponse.Result { get { return result; } }
            Exception IResponse.Error { get { return error; } }
        }
    }
}
