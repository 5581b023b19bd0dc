/*
 * Runs a keyword search against OSM. Search builds a REST client from the keyword and filters,
 * then starts it with the keyword as the user state. CreateResult reads that state back as the
 * keyword when it builds the SearchRequestResult. The last result is kept so that Addresses can
 * expose its locations, SearchCompleted is raised with the result, and one pushpin is made per
 * found location.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Map;
using DevExpress.Map.Native;

namespace DevExpress.XtraMap.Native {
    public class OsmSearchData : OsmDataBase {
        SearchRequestResult requestResult;
        /// <summary>
        /// Null until a response has been parsed. After that it reflects the most recent result,
        /// and each new response replaces it.
        /// </summary>
        internal IEnumerable<LocationInformation> Addresses {
            get { return requestResult != null ? requestResult.SearchResults : null; }
        }
        public event SearchCompletedEventHandler SearchCompleted;
        protected override RequestResultBase CreateResult(XmlProvidedEventArgs e) {
            OsmSearchServiceInfo searchServiceInfo = new OsmSearchServiceInfo(e.Xml);
            // The user state is read as the search keyword; Search below passes the keyword
            // as the user state.
            string keyword = (string)e.UserState;
            SearchRequestResult searchRequestResult = new SearchRequestResult(OsmServiceUtils.CreateInfoLocations(searchServiceInfo.Locations).ToList(), keyword);
            // Stored so that Addresses reflects this response's locations.
            requestResult = searchRequestResult;
            return searchRequestResult;
        }
        protected override void ProcessResponseResult(RequestResultBase result, AsyncCompletedEventArgs e) {
            // The cast requires the SearchRequestResult created in CreateResult.
            if(SearchCompleted != null)
                SearchCompleted(this, new BingSearchCompletedEventArgs((SearchRequestResult)result, e.Error, e.Cancelled, e.UserState));
        }
        protected override MapItem[] CreateMapItems(RequestResultBase result, object userState) {
            SearchRequestResult searchResult = (SearchRequestResult)result;
            // The item array follows SearchResults index for index, and each location's display
            // name becomes its tooltip pattern.
            MapItem[] items = new MapItem[searchResult.SearchResults.Count];
            for(int iter = 0;iter < items.Length;iter++) {
                items[iter] = new MapPushpin() {                    
                    Information = searchResult.SearchResults[iter],
                    ToolTipPattern = searchResult.SearchResults[iter].DisplayName,                    
                    Location = searchResult.SearchResults[iter].Location                    
                };
            }
            return items;
        }
        /// <summary>
        /// The keyword also serves as the user state, which is why CreateResult can cast
        /// e.UserState to string. There is no separate user-state parameter.
        /// </summary>
        public void Search(string keyword, string cultureCode, string[] countryCodes, SearchBoundingBox boundingBox, int limit) {
            RestClient = RestClientFactory.CreateOsmSearchRestClient(keyword, cultureCode,countryCodes, boundingBox, limit);
            RestClient.BeginRequest(keyword);
        }
    }
}
