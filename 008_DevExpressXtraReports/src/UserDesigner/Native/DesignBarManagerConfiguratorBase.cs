/*
 * Adds command-bound bar items to a design bar manager and later places links to them in bars or
 * menus. Each AddCommandBarItem overload registers its item in a table keyed by report command.
 * AddCommandItemsToHolders then looks items up in that table, so items must be added before links
 * are laid out.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Design.Commands;
using DevExpress.XtraReports.Localization;
using System.Drawing;

namespace DevExpress.XtraReports.UserDesigner.Native {
	public class DesignBarManagerConfiguratorBase : BarManagerConfigurator {
		#region static
		protected static CommandBarItem CreateCommandBarItem(ReportCommand command) {
			if(XRDesignItemsLogicBase.IsColorPopupCommand(command)) return new CommandColorBarItem();
			return new CommandBarItem();
		}
		#endregion
		public XRDesignBarManager XRDesignBarManager { get { return manager as XRDesignBarManager; } }
		/// <summary>
		/// Maps each report command to the bar item created for it; filled only by the
		/// AddCommandBarItem overloads.
		/// </summary>
		CommandBarItemHashTable commandBarItemTable = new CommandBarItemHashTable();
		public DesignBarManagerConfiguratorBase(XRDesignBarManager manager) : base(manager) { }
		#region barItem
		public void AddCommandBarItem(CommandBarItem barItem, ReportStringId captionId, ReportStringId hintId, ReportCommand command, BarShortcut shortcut) {
			AddBarItem(barItem, ReportLocalizer.GetString(captionId), string.Empty, ReportLocalizer.GetString(hintId));
			barItem.Command = command;
			barItem.ItemShortcut = shortcut;
			commandBarItemTable.Add(command, barItem);
		}
		public void AddCommandBarItem(BarLinksHolder barLinksHolder, CommandBarItem barItem, string caption, int id,
										 string name, string hint, bool beginGroup, ReportCommand command, BarShortcut shortcut) {
			AddBarItem(barLinksHolder, barItem, caption, name, hint, beginGroup);
			barItem.Command = command;
			barItem.ItemShortcut = shortcut;
			commandBarItemTable.Add(command, barItem);
		}
		public void AddCommandBarItem(BarLinksHolder barLinksHolder, CommandBarItem barItem, string caption, int id,
										 string name, string hint, Bitmap glyph, bool beginGroup, ReportCommand command, BarShortcut shortcut) {
			// A null glyph leaves any image already on the item.
			if(glyph != null) barItem.Glyph = glyph;
			AddCommandBarItem(barLinksHolder, barItem, caption, id, name, hint, beginGroup, command, shortcut);
		}
		#endregion
		#region functional element
		/// <summary>
		/// The commands and barLinksHolders arrays are parallel: the command at index i goes to the
		/// holder at index i. ReportCommand.None works as a separator; it adds no link but makes
		/// the next command begin a group. For { Cut, None, Copy }, Copy's link begins a group and
		/// Cut's does not.
		/// </summary>
		protected void AddCommandItemsToHolders(BarLinksHolder[] barLinksHolders, ReportCommand[] commands) {
			bool group;
			for(int i = 0; i < commands.Length; i++) {
				if(commands[i] != ReportCommand.None) {
					group = i > 0 && commands[i - 1] == ReportCommand.None;
					BarItem barItem = commandBarItemTable[commands[i]];
					// Commands with no registered item are skipped silently.
					if(barItem != null) {
						AddLink(barLinksHolders[i], barItem, group);
					}
				}
			}
		}
		#endregion
	}
}
