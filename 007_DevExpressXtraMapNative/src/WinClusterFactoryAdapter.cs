/*
 * Adapts an XtraMap IClusterItemFactory to the core IClusterItemFactoryCore. CreateClusterItem
 * passes only the MapItem elements of the list to the wrapped factory and requires the result to
 * be a core IClusterItem, throwing ClusterTypeMismatchException otherwise. A null list gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Map;
using DevExpress.Map.Native;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
namespace DevExpress.XtraMap.Native {
    public class ClusterTypeMismatchException : Exception { }
    public class MapClusterFactoryAdapter : IClusterItemFactoryCore {
        IClusterItemFactory WinClusterFactory { get; set; }

        public MapClusterFactoryAdapter(IClusterItemFactory winClusterFactory) {
            WinClusterFactory = winClusterFactory;
        }

        public DevExpress.Map.Native.IClusterItem CreateClusterItem(IList<DevExpress.Map.Native.IClusterable> objects) {
            if(objects == null)
                return null;
            // Elements that are not MapItem are dropped before the call, and a null result from
            // the factory also leads to the exception below.
            DevExpress.Map.Native.IClusterItem item = WinClusterFactory.CreateClusterItem(objects.OfType<MapItem>().ToList()) as DevExpress.Map.Native.IClusterItem;
            if(item == null)
                throw new ClusterTypeMismatchException();
            return item;
        }
    }
}
