// Stands in for the DevExpress suite's internals: the report object model (controls, bands, expression
// bindings and their descriptions, styles), the end-user designer's services, bar/toolbox logic and the
// report wizard's builder, as 008_DevExpressXtraReports's designer parts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.Expressions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.Data.Utils
{
    public static class ServiceProviderExtensions
    {
        public static T GetService<T>(this IServiceProvider provider) where T : class
        {
            return provider?.GetService(typeof(T)) as T;
        }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class ServiceProviderExtensions
    {
        public static T GetService<T>(this IServiceProvider provider) where T : class
        {
            return provider?.GetService(typeof(T)) as T;
        }
    }
}

namespace DevExpress.XtraReports
{
    [AttributeUsage(AttributeTargets.All)]
    public class DevExpressXtraReportsExtensionsLocalizedDescriptionAttribute : DescriptionAttribute
    {
        public DevExpressXtraReportsExtensionsLocalizedDescriptionAttribute(string key) : base(key) { }
    }
}

namespace DevExpress.XtraReports.Data
{
    /// <summary>Reads the tables, columns and keys of a database.</summary>
    public interface IDbSchemaHelper
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum RightToLeft { No, Yes, Inherit }
    public enum RightToLeftLayout { No, Yes }
    public enum DataBindingMode { Bindings, Expressions, ExpressionsAdvanced }

    /// <summary>An expression that sets a control's property when the control's event runs.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        /// <summary>The binding of this property in this event, or null.</summary>
        public ExpressionBinding this[string eventName, string propertyName]
        {
            get { return this.FirstOrDefault(b => b.EventName == eventName && b.PropertyName == propertyName); }
        }

        public void AddExpression(string eventName, string propertyName, string expression)
        {
            Add(new ExpressionBinding(eventName, propertyName, expression));
        }

        public void RemoveExpression(string eventName, string propertyName)
        {
            ExpressionBinding binding = this[eventName, propertyName];
            if (binding != null)
                Remove(binding);
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRControl item) { base.InsertItem(index, item); item.Parent = owner; }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
    }

    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public string StyleName { get; set; }
        public RightToLeft RightToLeft { get; set; } = RightToLeft.Inherit;
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XtraReport Report { get { XRControl c = this; while (c != null && !(c is XtraReport)) c = c.Parent; return (XtraReport)c; } }
        public virtual XtraReport RootReport => Report;
    }

    public class XRLabel : XRControl { }
    public abstract class Band : XRControl { }
    public class DetailBand : Band { }
    public class VerticalDetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }

    public class BandCollection : Collection<Band>
    {
        readonly XtraReport report;
        public BandCollection(XtraReport report) { this.report = report; }
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); item.Parent = report; }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
        public T Get<T>() where T : Band { return this.OfType<T>().FirstOrDefault(); }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
    }

    /// <summary>A report: bands, styles, the data it is bound to and its direction.</summary>
    public class XtraReport : XRControl
    {
        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public List<XRControlStyle> StyleSheet { get; } = new List<XRControlStyle>();
        public List<FormattingRule> FormattingRuleSheet { get; } = new List<FormattingRule>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public RightToLeftLayout RightToLeftLayout { get; set; }
        public Form DummyForm { get; set; }
        public override XtraReport RootReport => this;

        /// <summary>An empty report with its margins and detail band.</summary>
        public static XtraReport GetDefaultReport()
        {
            var report = new XtraReport();
            report.Bands.Add(new TopMarginBand());
            report.Bands.Add(new DetailBand());
            report.Bands.Add(new BottomMarginBand());
            return report;
        }
    }
}

namespace DevExpress.XtraReports.Expressions
{
    /// <summary>Which events can set a property by expression, and which of its sub-properties can be bound.</summary>
    public class ExpressionBindingDescription
    {
        public ExpressionBindingDescription(string[] eventNames, params string[] bindableProperties)
        {
            EventNames = eventNames;
            BindableProperties = bindableProperties ?? new string[0];
        }
        public string[] EventNames { get; }
        public string[] BindableProperties { get; }
    }

