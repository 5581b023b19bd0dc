// Stands in for the DevExpress suite's internals: the base of the OSM data classes (OsmGeocodeData,
// OsmSearchData), written from those callers. It holds this library's WinRESTClient, so it is
// compiled here rather than in stubs/DevExpress.
using System.ComponentModel;
using DevExpress.Map.Native;

namespace DevExpress.XtraMap.Native {
    /// <summary>
    /// Runs one service request at a time: a new RestClient replaces (and aborts) the last one; its
    /// answer becomes a result, the result's map items, and then the derived class's event.
    /// </summary>
    public abstract class OsmDataBase : MapDisposableObject {
        WinRESTClient restClient;
        MapItem[] items = new MapItem[0];
        public MapItem[] Items { get { return items; } }
        protected WinRESTClient RestClient {
            get { return restClient; }
            set {
                if(restClient != null) {
                    restClient.Abort();
                    restClient.Response -= OnResponse;
                    restClient.Error -= OnError;
                }
                restClient = value;
                if(restClient != null) {
                    restClient.Response += OnResponse;
                    restClient.Error += OnError;
                }
            }
        }
        protected abstract RequestResultBase CreateResult(XmlProvidedEventArgs e);
        protected abstract MapItem[] CreateMapItems(RequestResultBase result, object userState);
        protected abstract void ProcessResponseResult(RequestResultBase result, AsyncCompletedEventArgs e);
        void OnResponse(object sender, XmlProvidedEventArgs e) {
            RequestResultBase result = CreateResult(e);
            items = CreateMapItems(result, e.UserState);
            ProcessResponseResult(result, new AsyncCompletedEventArgs(null, false, e.UserState));
        }
        void OnError(object sender, AsyncCompletedEventArgs e) {
            ProcessResponseResult(null, e);
        }
        protected override void DisposeOverride() {
            RestClient = null;
        }
    }
}
