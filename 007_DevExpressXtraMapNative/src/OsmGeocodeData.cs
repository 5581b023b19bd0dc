/*
 * Performs reverse geocoding through an OSM REST client. RequestLocationInformation builds a
 * client for a point, zoom and culture, stores it in RestClient and starts it. The OsmDataBase
 * overrides turn the returned XML into a GeocodeRequestResult, raise LocationInformationReceived
 * with it, and build one pushpin per location.
 */
using System.ComponentModel;
using DevExpress.Map;
using DevExpress.Map.Native;

namespace DevExpress.XtraMap.Native {
    public class OsmGeocodeData : OsmDataBase {
        const int OsmServiceMaxZoomLevel = 18;
        public event LocationInformationReceivedEventHandler LocationInformationReceived;
        /// <summary>
        /// The item array matches the locations index for index. Each pushpin keeps its
        /// LocationInformation as Information and uses the display name as its tooltip pattern.
        /// </summary>
        protected override MapItem[] CreateMapItems(RequestResultBase result, object userState) {
            GeocodeRequestResult searchResult = (GeocodeRequestResult)result;            
            MapItem[] items = new MapItem[searchResult.Locations.Length];
            for(int iter = 0;iter < items.Length;iter++) {
                items[iter] = new MapPushpin() {  
                    Information = searchResult.Locations[iter],
                    ToolTipPattern = searchResult.Locations[iter].DisplayName,
                    Location = searchResult.Locations[iter].Location                    
                };
            }
            return items;
        }
        /// <summary>
        /// The result always reports Success with no error text, and the parsing itself happens in
        /// OsmGeocodeServiceInfo.
        /// </summary>
        protected override RequestResultBase CreateResult(XmlProvidedEventArgs e) {
            OsmGeocodeServiceInfo serviceInfo = new OsmGeocodeServiceInfo(e.Xml);
            LocationInformation[] locations = OsmServiceUtils.CreateInfoLocations(serviceInfo.Locations);
            return new GeocodeRequestResult(RequestResultCode.Success, null, locations);
        }
        /// <summary>
        /// Nothing is raised when there are no subscribers. The cast requires the result built by
        /// CreateResult.
        /// </summary>
        protected override void ProcessResponseResult(RequestResultBase result, AsyncCompletedEventArgs e) {
            if (LocationInformationReceived != null)
                LocationInformationReceived(this, new LocationInformationReceivedEventArgs((GeocodeRequestResult)result, e.Error, e.Cancelled, e.UserState));
        }
        protected virtual WinRESTClient CreateGeocodeRestClient(GeoPoint geoPoint, int zoomLevel, string culture){
            return RestClientFactory.CreateOsmGeocodeRestClient(geoPoint, zoomLevel, culture);
        }
        public void RequestLocationInformation(GeoPoint geoPoint, int zoomLevel, string culture, object userState) {
            // The zoom is passed through MathUtils.MinMax with the bounds 0 and 18 before the
            // client is built. The userState goes to BeginRequest and comes back in the completion
            // args.
            zoomLevel = MathUtils.MinMax(zoomLevel, 0, OsmServiceMaxZoomLevel);
            RestClient = CreateGeocodeRestClient(geoPoint, zoomLevel, culture);
            RestClient.BeginRequest(userState);
        }
    }
}
