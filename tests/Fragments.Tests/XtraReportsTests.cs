using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Linq;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UserDesigner.Native;
using DevExpress.XtraReports.Wizards;
using DevExpress.XtraReports.Wizards.Builder;
using Xunit;

namespace Fragments.Tests
{
    /// <summary>A designer host over a plain Container; transactions only record that they were committed.</summary>
    class TestHost : IDesignerHost
    {
        readonly Container container = new Container();
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        public readonly XRComponentChangeService ChangeService = new XRComponentChangeService();
        public int Commits;

        public TestHost() { services[typeof(IDesignerHost)] = this; services[typeof(IComponentChangeService)] = ChangeService; }
        public IContainer Container => container;
        public DesignerTransaction CreateTransaction(string description) => new Transaction(this, description);
        public DesignerTransaction CreateTransaction() => CreateTransaction(null);
        public void DestroyComponent(IComponent component) => container.Remove(component);
        public object GetService(Type serviceType) => services.TryGetValue(serviceType, out object s) ? s : null;
        public void AddService(Type t, object s) => services[t] = s;

        class Transaction : DesignerTransaction
        {
            readonly TestHost host;
            public Transaction(TestHost host, string d) : base(d) { this.host = host; }
            protected override void OnCommit() => host.Commits++;
            protected override void OnCancel() { }
        }

        public bool Loading => false;
        public bool InTransaction => false;
        public IComponent RootComponent => null;
        public string RootComponentClassName => null;
        public string TransactionDescription => null;
        public event EventHandler Activated, Deactivated, LoadComplete, TransactionOpened, TransactionOpening;
        public event DesignerTransactionCloseEventHandler TransactionClosed, TransactionClosing;
        public void Activate() { }
        public IComponent CreateComponent(Type componentClass) => throw new NotSupportedException();
        public IComponent CreateComponent(Type componentClass, string name) => throw new NotSupportedException();
        public IDesigner GetDesigner(IComponent component) => null;
        public Type GetType(string typeName) => Type.GetType(typeName);
        public void AddService(Type serviceType, ServiceCreatorCallback callback) { }
        public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { }
        public void AddService(Type serviceType, object serviceInstance, bool promote) => AddService(serviceType, serviceInstance);
        public void RemoveService(Type serviceType) { }
        public void RemoveService(Type serviceType, bool promote) { }
    }

    public class XtraReportsTests
    {
        [Fact]
        public void ExpressionHelper_SetsReadsAndResetsBindingsOnASelection()
        {
            var host = new TestHost();
            var a = new XRLabel();
            var b = new XRLabel();
            object[] selection = { a, b, new object() };
            int changes = 0;
            host.ChangeService.ComponentChanged += (s, e) => changes++;

            ExpressionHelper.SetExpressions(host, selection, "Font", "Bold", "BeforePrint", "[Total] > 100");
            Assert.Equal("[Total] > 100", a.ExpressionBindings["BeforePrint", "Font.Bold"].Expression);
            Assert.Equal("[Total] > 100", ExpressionHelper.GetExpressionsAggregateValue(selection, "Font", "Bold", "BeforePrint"));
            Assert.True(ExpressionHelper.HasExpression(selection, "Font"));
            Assert.False(ExpressionHelper.HasExpression(selection, "Font", false));
            Assert.Equal(1, host.Commits);
            Assert.Equal(6, changes);

            ExpressionHelper.SetExpressions(host, new object[] { b }, "Font", "Bold", "BeforePrint", "[Total] > 5");
            Assert.Equal(string.Empty, ExpressionHelper.GetExpressionsAggregateValue(selection, "Font", "Bold", "BeforePrint"));

            ExpressionHelper.SetExpressions(host, selection, "Styles.Style", null, "BeforePrint", "'Odd'");
            Assert.Equal("'Odd'", a.ExpressionBindings["BeforePrint", "StyleName"].Expression);

            ExpressionHelper.ResetExpressions(host, selection, "Font", ExpressionHelper.GetExpressionBindingDescription(a, "Font"));
            Assert.False(ExpressionHelper.HasChildBinding(new object[0], "Font"));
            Assert.Null(a.ExpressionBindings["BeforePrint", "Font.Bold"]);
            Assert.True(ExpressionHelper.HasExpressionFromFieldNameAndEvent(selection, "Styles.Style", "BeforePrint"));
        }

        [Fact]
        public void ExpressionHelper_Rules()
        {
            Assert.Equal("Font.Bold", ExpressionHelper.GetPropertyName("Fo_nt", "Bold"));
            Assert.Equal("Font", ExpressionHelper.GetPropertyName("Font", "Font"));
            Assert.True(ExpressionHelper.SupportExpression(DataBindingMode.Expressions, new object[0]));
            Assert.False(ExpressionHelper.SupportExpression(DataBindingMode.Bindings, new object[0]));
            Assert.False(ExpressionHelper.HasExpressionFromFieldName(new object[0], "Text"));

            var report = new XtraReport { DataSource = new List<Row>() };
            var label = new XRLabel();
            var band = new DetailBand();
            band.Controls.Add(label);
            report.Bands.Add(band);
            label.ExpressionBindings.AddExpression("BeforePrint", "Text", "[Amount] * 2");
            Assert.Equal("[Sale amount] * 2", ExpressionHelper.GetDisplayExpression(new object[] { label }, "Text"));
            Assert.Equal(string.Empty, ExpressionHelper.GetDisplayExpression(new object[] { label, new XRLabel() }, "Text"));
        }