    /// <summary>The expression-bindable properties of each control type (a type has its base types' too).</summary>
    public static class ExpressionBindingDescriptor
    {
        static readonly Dictionary<Type, Dictionary<string, ExpressionBindingDescription>> descriptions = new Dictionary<Type, Dictionary<string, ExpressionBindingDescription>>();

        static ExpressionBindingDescriptor()
        {
            string[] printEvents = { "BeforePrint", "PrintOnPage" };
            string[] beforePrint = { "BeforePrint" };
            SetPropertyDescription(typeof(XRControl), "Text", new ExpressionBindingDescription(printEvents));
            SetPropertyDescription(typeof(XRControl), "Visible", new ExpressionBindingDescription(beforePrint));
            SetPropertyDescription(typeof(XRControl), "ForeColor", new ExpressionBindingDescription(printEvents));
            SetPropertyDescription(typeof(XRControl), "BackColor", new ExpressionBindingDescription(printEvents));
            SetPropertyDescription(typeof(XRControl), "StyleName", new ExpressionBindingDescription(beforePrint));
            SetPropertyDescription(typeof(XRControl), "Font", new ExpressionBindingDescription(beforePrint, "Name", "Size", "Bold", "Italic", "Underline", "Strikeout"));
        }

        public static void SetPropertyDescription(Type type, string propertyName, ExpressionBindingDescription description)
        {
            Dictionary<string, ExpressionBindingDescription> properties;
            if (!descriptions.TryGetValue(type, out properties))
                descriptions[type] = properties = new Dictionary<string, ExpressionBindingDescription>();
            properties[propertyName] = description;
        }

        public static bool TryGetPropertyDescription(Type type, string propertyName, out ExpressionBindingDescription description)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                Dictionary<string, ExpressionBindingDescription> properties;
                if (descriptions.TryGetValue(t, out properties) && properties.TryGetValue(propertyName, out description))
                    return true;
            }
            description = null;
            return false;
        }
    }
}

namespace DevExpress.XtraReports.Expressions.Native
{
    public static class CriteriaFieldNameConverter
    {
        /// <summary>
        /// Shows each [Field] of an expression under the display name the report's data gives it
        /// (a field the data does not name is kept).
        /// </summary>
        public static string ToDisplayNames(XtraReport report, string expression, bool quoteNames)
        {
            if (report == null)
                throw new ArgumentNullException(nameof(report));
            PropertyDescriptorCollection properties = report.DataSource == null ? null : ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(report.DataSource, report.DataMember));
            return Regex.Replace(expression, @"\[([^\]]+)\]", m =>
            {
                PropertyDescriptor property = properties?.Find(m.Groups[1].Value, false);
                string name = property == null ? m.Groups[1].Value : property.DisplayName;
                return quoteNames ? "[" + name + "]" : name;
            });
        }
    }
}

namespace DevExpress.XtraReports.Native
{
    public interface IComponentFactory
    {
        IComponent Create(Type componentType);
    }

    public class DefaultComponentFactory : IComponentFactory
    {
        public IComponent Create(Type componentType) { return (IComponent)Activator.CreateInstance(componentType); }
    }

