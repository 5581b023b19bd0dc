/*
 * Presents a chart's data filter collection to the designer, exposing its conjunction mode as an
 * option and routing add and delete requests through commands. InitializeCommandManager builds
 * those commands, so it must run before AddNewElement or DeleteElement.
 */
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(DataFilterCollection)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilterCollection")]
	public class DataFilterCollectionModel : ChartCollectionBaseModel {
		AddDataFilterCommand addCommand;
		DeleteDataFilterCommand deleteCommand;
		DataFilterCollection Filters {
			get { return (DataFilterCollection)ChartCollection; }
		}
		/// <summary>
		/// Hides the base indexer so callers get each element typed as a DataFilterModel.
		/// </summary>
		public new DataFilterModel this[int index] {
			get { return (DataFilterModel)base[index]; }
		}
		protected DataFilterCollection DataFilterCollection {
			get { return (DataFilterCollection)ChartCollection; }
		}
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilterCollection.ConjunctionMode")]
		public ConjunctionTypes ConjunctionMode {
			get { return DataFilterCollection.ConjunctionMode; }
			// The getter reads the collection directly, but the setter goes through SetProperty by
			// property name.
			set { SetProperty("ConjunctionMode", value); }
		}
		protected internal DataFilterCollectionModel(DataFilterCollection collection, CustomModelProvider customModelProvider)
			: base(collection, customModelProvider) {
		}
		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddDataFilterCommand(commandManager, Filters);
			deleteCommand = new DeleteDataFilterCommand(commandManager, Filters);
		}
		public override void AddNewElement(object parameter) {
			// Adds go through the command rather than changing Filters directly.
			addCommand.Execute(parameter);
		}
		public override void DeleteElement(object parameter) {
			deleteCommand.Execute(parameter);
		}
	}
}
