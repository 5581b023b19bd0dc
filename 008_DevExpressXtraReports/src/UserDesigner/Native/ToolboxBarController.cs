/*
 * Connects toolbox bars to the report designer's toolbox service. On the first activation it
 * creates one ToolboxBarLogic per toolbox bar; on every activation it refills each bar with
 * toolbox items and enables them only while the panel's first tab is selected. Pressing a check
 * item in a toolbox bar makes it the only pressed item across all bars and selects its ToolboxItem
 * in the service, while pressing a bar's cursor item clears the selection. The nested adapters
 * hide whether bars come from an XRDesignBarManager or from another bar manager.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using DevExpress.XtraBars;

namespace DevExpress.XtraReports.UserDesigner.Native {
	class ToolboxBarController : ToolboxControllerBase {
		Dictionary<Bar, ToolboxBarLogic> logics;
		readonly Adapter managerAdapter;
		public ToolboxBarController(BarManager manager) : base(manager) { 
			// Any manager that is not an XRDesignBarManager is handled through the ribbon adapter.
			managerAdapter = manager is XRDesignBarManager ? new DesignBarBanagerAdapter((XRDesignBarManager)manager) : (Adapter)
				new RibbonBarManagerAdapter(manager);
		}
		#region implementing IToolboxController
		public override void OnActivated(XRDesignPanel panel) {
			base.OnActivated(panel);
			panel.SelectedTabIndexChanged += SelectedTabIndexChanged;
			// Bars are configured and logics created only on the first activation; later
			// activations reuse the dictionary.
			if(logics == null) {
				logics = new Dictionary<Bar, ToolboxBarLogic>();
				ForceToolboxBars();
				foreach(Bar bar in managerAdapter.ToolboxBars) {
					ToolboxBarLogic logic = new ToolboxBarLogic(Manager, bar);
					logics.Add(bar, logic);
				}
			}
			// Items are rebuilt on every activation because OnDeactivated clears them.
			ForceToolboxBarItems();
			UpdateToolboxActivity(panel);
		}
		void UpdateToolboxActivity(XRDesignPanel panel) {
			// Tab 0 enables the items, and any other tab disables them.
			bool value = panel.SelectedTabIndex == 0;
			SetToolboxItemsEnabled(value);
		}
		public override void OnDeactivated(XRDesignPanel panel) {
			base.OnDeactivated(panel);
			panel.SelectedTabIndexChanged -= SelectedTabIndexChanged;
			ClearToolboxBarItems();
		}
		void SelectedTabIndexChanged(object sender, System.EventArgs e) {
			UpdateToolboxActivity((XRDesignPanel)sender);
		}
		/// <summary>
		/// Lets the helpers below run before the first activation, when the dictionary is still
		/// null, by yielding nothing.
		/// </summary>
		IEnumerable<KeyValuePair<Bar, ToolboxBarLogic>> EnumerateLogics() {
			if(logics != null) {
				foreach(var pair in logics) {
					yield return pair;
				}
			}
		}
		void SetToolboxItemsEnabled(bool value) {
			foreach(var pair in EnumerateLogics()) {
				pair.Value.SetBarItemsEnabled(value);
			}
		}
		void ForceToolboxBarItems() {
			foreach(var pair in EnumerateLogics()) {
				pair.Value.ClearBarItems();
				new ToolBoxBarItemsConfigurator(Manager, XRDesignPanel, pair.Key, pair.Key.Text).ConfigInternal();
				pair.Value.ApplyBarItems();
			}
		}
		void ForceToolboxBars() {
			if(managerAdapter.ShouldConfigureBars) {
				new ToolBoxBarsConfigurator(Manager, XRDesignPanel).ConfigInternal();
				managerAdapter.SetBarsConfigured();
			}
		}
		public void PrepareSerialization() {
			ClearToolboxBarItems();
		}
		void ClearToolboxBarItems() {
			foreach(var pair in EnumerateLogics()) {
				pair.Value.ClearBarItems();
			}
		}
		#endregion
		/// <summary>
		/// Ignores links that are not on a known toolbox bar or not backed by a BarCheckItem. The
		/// link is then deselected, and the service receives the item's ToolboxItem, or null for
		/// the cursor item or for a Tag that is not a ToolboxItem.
		/// </summary>
		protected override void Manager_PressedLinkChanged(object sender, HighlightedLinkChangedEventArgs e) {
			ToolboxBarLogic logic;
			if(!TryGetLogic(e.Link, out logic)) {
				return;
			}
			BarCheckItem barButtonItem = (BarCheckItem)e.Link.Item;
			ToolboxItem item = null;
			if(barButtonItem == logic.CursorBarItem)
				PressCursorBarItem();
			else {
				UnpressItemsExcept(logic, barButtonItem);
				item = barButtonItem.Tag as ToolboxItem;
			}
			Manager.SelectLink(null);
			if(ToolboxService != null)
				ToolboxService.SetSelectedToolboxItem(item);
			logic?.PrepareDragData(e.Link);
		}
		protected override bool AllowPickItem(BarItemLink link) {
			ToolboxBarLogic logic;
			return TryGetLogic(link, out logic);
		}
		bool TryGetLogic(BarItemLink link, out ToolboxBarLogic logic) {
			if(link == null || link.Bar == null || !(link.Item is BarCheckItem)) {
				logic = null;
				return false;
			}
			return logics.TryGetValue(link.Bar, out logic);
		}
		void UnpressItemsExcept(ToolboxBarLogic logic, BarCheckItem barButtonItem) {
			foreach(var pair in EnumerateLogics()) {
				if(pair.Value != logic)
					pair.Value.UnpressAllItems();
			}
			logic.UnpressItemsExcept(barButtonItem);
		}
		protected override void PressCursorBarItem() {
			foreach(var pair in EnumerateLogics()) {
				// Leaves only each bar's cursor item pressed.
				pair.Value.UnpressItemsExcept(pair.Value.CursorBarItem);
			}
		}
		public abstract class Adapter {
			#region Abstract
			public abstract IEnumerable<Bar> ToolboxBars { get; }
			public abstract bool ShouldConfigureBars { get; }
			public abstract void SetBarsConfigured();
			#endregion
		}
		public class DesignBarBanagerAdapter : Adapter {
			readonly XRDesignBarManager manager;
			public DesignBarBanagerAdapter(XRDesignBarManager manager) { 
				this.manager = manager; 
			}
			#region implementing ToolboxBarController.Adapter
			public override IEnumerable<Bar> ToolboxBars {
				get {
					foreach(var barInfo in manager.BarInfos)
						yield return barInfo.Bar;
				}
			}
			/// <summary>
			/// The "Toolbox" marker in manager.Updates records that toolbox bars were configured,
			/// so ForceToolboxBars configures them once per manager, whereas the ribbon adapter
			/// configures them every time.
			/// </summary>
			public override bool ShouldConfigureBars { 
				get { return !manager.Updates.Contains("Toolbox"); } 
			}
			public override void SetBarsConfigured() { 
				manager.Updates.Add("Toolbox"); 
			}
			#endregion
		}
		public class RibbonBarManagerAdapter : Adapter {
			readonly BarManager manager;
			public RibbonBarManagerAdapter(BarManager manager) { 
				this.manager = manager; 
			}
			public override IEnumerable<Bar> ToolboxBars { 
				get { return manager.Bars.Cast<Bar>(); } 
			}
			public override bool ShouldConfigureBars { 
				get { return true; } 
			}
			public override void SetBarsConfigured() { }
		}
	}
}