    public static class DisplayTypeNameHelper
    {
        /// <summary>An enum value's name with spaces between its words ("TopLeft" reads "Top Left").</summary>
        public static string GetDisplayTypeName(Enum value)
        {
            return Regex.Replace(value.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }

    public static class DesignerItemHelper
    {
        /// <summary>The gallery image of a command's value (named prefix_value; the stand-in holds no images, so a blank one).</summary>
        public static Utils.Svg.SvgImage GetSubItemSvgImage(string prefix, string value)
        {
            return new Utils.Svg.SvgImage();
        }
    }

    /// <summary>Names a component uniquely within a designer host.</summary>
    public static class ComponentLoadHelper
    {
        public static string GetComponentName(IComponent component, string name, IDesignerHost host)
        {
            string baseName = string.IsNullOrEmpty(name) ? component.GetType().Name.ToLowerInvariant() : name;
            string candidate = baseName;
            for (int i = 1; host.Container.Components[candidate] != null; i++)
                candidate = baseName + i;
            return candidate;
        }
    }

    /// <summary>Collects a report's non-control components (styles, rules, its data source) with their names.</summary>
    public class VsComponentLoadHelper
    {
        public IDictionary<IComponent, string> GetComponentsFromReport(XtraReport report)
        {
            var result = new Dictionary<IComponent, string>();
            foreach (XRControlStyle style in report.StyleSheet)
                result[style] = style.Name;
            foreach (FormattingRule rule in report.FormattingRuleSheet)
                result[rule] = rule.Name;
            if (report.DataSource is IComponent component)
                result[component] = component.Site?.Name;
            return result;
        }
    }

    public class ReportComponentFactory
    {
        public ReportComponentFactory(XtraReport report, IComponentFactory factory)
        {
            Report = report;
            Factory = factory;
        }
        public XtraReport Report { get; }
        public IComponentFactory Factory { get; }
        public T Create<T>() where T : IComponent { return (T)Factory.Create(typeof(T)); }
    }

    public static class ReportLayoutBuilderBase
    {
        /// <summary>Adds the margin bands and the (vertical) detail band a report lacks.</summary>
        public static void AddMissingBands(XtraReport report, ReportComponentFactory factory, bool isVerticalReport)
        {
            if (report.Bands.Get<TopMarginBand>() == null)
                report.Bands.Add(factory.Create<TopMarginBand>());
            if (isVerticalReport ? report.Bands.Get<VerticalDetailBand>() == null : report.Bands.Get<DetailBand>() == null)
                report.Bands.Add(isVerticalReport ? (Band)factory.Create<VerticalDetailBand>() : factory.Create<DetailBand>());
            if (report.Bands.Get<BottomMarginBand>() == null)
                report.Bands.Add(factory.Create<BottomMarginBand>());
        }
    }
}

namespace DevExpress.XtraReports.Design
{
    using DevExpress.XtraReports.Data;
    using DevExpress.XtraReports.Native;

    public class DbSchemaHelperEx : IDbSchemaHelper
    {
    }

    public interface IBandViewInfoService
    {
        void UpdateView();
    }

    public interface IZoomService
    {
        float ZoomFactor { get; set; }
    }

    public static class XRComponentDesigner
    {
        /// <summary>The property that records which style values a control uses over its own.</summary>
        public static string GetStylePropertyName(string fieldName) { return "StylePriority"; }
    }

    public static class XRControlDesignerBase
    {
        public static void RaiseComponentsChanging(IComponentChangeService changeService, object[] components, string[] propertyNames)
        {
            if (changeService == null)
                return;
            foreach (object component in components)
                foreach (string name in propertyNames)
                    changeService.OnComponentChanging(component, TypeDescriptor.GetProperties(component)[name]);
        }

        public static void RaiseComponentsChanged(IComponentChangeService changeService, object[] components, params string[] propertyNames)
        {
            if (changeService == null)
                return;
            foreach (object component in components)
            {
                if (propertyNames.Length == 0)
                    changeService.OnComponentChanged(component, null, null, null);
                foreach (string name in propertyNames)
                    changeService.OnComponentChanged(component, TypeDescriptor.GetProperties(component)[name], null, null);
            }
        }
    }

    /// <summary>A change service whose ComponentChanged notifications can be held back while locked.</summary>
    public class XRComponentChangeService : IComponentChangeService
    {
        int lockCount;
        public int LockCount => lockCount;
        public event ComponentEventHandler ComponentAdded;
        public event ComponentEventHandler ComponentAdding;
        public event ComponentChangedEventHandler ComponentChanged;
        public event ComponentChangingEventHandler ComponentChanging;
        public event ComponentEventHandler ComponentRemoved;
        public event ComponentEventHandler ComponentRemoving;
        public event ComponentRenameEventHandler ComponentRename;

        public void LockComponentChanged() { lockCount++; }
        public void UnlockComponentChanged() { if (lockCount > 0) lockCount--; }

        public void OnComponentChanged(object component, MemberDescriptor member, object oldValue, object newValue)
        {
            if (lockCount == 0)
                ComponentChanged?.Invoke(this, new ComponentChangedEventArgs(component, member, oldValue, newValue));
        }

        public void OnComponentChanging(object component, MemberDescriptor member)
        {
            ComponentChanging?.Invoke(this, new ComponentChangingEventArgs(component, member));
        }

