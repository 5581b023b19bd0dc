/*
 * Shows customers on a Bing map and, when one customer is passed in, lets the user click the map
 * to pick a coordinate for that customer. The constructor fills the customer box and selects
 * "Road" in the map-kind combo. That change runs barEditItem_MapKind_EditValueChanged, which calls
 * InitializeMap to add marker, tile and geocode layers plus a mini map. CreateAdapter and
 * CreateMiniMapAdapter bind the shared _data list to the main map and the mini map. The customer
 * argument switches the form between a view-only overview and a picking mode, in which
 * map_MouseClick stores the clicked latitude and longitude in public fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraMap;
using DevExpress.Map;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.Utils;
using Welvevik.WinUI.Forms;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public partial class MyMapForm2 : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Key for every Bing provider this class creates; it is also written into the designer's
        /// tile provider on each InitializeMap call.
        /// </summary>
        private const string yourBingKey = "YOUR_BING_MAPS_KEY";
        private BingGeocodeDataProvider geocodeProvider;
        /// <summary>
        /// Marker source for both the main map and the mini map. It is the caller's own list, and
        /// InitializeMap may add the single customer to it.
        /// </summary>
        private List<CustomersMapDATA> _data;
        CommonDA m_CommonDA;
        CustomerData _myCustomer;
        /// <summary>
        /// Last clicked position, set only in picking mode; both values stay 0 until the user
        /// clicks the map.
        /// </summary>
        public double latitudeFromClick;
        public double longitudeFromClick;

        public MyMapForm2(List<CustomersMapDATA> data, CustomerData myCustomer)
        {
            this.InitializeComponent();

            this.m_CommonDA = new CommonDA();

            _data = data;
            _myCustomer = myCustomer;

            if (myCustomer == null)
            {
                this.Text = "موقعیت مکانی مشتریان";
                groupControl_Customer.Visible = false;
            }
            else
            {
                this.Text = "ثبت موقعیت مکانی طرف حساب";
                textEdit_FullName.EditValue = _myCustomer.FullName;
                textEdit_OfficeMobile.EditValue = _myCustomer.OfficeMobile;
                textEdit_Address.EditValue = _myCustomer.Address;
            }
            // InitializeComponent has already wired EditValueChanged, so this change builds the
            // map. The combo offers "Area", "Hybrid" and "Road".
            barEditItem_MapKind.EditValue = "Road";
        }

        /// <summary>
        /// Builds the layers for the given tile kind. It runs on every map-kind change, so each
        /// call adds another tile layer, and another marker layer when there is data, to
        /// map.Layers.
        /// </summary>
        void InitializeMap(BingMapKind mapKind)
        {
            bingMapDataProvider1.BingKey = yourBingKey;

            if (_data.Count > 0)
            {
                LayerCollection layers = this.map.Layers;
                VectorItemsLayer vectorLayer = new VectorItemsLayer()
                {
                    Data = this.CreateAdapter(_data),
                };

                // Each {Name} placeholder must match an attribute name registered in
                // CreateAdapter. The bold tags render because toolTipController1 allows HTML text,
                // and each label follows its value for right-to-left reading.
                vectorLayer.ToolTipPattern = "<b>{CustomerCode}</b>کد:" + "\r\n" + "<b>{FullName}</b>نام:" + "\r\n" + "<b>{OfficeMobile}</b>موبایل: " + "\r\n" + " <b>{Address}</b>آدرس: " + "\r\n" + " <b>{Longitude}</b>طول جغرافیایی:" + "\r\n" + " <b>{Latitude}</b>عرض جغرافیایی:";
                // Index 0 is the single image in imageCollection1, which the designer set as the
                // map's ImageList.
                vectorLayer.ItemImageIndex = 0;
                layers.Add(vectorLayer);
            }
            else if (_myCustomer != null && _myCustomer.Latitude > 0 && _myCustomer.Longitude > 0)
            {
                // A customer with no list data gets a marker only when both coordinates are above
                // zero. Its fields are copied into a list entry so the same adapter can bind it.
                // After this, _data holds one item, so later calls take the first branch.
                CustomersMapDATA customerMapData = new CustomersMapDATA();
                customerMapData.CustomerId = _myCustomer.CustomerId;
                customerMapData.FullName = _myCustomer.FullName;
                customerMapData.OfficeMobile = _myCustomer.OfficeMobile;
                customerMapData.Address = _myCustomer.Address;
                customerMapData.CustomerCode = _myCustomer.CustomerCode;
                customerMapData.Latitude = _myCustomer.Latitude;
                customerMapData.Longitude = _myCustomer.Longitude;
                _data.Add(customerMapData);

                LayerCollection layers = this.map.Layers;
                VectorItemsLayer vectorLayer = new VectorItemsLayer()
                {
                    Data = this.CreateAdapter(_data),
                };

                vectorLayer.ToolTipPattern = "<b>{CustomerCode}</b>کد:" + "\r\n" + "<b>{FullName}</b>نام:" + "\r\n" + "<b>{OfficeMobile}</b>موبایل: " + "\r\n" + " <b>{Address}</b>آدرس: " + "\r\n" + " <b>{Longitude}</b>طول جغرافیایی:" + "\r\n" + " <b>{Latitude}</b>عرض جغرافیایی:";
                vectorLayer.ItemImageIndex = 0;
                layers.Add(vectorLayer);
            }

            // The new tile layer is inserted before the first vector layer, so it sits above earlier
            // tile layers and below the markers in the layer order.
            ImageLayer imageLayer = new ImageLayer()
            {
                DataProvider = new BingMapDataProvider() { BingKey = yourBingKey, Kind = mapKind }
            };
            // The new tile layer goes at the end when there is no vector layer. Example: layers
            // [imageLayer1, informationLayer1, marker layer] give tileIndex 2, so the tile layer
            // lands between the geocode layer and the markers.
            int tileIndex = this.map.Layers.Count;
            for (int i = 0; i < this.map.Layers.Count; i++)
            {
                if (this.map.Layers[i] is VectorItemsLayer)
                {
                    tileIndex = i;
                    break;
                }
            }
            this.map.Layers.Insert(tileIndex, imageLayer);

            this.map.ZoomLevel = 8;

            if (_data.Count > 0)
            {
                // Centers on the first entry only; with an empty list the map keeps its current
                // center.
                this.map.CenterPoint = new GeoPoint(Convert.ToDouble(_data[0].Latitude), Convert.ToDouble(_data[0].Longitude));
            }

            // Replaces the designer's geocode provider, which showed up to 3 results, with one
            // that shows 1.
            this.geocodeProvider = new BingGeocodeDataProvider()
            {
                BingKey = yourBingKey,
                MaxVisibleResultCount = 1
            };
            this.informationLayer1.DataProvider = this.geocodeProvider;

            // The mini map is added only when there are markers. It shows hybrid tiles with the
            // same points drawn as dots.
            if (_data.Count > 0)
            {
                // Create a MiniMap. 
                MiniMap miniMap = new MiniMap();

                // Specify where the MiniMap should be aligned. 
                miniMap.Alignment = MiniMapAlignment.BottomRight;

                // Create a new dynamic behavior option for the MiniMap 
                MiniMapBehavior miniMapBehavior = new DynamicMiniMapBehavior();

                // Assign the behavior behavior options to the MiniMap. 
                miniMap.Behavior = miniMapBehavior;

                // Add a tile layer to the MiniMap.
                miniMap.Layers.AddRange(
                new MiniMapLayerBase[] {
                    new MiniMapImageTilesLayer() {
                        DataProvider = new BingMapDataProvider() { BingKey = yourBingKey, Kind = BingMapKind.Hybrid }
                    },
                    new MiniMapVectorItemsLayer() {
                        Data = this.CreateMiniMapAdapter(_data)
                    }
                });

                // Assign a MiniMap instance to the MapControl.MiniMap property. 
                this.map.MiniMap = miniMap;
            }
        }

        /// <summary>
        /// Binds any list whose items expose Latitude and Longitude, and Mappings places each item
        /// on the map. Each attribute mapping exposes a property under the name that
        /// ToolTipPattern's placeholders use, so renaming one means changing the other too.
        /// </summary>
        IMapDataAdapter CreateAdapter(object source)
        {
            ListSourceDataAdapter adapter = new ListSourceDataAdapter();
            adapter.DataSource = source;
            adapter.Mappings.Latitude = "Latitude";
            adapter.Mappings.Longitude = "Longitude";
            adapter.AttributeMappings.Add(new MapItemAttributeMapping()
            {
                Member = "CustomerCode",
                Name = "CustomerCode"
            });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping()
            {
                Member = "FullName",
                Name = "FullName"
            });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping()
            {
                Member = "Address",
                Name = "Address"
            });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping()
            {
                Member = "OfficeMobile",
                Name = "OfficeMobile"
            });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping()
            {
                Member = "Longitude",
                Name = "Longitude"
            });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping()
            {
                Member = "Latitude",
                Name = "Latitude"
            });
            return adapter;
            
        }

        /// <summary>
        /// Draws every item as a dot of size 8, filled red with a white stroke of width 2. It
        /// carries none of the tooltip attributes that the main adapter registers.
        /// </summary>
        IMapDataAdapter CreateMiniMapAdapter(object source) {
            ListSourceDataAdapter adapter = new ListSourceDataAdapter ();
            adapter.DataSource = source;
             // Specify the name of latitude & longitude properties. 
            adapter.Mappings.Latitude = "Latitude";
            adapter.Mappings.Longitude = "Longitude";
             // Customize the appearance of the map items.
             // Specify the MiniMap items' fill & stroke colors and sizes. 
            adapter.PropertyMappings.Add(new MapItemFillMapping() { DefaultValue = System.Drawing.Color.Red });
            adapter.PropertyMappings.Add(new MapItemStrokeMapping() { DefaultValue = System.Drawing.Color.White });
            adapter.PropertyMappings.Add(new MapItemStrokeWidthMapping() { DefaultValue = 2 });
            adapter.PropertyMappings.Add(new MapDotSizeMapping() { DefaultValue = 8 });
             // Specifies that thedata source represent point coordinates. 
            adapter.DefaultMapItemType = MapItemType.Dot;
            return adapter;
        }

        private void MyMapForm2_Load(object sender, EventArgs e)
        {
            // Without a customer there is nothing to confirm, so the bottom panel is hidden and
            // both buttons are disabled.
            if (_myCustomer == null)
            {
                panelControl_Bottom.Visible = false;
                simpleButton_Taeed.Enabled = false;
                simpleButton_Enseraf.Enabled = false;
            }
        }

        private void barEditItem_MapKind_EditValueChanged(object sender, EventArgs e)
        {
            // Maps the combo text to a tile kind: "Area" becomes Aerial and "Hybrid" becomes
            // Hybrid, while "Road", null or any other text becomes Road. The kind is stored on the
            // designer provider and passed on for the new tile layer.
            switch (Convert.ToString(barEditItem_MapKind.EditValue))
            {
                case "Area":
                    bingMapDataProvider1.Kind = BingMapKind.Aerial;
                    break;
                case "Hybrid":
                    bingMapDataProvider1.Kind = BingMapKind.Hybrid;
                    break;
                case "Road":
                    bingMapDataProvider1.Kind = BingMapKind.Road;
                    break;
                default:
                    bingMapDataProvider1.Kind = BingMapKind.Road;
                    break;
            }

            // Failures while building layers are shown in a message box instead of escaping the
            // event handler.
            try
            {
                InitializeMap(bingMapDataProvider1.Kind);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
        }

        private void barButtonItem_ExportToPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Includes the mini map, navigation panel and overlays, and stretches the map to the
            // page, before passing it to CommonDA under the name "CustomersMap".
            this.map.PrintOptions.PrintMiniMap = true;
            this.map.PrintOptions.PrintNavigationPanel = true;
            this.map.PrintOptions.PrintOverlays = true;
            this.map.PrintOptions.SizeMode = MapPrintSizeMode.Stretch;
            this.m_CommonDA.SaveMapToPdf(this.map, "CustomersMap");
        }

        private void map_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks are recorded only in picking mode.
            if (_myCustomer == null)
                return;

             // The cast yields null when the clicked coordinate is not a GeoPoint, and then the
             // stored values are left unchanged.
             var point = this.map.ScreenPointToCoordPoint(e.Location) as GeoPoint;
            if (point == null) return;
            this.latitudeFromClick = point.Latitude;
            this.longitudeFromClick = point.Longitude;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            
        }
    }
}
