// Stand-in for the DevExpress WinForms suite: the map's layers, list data adapters and mini map, kept as plain settings (the stand-in map draws nothing).
using System.Collections.Generic;

namespace DevExpress.XtraMap
{
    public class LayerCollection : List<LayerBase> { }

    /// <summary>Takes map items from a data source.</summary>
    public interface IMapDataAdapter { }
    public enum MapItemType { Unknown, Dot }
    /// <summary>The source members holding each item's coordinates.</summary>
    public class MapItemMappingInfo
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
    /// <summary>Shows a source member as the item attribute Name (the key a ToolTipPattern names).</summary>
    public class MapItemAttributeMapping
    {
        public string Member { get; set; }
        public string Name { get; set; }
    }
    public abstract class MapItemPropertyMappingBase { public object DefaultValue { get; set; } }
    public class MapItemFillMapping : MapItemPropertyMappingBase { }
    public class MapItemStrokeMapping : MapItemPropertyMappingBase { }
    public class MapItemStrokeWidthMapping : MapItemPropertyMappingBase { }
    public class MapDotSizeMapping : MapItemPropertyMappingBase { }
    /// <summary>Items from a list: DataSource, the coordinate members, attribute and property mappings.</summary>
    public class ListSourceDataAdapter : IMapDataAdapter
    {
        public object DataSource { get; set; }
        public MapItemMappingInfo Mappings { get; } = new MapItemMappingInfo();
        public List<MapItemAttributeMapping> AttributeMappings { get; } = new List<MapItemAttributeMapping>();
        public List<MapItemPropertyMappingBase> PropertyMappings { get; } = new List<MapItemPropertyMappingBase>();
        public MapItemType DefaultMapItemType { get; set; }
    }
    public class VectorItemsLayer : LayerBase
    {
        public IMapDataAdapter Data { get; set; }
        public string ToolTipPattern { get; set; }
        public int ItemImageIndex { get; set; } = -1;
    }

    public enum MiniMapAlignment { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum MapPrintSizeMode { Normal, Zoom, Stretch }
    public abstract class MiniMapBehavior { }
    public class DynamicMiniMapBehavior : MiniMapBehavior { }
    public abstract class MiniMapLayerBase { }
    public class MiniMapImageTilesLayer : MiniMapLayerBase { public MapDataProviderBase DataProvider { get; set; } }
    public class MiniMapVectorItemsLayer : MiniMapLayerBase { public IMapDataAdapter Data { get; set; } }
    public class MiniMap
    {
        public MiniMapAlignment Alignment { get; set; }
        public MiniMapBehavior Behavior { get; set; }
        public List<MiniMapLayerBase> Layers { get; } = new List<MiniMapLayerBase>();
    }
}