        internal void RaiseAdded(IComponent c) { ComponentAdding?.Invoke(this, new ComponentEventArgs(c)); ComponentAdded?.Invoke(this, new ComponentEventArgs(c)); }
        internal void RaiseRemoved(IComponent c) { ComponentRemoving?.Invoke(this, new ComponentEventArgs(c)); ComponentRemoved?.Invoke(this, new ComponentEventArgs(c)); }
        internal void RaiseRename(IComponent c, string oldName, string newName) { ComponentRename?.Invoke(this, new ComponentRenameEventArgs(c, oldName, newName)); }
    }

    public static class DesignToolHelper
    {
        /// <summary>Sites every control of the report (bands, their controls) in the host that is not sited yet.</summary>
        public static void AddReportComponents(XtraReport report, IDesignerHost host, IComponent exclude)
        {
            foreach (Band band in report.Bands)
                AddControl(band, host, exclude);
        }

        static void AddControl(XRControl control, IDesignerHost host, IComponent exclude)
        {
            if (control != exclude && control.Site == null)
                host.Container.Add(control, ComponentLoadHelper.GetComponentName(control, control.Name, host));
            foreach (XRControl child in control.Controls)
                AddControl(child, host, exclude);
        }

        public static void ForceAddToContainer(IContainer container, IComponent component, string name)
        {
            if (component.Site != null && component.Site.Container == container)
                return;
            component.Site?.Container?.Remove(component);
            container.Add(component, name);
        }
    }

    public static class ReportDesigner
    {
        /// <summary>Takes the report's bands, styles and rules out of the host and the report.</summary>
        public static void ClearReport(XtraReport report, IDesignerHost host)
        {
            foreach (Band band in report.Bands.ToList())
            {
                if (band.Site != null)
                    host.DestroyComponent(band);
                report.Bands.Remove(band);
            }
            report.StyleSheet.Clear();
            report.FormattingRuleSheet.Clear();
        }
    }

    /// <summary>Drops a formatting object on a control: runs the handler's command with the control and the object.</summary>
    public abstract class FormattingDragHandler
    {
        protected FormattingDragHandler(IDesignerHost host) { Host = host; }
        protected IDesignerHost Host { get; }
        protected abstract bool CanAssignFormatting(XRControl control);
        protected abstract CommandID FormattingCommand { get; }
        protected abstract object GetData(IDataObject data);

        public bool CanDrop(XRControl control, IDataObject data)
        {
            return control != null && CanAssignFormatting(control) && GetData(data) != null;
        }

        public bool HandleDragDrop(XRControl control, IDataObject data)
        {
            if (!CanDrop(control, data))
                return false;
            var commands = (IMenuCommandService)Host.GetService(typeof(IMenuCommandService));
            MenuCommand command = commands?.FindCommand(FormattingCommand);
            if (command == null)
                return false;
            command.Invoke(new object[] { control, GetData(data) });
            return true;
        }
    }
}

namespace DevExpress.XtraReports.Design.Commands
{
    public static class FormattingComponentAssignmentHelper
    {
        /// <summary>A rule can go to a control that is in a report (the report itself too).</summary>
        public static bool CanAssignRule(XRControl control) { return control.Report != null; }
    }

    public static class FormattingComponentCommands
    {
        static readonly Guid Group = new Guid("6c3e1c2a-3f0c-4d8e-9a49-2f0b6a4f7d10");
        public static readonly CommandID AssignRuleToXRControl = new CommandID(Group, 1);
    }
}

namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId
    {
        None,
        Cmd_Cut,
        Cmd_Copy,
        Cmd_Paste,
        Cmd_Delete
    }

    public static class ReportLocalizer
    {
        /// <summary>The text of a string id: its name after the "Cmd_" prefix.</summary>
        public static string GetString(ReportStringId id)
        {
            string name = id.ToString();
            return name.StartsWith("Cmd_") ? name.Substring(4) : name;
        }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>Strings of a product by id, from its built-in texts.</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        public abstract string GetLocalizedString(T id);
    }

    /// <summary>Strings from a resource file, falling back to the built-in localizer for any the file lacks.</summary>
    public abstract class XtraResXLocalizer<T> : XtraLocalizer<T> where T : struct
    {
        readonly XtraLocalizer<T> embeddedLocalizer;
        ResourceManager manager;

