/*
 * Bar-manager variant of the designer items logic: it initializes the zoom edit item once a design
 * panel exists and uses a ToolboxBarController for the toolbox.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner.Native {
	public class XRDesignBarMangerLogic : XRDesignItemsLogicBase {
		XRZoomBarEditItem zoomItem;
		internal XRZoomBarEditItem ZoomItem { get { return zoomItem; } set { zoomItem = value; } } 
		public XRDesignBarMangerLogic(BarManager manager, System.IServiceProvider serviceProvider) : base(manager, serviceProvider) { }
		protected override void InitZoomItem() {
			// Skipped until both the zoom item and a panel are present; the zoom service is
			// attached only when one is available.
			if(zoomItem != null && XRDesignPanel != null) {
				zoomItem.Init();
				if(ZoomService != null)
					zoomItem.SetZoomService(ZoomService);
			}
		}
		/// <summary>
		/// Clears the toolbox bar items through the controller; the cast relies on
		/// CreateToolboxController below having supplied a ToolboxBarController.
		/// </summary>
		public void PrepareSerialization() {
			((ToolboxBarController)ToolboxController).PrepareSerialization();
		}
		protected override IToolboxController CreateToolboxController(BarManager manager) {
			return new ToolboxBarController(manager);
		}
	}
}