        public class Row
        {
            [DisplayName("Sale amount")] public decimal Amount { get; set; }
        }

        [Fact]
        public void DefaultReport_IsRightToLeftForPersianUi()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                XtraReport report = DefaultReportHelper.CreateReport(null, "Invoice");
                Assert.Equal("Invoice", report.Name);
                Assert.Equal(DevExpress.XtraReports.UI.RightToLeft.Yes, report.RightToLeft);
                Assert.Equal(RightToLeftLayout.Yes, report.RightToLeftLayout);

                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                var mine = new XtraReport();
                var services = new TestHost();
                services.AddService(typeof(ReportTypeService), new ReportTypeService(() => mine));
                Assert.Same(mine, DefaultReportHelper.CreateReport(services));
                Assert.Equal(DevExpress.XtraReports.UI.RightToLeft.Inherit, mine.RightToLeft);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void WizardBuilder_BuildsIntoTheDesignerHost()
        {
            var host = new TestHost();
            var data = new BindingList<Row>();
            var report = new XtraReport();
            report.StyleSheet.Add(new XRControlStyle { Name = "Title" });
            var builder = new XtraWizardReportBuilder(host, data, "Rows");
            int changed = 0;
            host.ChangeService.ComponentChanged += (s, e) => changed++;

            builder.Build(report, new ReportModel { ReportType = ReportType.Standard, Columns = new[] { "Amount" } });
            Assert.Same(data, report.DataSource);
            Assert.Equal("Rows", report.DataMember);
            Assert.Equal(1, changed);
            Assert.Equal(0, host.ChangeService.LockCount);
            Assert.Equal(new[] { "DetailBand", "TopMarginBand", "BottomMarginBand" }, report.Bands.Select(b => b.GetType().Name));
            Assert.Equal("[Amount]", report.Bands[0].Controls[0].ExpressionBindings["BeforePrint", "Text"].Expression);
            Assert.Equal(DefaultReportHelper.DefaultFont, report.Font);
            Assert.NotNull(host.Container.Components["labelAmount"]);
        }

        class Configurator : DesignBarManagerConfiguratorBase
        {
            public Configurator(XRDesignBarManager m) : base(m) { }
            public void Link(BarLinksHolder[] holders, ReportCommand[] commands) => AddCommandItemsToHolders(holders, commands);
        }

        [Fact]
        public void BarConfigurator_LinksCommandsWithSeparatorsAndSettings()
        {
            var manager = new XRDesignBarManager();
            var configurator = new Configurator(manager);
            configurator.AddCommandBarItem(new CommandBarItem(), ReportStringId.Cmd_Cut, ReportStringId.Cmd_Cut, ReportCommand.Cut, BarShortcut.Empty);
            configurator.AddCommandBarItem(new CommandBarItem(), ReportStringId.Cmd_Paste, ReportStringId.Cmd_Paste, ReportCommand.Paste, BarShortcut.Empty);
            Assert.Throws<ArgumentException>(() => configurator.AddCommandBarItem(new CommandBarItem(), ReportStringId.Cmd_Cut, ReportStringId.Cmd_Cut, ReportCommand.Cut, BarShortcut.Empty));
            var bar = new Bar(manager, "Edit");
            configurator.Link(new BarLinksHolder[] { bar, bar, bar, bar }, new[] { ReportCommand.Cut, ReportCommand.None, ReportCommand.Copy, ReportCommand.Paste });
            Assert.Equal(new[] { "Cut", "Paste" }, bar.ItemLinks.Select(l => l.Item.Caption));
            Assert.False(bar.ItemLinks[1].BeginGroup);

            var settings = new XRDesignMdiControllerDesignSettings { UseLegacyFilterEditor = DefaultBoolean.True };
            Assert.Equal(DefaultBoolean.False, settings.UseAdvancedFilterEditor);
            Assert.True(settings.UseLegacyFilterEditorActual);
            Assert.False(XRDesignMdiControllerDesignSettings.GetUseLegacyExpressionEditorActual((XRDesignMdiControllerDesignSettings)null));
            Assert.Equal("Design Settings", TypeDescriptor.GetConverter(settings).ConvertTo(settings, typeof(string)));
        }

        enum Side { Left, TopRight }

        class SideGallery : GallerySubItemLogic
        {
            public SideGallery(CommandBarItem item) : base(item, new RibbonControl()) { }
            protected override int RowCount => 2;
            protected override void FillItems() { AddEnumValueGallerySubItem(Side.Left); AddEnumValueGallerySubItem(Side.TopRight); }
            public InDropDownGallery Items => Gallery;
            public void Show(object v) => SetBarItemValue(v);
        }

        [Fact]
        public void GalleryLogic_RunsTheCommandWithTheClickedValue()
        {
            var panel = new XRDesignPanel();
            var item = new CommandBarItem { Command = ReportCommand.InsertBand };
            var logic = new SideGallery(item) { DesignPanel = panel };
            logic.Init();
            List<GalleryItem> items = logic.Items.Groups[0].Items;
            Assert.Equal(new[] { "Left", "Top Right" }, items.Select(i => i.Caption));
            ((GalleryDropDown)item.DropDownControl).PerformItemClick(items[1]);
            Assert.Equal(Side.TopRight, panel.ExecutedCommands.Single().Item2);
            logic.Show(Side.Left);
            Assert.Equal(new[] { true, false }, items.Select(i => i.Checked));
            Assert.Equal(2, logic.Items.RowCount);
        }
    }
}