        protected XtraResXLocalizer(XtraLocalizer<T> embeddedLocalizer) { this.embeddedLocalizer = embeddedLocalizer; }

        protected abstract ResourceManager CreateResourceManagerCore();

        public override string GetLocalizedString(T id)
        {
            string text = null;
            try
            {
                text = (manager ?? (manager = CreateResourceManagerCore())).GetString(id.ToString());
            }
            catch (MissingManifestResourceException) { }
            return text ?? embeddedLocalizer.GetLocalizedString(id);
        }
    }
}

namespace DevExpress.DataAccess.Wizard.Model
{
    public interface IDataSourceModel
    {
        string DataSourceName { get; set; }
        object DataSourceSchema { get; set; }
    }
}

namespace DevExpress.XtraReports.Wizards
{
    using DevExpress.DataAccess.Wizard.Model;
    using DevExpress.XtraReports.Native;

    public enum ReportType { Standard, Label, Vertical, Template, Empty }

    /// <summary>What the wizard collected: the report kind, its name, the fields to show and the data source's name.</summary>
    public class ReportModel : IDataSourceModel
    {
        public ReportType ReportType { get; set; }
        public string ReportName { get; set; }
        public string[] Columns { get; set; } = new string[0];
        public string DataSourceName { get; set; }
        public object DataSourceSchema { get; set; }
    }

    public interface IDataSourceFactory
    {
        void CreateDataSource(IDataSourceModel model, out object dataSource, out string dataMember);
    }

    public interface IWizardCustomizationService
    {
        void CreateDataSourceSafely(IDataSourceModel model, out object dataSource, out string dataMember);
    }

    /// <summary>
    /// Builds a report from the wizard's model: the kind's "before" step, one labelled field per
    /// column in the detail band (none for a template or empty report), the kind's "after" step,
    /// then AfterBuild.
    /// </summary>
    public class WizardReportBuilder
    {
        readonly Func<IComponentFactory> componentFactory;

        public WizardReportBuilder(Func<IComponentFactory> componentFactory, bool createStyles)
        {
            this.componentFactory = componentFactory;
            CreateStyles = createStyles;
        }

        public bool CreateStyles { get; }
        protected static IComponentFactory CreateDefaultComponentFactory() { return new DefaultComponentFactory(); }
        protected IComponentFactory CreateComponentFactory() { return componentFactory(); }

        public virtual void Build(XtraReport report, ReportModel model)
        {
            switch (model.ReportType)
            {
                case ReportType.Label:
                    BeforeBuildLabelReport(report, model);
                    AddFields(report, model, new DetailBand());
                    AfterBuildLabelReport(report);
                    break;
                case ReportType.Vertical:
                    BeforeBuildVerticalReport(report, model);
                    AddFields(report, model, new VerticalDetailBand());
                    AfterBuildVerticalReport(report);
                    break;
                case ReportType.Template:
                    BeforeBuildTemplateReport(report, model);
                    AfterBuildTemplateReport(report);
                    break;
                case ReportType.Standard:
                    BeforeBuildStandardReport(report, model);
                    if (CreateStyles)
                        report.StyleSheet.Add(new XRControlStyle { Name = "DetailData" });
                    AddFields(report, model, new DetailBand());
                    AfterBuildStandardReport(report);
                    break;
            }
            if (!string.IsNullOrEmpty(model.ReportName))
                report.Name = model.ReportName;
            AfterBuild(report, model);
        }

        void AddFields(XtraReport report, ReportModel model, Band band)
        {
            foreach (string column in model.Columns)
            {
                var label = (XRLabel)CreateComponentFactory().Create(typeof(XRLabel));
                label.Name = "label" + column;
                label.ExpressionBindings.AddExpression("BeforePrint", "Text", "[" + column + "]");
                band.Controls.Add(label);
            }
            report.Bands.Add(band);
        }

