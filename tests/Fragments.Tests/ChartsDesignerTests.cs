using System;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using Xunit;

namespace Fragments.Tests
{
    public class ChartsDesignerTests
    {
        [Fact]
        public void DataContainerModel_SetsTheSourceUndoablyAndModelsTheTemplate()
        {
            var container = new DataContainer { DataMember = "Sales" };
            var model = new DataContainerModel(container, new CustomModelProvider());
            Assert.Same(container.SeriesTemplate, model.SeriesTemplate.ChartElement);
            Assert.Throws<NullReferenceException>(() => model.DataSource = new object());

            var manager = new CommandManager();
            model.InitializeCommandManager(manager);
            var table = new System.Data.DataTable();
            model.DataSource = table;
            model.SeriesDataMember = "Region";
            Assert.Same(table, container.DataSource);
            Assert.Equal("Region", model.SeriesDataMember);
            manager.Undo();
            manager.Undo();
            Assert.Null(container.DataSource);
            Assert.Null(container.SeriesDataMember);

            model.Update();
            Assert.Same(model, model.SeriesTemplate.Parent);
        }

        [Fact]
        public void DataFilterCollectionModel_AddsAndDeletesFiltersThroughCommands()
        {
            var filters = new DataFilterCollection();
            var model = new DataFilterCollectionModel(filters, new CustomModelProvider());
            Assert.Throws<NullReferenceException>(() => model.AddNewElement("Price"));

            model.InitializeCommandManager(new CommandManager());
            model.AddNewElement("Price");
            model.AddNewElement("Count");
            model.ConjunctionMode = ConjunctionTypes.Or;
            Assert.Equal(ConjunctionTypes.Or, filters.ConjunctionMode);
            Assert.Equal("Count", model[1].ColumnName);
            model.DeleteElement(model[0]);
            Assert.Equal(1, filters.Count);
            Assert.Equal("Count", ((DataFilter)filters[0]).ColumnName);
        }
    }
}
