namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Native.DataContainer))]
	public class DataContainerModel : ChartElementModel {
		/// <summary>
		/// Model for the container's series template, created once in the constructor.
		/// </summary>
		SeriesTemplateModel seriesTemplate;
		/// <summary>
		/// Null until InitializeCommandManager runs, so DataSource must not be set before then.
		/// </summary>
		DevExpress.XtraCharts.Designer.Native.SetDataSourceCommand setDataSourceCommand;
		DevExpress.XtraCharts.Native.DataContainer DataContainer { get { return (DevExpress.XtraCharts.Native.DataContainer)ChartElement; } }
		public string DataMember { get { return DataContainer.DataMember; } }
		/// <summary>
		/// Reads the container's actual data source, but writes go through setDataSourceCommand
		/// instead of straight to the container.
		/// </summary>
		public object DataSource { get { return DataContainer.ActualDataSource; } set { SetDataSource(value); } }
		/// <summary>
		/// Unlike DataSource, this writes through the generic SetProperty path by property name.
		/// </summary>
		public string SeriesDataMember { get { return DataContainer.SeriesDataMember; } set { SetProperty("SeriesDataMember", value); } }
		public SeriesTemplateModel SeriesTemplate { get { return seriesTemplate; } }
		protected internal DataContainerModel(DevExpress.XtraCharts.Native.DataContainer dataContainer, CustomModelProvider customModelProvider) : base(dataContainer, customModelProvider) {
			seriesTemplate = CreateModelItem<SeriesTemplateModel>(dataContainer.SeriesTemplate);
		}
		void SetDataSource(object value) {
			// The parameter carries this model, the property name, the new value and the parent
			// model.
			setDataSourceCommand.Execute(new DevExpress.XtraCharts.Designer.Native.SetDataSourceCommandParameter(this, "DataSource", value, Parent));
		}
		/// <summary>
		/// Passes one command manager to the base and the series template, then builds the
		/// data-source command on it.
		/// </summary>
		internal override void InitializeCommandManager(DevExpress.XtraCharts.Designer.Native.CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			seriesTemplate.InitializeCommandManager(commandManager);
			setDataSourceCommand = new DevExpress.XtraCharts.Designer.Native.SetDataSourceCommand(commandManager);
		}
		internal override void Update() {
			// On every update the template's parent is set to this model before the template
			// refreshes, and then the base refreshes.
			seriesTemplate.Parent = this;
			seriesTemplate.Update();
			base.Update();
		}
	}
}