        protected virtual void BeforeBuildLabelReport(XtraReport report, ReportModel model) { }
        protected virtual void AfterBuildLabelReport(XtraReport report) { }
        protected virtual void BeforeBuildVerticalReport(XtraReport report, ReportModel model) { }
        protected virtual void AfterBuildVerticalReport(XtraReport report) { }
        protected virtual void BeforeBuildStandardReport(XtraReport report, ReportModel model) { }
        protected virtual void AfterBuildStandardReport(XtraReport report) { }
        protected virtual void BeforeBuildTemplateReport(XtraReport report, ReportModel model) { }
        protected virtual void AfterBuildTemplateReport(XtraReport report) { }
        protected virtual void AfterBuild(XtraReport report, ReportModel model) { }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    using DevExpress.XtraReports.Design;

    public enum ReportState { None, Opening, Opened, Changed, Saved, Closing }

    public enum ReportCommand
    {
        None,
        Cut,
        Copy,
        Paste,
        Delete,
        ForeColor,
        BackColor,
        Zoom,
        InsertBand
    }

    public interface ISupportReportCommand
    {
        ReportCommand Command { get; set; }
    }

    /// <summary>A bar item that runs a report command.</summary>
    public class CommandBarItem : BarItem, ISupportReportCommand
    {
        public ReportCommand Command { get; set; }
        public PopupMenuBase DropDownControl { get; set; }
    }

    public class CommandColorBarItem : CommandBarItem
    {
    }

    public class CommandBarItemHashTable
    {
        readonly Dictionary<ReportCommand, BarItem> items = new Dictionary<ReportCommand, BarItem>();
        public void Add(ReportCommand command, BarItem item) { items.Add(command, item); }
        public BarItem this[ReportCommand command] { get { BarItem item; return items.TryGetValue(command, out item) ? item : null; } }
    }

    /// <summary>The report being designed: its tabs, selection and the command it runs.</summary>
    public class XRDesignPanel : Control
    {
        int selectedTabIndex;
        public XtraReport Report { get; set; }
        public event EventHandler SelectedTabIndexChanged;
        public List<Tuple<ReportCommand, object>> ExecutedCommands { get; } = new List<Tuple<ReportCommand, object>>();

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                if (selectedTabIndex == value)
                    return;
                selectedTabIndex = value;
                SelectedTabIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void ExecCommand(ReportCommand command, object[] args)
        {
            ExecutedCommands.Add(Tuple.Create(command, args.FirstOrDefault()));
        }
    }

    public class XRDesignBarInfo
    {
        public XRDesignBarInfo(Bar bar) { Bar = bar; }
        public Bar Bar { get; }
    }

    public class XRDesignBarManager : BarManager
    {
        public List<XRDesignBarInfo> BarInfos { get; } = new List<XRDesignBarInfo>();
        public List<string> Updates { get; } = new List<string>();
        public XRDesignPanel XRDesignPanel { get; set; }
    }

    /// <summary>Puts items into a bar manager and links them into bars and menus.</summary>
    public class BarManagerConfigurator
    {
        protected readonly BarManager manager;

        public BarManagerConfigurator(BarManager manager) { this.manager = manager; }

        public void AddBarItem(BarItem barItem, string caption, string name, string hint)
        {
            barItem.Caption = caption;
            barItem.Name = name;
            barItem.Hint = hint;
            barItem.Manager = manager;
            manager.Items.Add(barItem);
        }

        public void AddBarItem(BarLinksHolder holder, BarItem barItem, string caption, string name, string hint, bool beginGroup)
        {
            AddBarItem(barItem, caption, name, hint);
            AddLink(holder, barItem, beginGroup);
        }

        public void AddLink(BarLinksHolder holder, BarItem barItem, bool beginGroup)
        {
            holder.AddItem(barItem, beginGroup);
        }

        public virtual void ConfigInternal() { }
    }

    public class XRZoomBarEditItem : BarItem
    {
        public bool Initialized { get; private set; }
        public IZoomService ZoomService { get; private set; }
        public void Init() { Initialized = true; }
        public void SetZoomService(IZoomService zoomService) { ZoomService = zoomService; }
    }

    public interface IToolboxController
    {
        void OnActivated(XRDesignPanel panel);
        void OnDeactivated(XRDesignPanel panel);
    }

    /// <summary>Follows presses on the manager's links while a panel is active and picks toolbox items from them.</summary>
    public abstract class ToolboxControllerBase : IToolboxController
    {
        protected ToolboxControllerBase(BarManager manager)
        {
            Manager = manager;
            manager.PressedLinkChanged += (s, e) => { if (AllowPickItem(e.Link)) Manager_PressedLinkChanged(s, e); };
        }

        public BarManager Manager { get; }
        public XRDesignPanel XRDesignPanel { get; private set; }
        protected IToolboxService ToolboxService => XRDesignPanel?.Report?.Site?.GetService(typeof(IToolboxService)) as IToolboxService ?? toolboxService;
        IToolboxService toolboxService;
        public void SetToolboxService(IToolboxService service) { toolboxService = service; }

        public virtual void OnActivated(XRDesignPanel panel) { XRDesignPanel = panel; }
        public virtual void OnDeactivated(XRDesignPanel panel) { XRDesignPanel = null; }
        protected abstract void Manager_PressedLinkChanged(object sender, HighlightedLinkChangedEventArgs e);
        protected abstract bool AllowPickItem(BarItemLink link);
        protected abstract void PressCursorBarItem();
    }

    /// <summary>The check items of one toolbox bar: a cursor item first, then one item per toolbox item.</summary>
    public class ToolboxBarLogic
    {
        readonly BarManager manager;
        readonly Bar bar;
        readonly List<BarCheckItem> items = new List<BarCheckItem>();

        public ToolboxBarLogic(BarManager manager, Bar bar)
        {
            this.manager = manager;
            this.bar = bar;
            CursorBarItem = new BarCheckItem { Caption = "Pointer", Manager = manager, Checked = true };
        }

        public BarCheckItem CursorBarItem { get; }
        public IEnumerable<BarCheckItem> Items => items;
        public BarItemLink DragLink { get; private set; }

        public void ClearBarItems()
        {
            foreach (BarCheckItem item in items)
                manager.Items.Remove(item);
            items.Clear();
            bar.ItemLinks.Clear();
        }

        /// <summary>Links the cursor item and the bar's toolbox items (the manager's items tagged with a ToolboxItem for this bar).</summary>
        public void ApplyBarItems()
        {
            bar.ItemLinks.Clear();
            bar.AddItem(CursorBarItem, false);
            foreach (BarCheckItem item in manager.Items.OfType<BarCheckItem>().Where(i => i.Tag is ToolboxItem && Equals(i.Name, bar.Text)).ToList())
            {
                items.Add(item);
                bar.AddItem(item, false);
            }
        }

        public void SetBarItemsEnabled(bool value)
        {
            foreach (BarCheckItem item in items)
                item.Enabled = value;
        }

        public void UnpressAllItems()
        {
            CursorBarItem.Checked = false;
            foreach (BarCheckItem item in items)
                item.Checked = false;
        }

        public void UnpressItemsExcept(BarCheckItem except)
        {
            CursorBarItem.Checked = CursorBarItem == except;
            foreach (BarCheckItem item in items)
                item.Checked = item == except;
        }

        public void PrepareDragData(BarItemLink link) { DragLink = link; }
    }

    /// <summary>Adds one toolbox bar per toolbox category the panel's toolbox service offers.</summary>
    public class ToolBoxBarsConfigurator : BarManagerConfigurator
    {
        readonly XRDesignPanel panel;
        public ToolBoxBarsConfigurator(BarManager manager, XRDesignPanel panel) : base(manager) { this.panel = panel; }

        public override void ConfigInternal()
        {
            var service = panel?.Report?.Site?.GetService(typeof(IToolboxService)) as IToolboxService;
            if (service == null)
                return;
            foreach (string category in service.CategoryNames)
            {
                if (manager.Bars.Any(b => b.Text == category))
                    continue;
                var bar = new Bar(manager, category);
                (manager as XRDesignBarManager)?.BarInfos.Add(new XRDesignBarInfo(bar));
            }
        }
    }

    /// <summary>Adds one check item per toolbox item of a bar's category, tagged with the toolbox item.</summary>
    public class ToolBoxBarItemsConfigurator : BarManagerConfigurator
    {
        readonly XRDesignPanel panel;
        readonly Bar bar;
        readonly string category;

        public ToolBoxBarItemsConfigurator(BarManager manager, XRDesignPanel panel, Bar bar, string category) : base(manager)
        {
            this.panel = panel;
            this.bar = bar;
            this.category = category;
        }

        public override void ConfigInternal()
        {
            var service = panel?.Report?.Site?.GetService(typeof(IToolboxService)) as IToolboxService;
            if (service == null)
                return;
            foreach (ToolboxItem item in service.GetToolboxItems(category))
                AddBarItem(new BarCheckItem { Tag = item }, item.DisplayName, category, item.DisplayName);
        }
    }

    /// <summary>The designer's bars: the panel they serve, its zoom and the toolbox controller.</summary>
    public abstract class XRDesignItemsLogicBase
    {
        XRDesignPanel panel;

        protected XRDesignItemsLogicBase(BarManager manager, IServiceProvider serviceProvider)
        {
            Manager = manager;
            ServiceProvider = serviceProvider;
            ToolboxController = CreateToolboxController(manager);
        }

        public BarManager Manager { get; }
        public IServiceProvider ServiceProvider { get; }
        public IToolboxController ToolboxController { get; }
        protected IZoomService ZoomService => ServiceProvider?.GetService(typeof(IZoomService)) as IZoomService;
        public XRDesignPanel XRDesignPanel => panel;

        public static bool IsColorPopupCommand(ReportCommand command)
        {
            return command == ReportCommand.ForeColor || command == ReportCommand.BackColor;
        }

        /// <summary>A panel becomes the active one: the zoom item and the toolbox follow it.</summary>
        public void Activate(XRDesignPanel designPanel)
        {
            if (panel != null)
                ToolboxController?.OnDeactivated(panel);
            panel = designPanel;
            InitZoomItem();
            if (panel != null)
                ToolboxController?.OnActivated(panel);
        }

        protected abstract void InitZoomItem();
        protected abstract IToolboxController CreateToolboxController(BarManager manager);
    }

    /// <summary>The logic behind a command bar item: it runs the item's command on the active panel.</summary>
    public abstract class CommandBarItemLogicBase : IDisposable
    {
        protected CommandBarItemLogicBase(BarItem barItem) { BarItem = barItem; }

        public BarItem BarItem { get; }
        public XRDesignPanel DesignPanel { get; set; }
        protected abstract ReportCommand Command { get; }
        protected virtual bool UseSelectionChangedLogic => true;
        protected virtual bool UseComponentChangedLogic => true;

        public virtual void Init() { }
        protected void ExecCommand(object value) { DesignPanel?.ExecCommand(Command, new[] { value }); }
        protected abstract void SetBarItemValue(object value);
        protected abstract void ResetBarItemValue();
        public virtual void Dispose() { }
    }
}

namespace DevExpress.XtraReports.UserDesigner.Native
{
    /// <summary>Gives the report a project declares as its default one.</summary>
    public class ReportTypeService
    {
        readonly Func<XtraReport> createDefault;
        public ReportTypeService(Func<XtraReport> createDefault) { this.createDefault = createDefault; }
        public XtraReport GetDefaultReport() { return createDefault(); }
    }
}

namespace DevExpress.XtraReports.Serialization
{
    /// <summary>The site of a component in the report designer's own container.</summary>
    public class XRDesignSite : ISite
    {
        readonly IServiceProvider services;

        public XRDesignSite(IComponent component, IContainer container, string name, IServiceProvider services)
        {
            Component = component;
            Container = container;
            Name = name;
            this.services = services;
        }

        public IComponent Component { get; }
        public IContainer Container { get; }
        public bool DesignMode => true;
        public string Name { get; set; }
        public object GetService(Type serviceType) { return services?.GetService(serviceType); }
    }
}

namespace DevExpress.XtraReports.Wizards.Localization
{
    using DevExpress.Utils.Localization;

    public enum ReportBoxDesignerStringId
    {
        Wizard_Title,
        Wizard_Next,
        Wizard_Back,
        Wizard_Finish,
        Wizard_Cancel
    }

    /// <summary>The wizard's built-in texts: each id's words ("Wizard_Next" reads "Next").</summary>
    public class ReportDesignerLocalizer : XtraLocalizer<ReportBoxDesignerStringId>
    {
        public override string GetLocalizedString(ReportBoxDesignerStringId id)
        {
            string name = id.ToString();
            return name.Substring(name.IndexOf('_') + 1);
        }
    }
}
