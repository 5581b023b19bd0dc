/*
 * Builds wizard-generated reports inside a live designer host by hooking the base builder's before
 * and after stages. Build clears the report and runs the base build between one changing and one
 * changed notification. While change events are locked, it adds missing bands, resets the font and
 * sites the report's components. Before stages attach the supplied data source and member. After
 * stages register styles or template components with the host container and ignore failures.
 * ControlDestroyer removes bands through the host but keeps inherited ones.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;

using DevExpress.XtraReports.UserDesigner.Native;
using DevExpress.XtraReports.Wizards;
using DevExpress.XtraReports.Wizards.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Native;
using DevExpress.XtraPrinting.Native;
using DevExpress.DataAccess.Wizard.Model;

namespace DevExpress.XtraReports.Wizards.Builder {
    public class XtraWizardReportBuilder : WizardReportBuilder {
        readonly IDesignerHost designerHost;
        readonly IComponentChangeService componentChangeService;
        readonly object dataSource;
        readonly string dataMember;

        /// <summary>
        /// Null when the host's change service is not the XR-specific implementation, and in that
        /// case Build skips locking.
        /// </summary>
        XRComponentChangeService XRComponentChangeService {
            get { return componentChangeService as XRComponentChangeService; }
        }

        public XtraWizardReportBuilder(IDesignerHost designerHost, object dataSource, string dataMember)
            : base(CreateDefaultComponentFactory, false)
        {
            this.designerHost = designerHost;
            // Fetched once here; Build calls it without a null check, so the host must provide
            // IComponentChangeService.
            componentChangeService = designerHost.GetService<IComponentChangeService>();
            this.dataSource = dataSource;
            this.dataMember = dataMember;
        }



        protected override void BeforeBuildLabelReport(XtraReport report, ReportModel model) {
            AssignReportDataSource(report, model);
        }
        protected override void BeforeBuildVerticalReport(XtraReport report, ReportModel model) {
            AssignReportDataSource(report, model);
        }
        protected override void AfterBuildVerticalReport(XtraReport report) {
            AddReportStylesToContainer(report);
        }
        protected override void BeforeBuildStandardReport(XtraReport report, ReportModel model) {
            AssignReportDataSource(report, model);
        }
        protected override void AfterBuildStandardReport(XtraReport report) {
            AddReportStylesToContainer(report);
        }

        protected override void BeforeBuildTemplateReport(XtraReport report, ReportModel model) {
            // Unlike AssignReportDataSource, DataMember is assigned even when no data source was
            // supplied.
            if (dataSource != null)
                report.DataSource = dataSource;
            report.DataMember = dataMember;
            try {
                // Existing bands are destroyed through the host before the template's bands are
                // built; inherited bands are kept, and any exception is ignored.
                ControlDestroyer.Destroy(report.Bands, designerHost);
            } catch { }
        }

        protected override void AfterBuildTemplateReport(XtraReport report) {
            PerformAfterBuildTemplateReport(report);
        }

        void PerformAfterBuildTemplateReport(XtraReport report) {
            try {
                IDictionary<IComponent, string> components = new VsComponentLoadHelper().GetComponentsFromReport(report);
                foreach (KeyValuePair<IComponent, string> pair in components) {
                    // Each component found in the template report is added to the host container
                    // under the name ComponentLoadHelper resolves for it against the host.
                    string name = ComponentLoadHelper.GetComponentName(pair.Key, pair.Value, designerHost);
                    
                    designerHost.Container.Add(pair.Key, name);
                }
            } catch { }
        }

        public override void Build(XtraReport report, ReportModel model) {
            // Changing is raised before the rebuild and Changed after it, so the designer sees a
            // single change to the report. When the XR change service is present, its lock
            // suppresses the Changed events raised in between.
            componentChangeService.OnComponentChanging(report, null);
            if (XRComponentChangeService != null)
                XRComponentChangeService.LockComponentChanged();
            try {
                // Removes the report's current content so the base build starts from an empty
                // report.
                ReportDesigner.ClearReport(report, designerHost);
                base.Build(report, model);
                AddMissingBands(report, model.ReportType == ReportType.Vertical);

                // reset default font
                report.Font = DefaultReportHelper.DefaultFont;

                // Add all components that are in report, like data-bindings, to designer site.
                DesignToolHelper.AddReportComponents(report, designerHost, null);
            } finally {
                // The finally block releases the lock even if building throws, but
                // OnComponentChanged below runs only when the build succeeds.
                if (XRComponentChangeService != null)
                    XRComponentChangeService.UnlockComponentChanged();
            }
            componentChangeService.OnComponentChanged(report, null, null, null);
        }
        void AddMissingBands(XtraReport report, bool isVerticalReport) {
            // The factory is disposed only if it implements IDisposable, because the cast yields
            // null otherwise and using skips a null resource.
            IComponentFactory factory = CreateComponentFactory();
            using (factory as IDisposable) {
                ReportComponentFactory rcFactory = new ReportComponentFactory(report, factory);
                ReportLayoutBuilderBase.AddMissingBands(report, rcFactory, isVerticalReport);
            }
        }

        void AssignReportDataSource(XtraReport report, ReportModel model) {
            // Without a supplied data source, the report keeps its own data source and member.
            if (dataSource == null)
                return;
            report.DataSource = dataSource;
            report.DataMember = dataMember;
            IComponent component = dataSource as IComponent;
            IDataSourceModel dsModel = model as IDataSourceModel;
            // Only an IComponent source whose model exposes IDataSourceModel is forced into the
            // container, under the model's DataSourceName.
            if (component != null && dsModel != null) {
                DesignToolHelper.ForceAddToContainer(designerHost.Container, component, dsModel.DataSourceName);
            }
        }

        /// <summary>
        /// Adds the report's styles to the report designer container.
        /// </summary>
        /// <param name="report">The report.</param>
        void AddReportStylesToContainer(XtraReport report)
        {
            foreach (XRControlStyle style in report.StyleSheet)
            {
                try
                {
                    // Each style is added in its own try, so a failure for one style does not stop
                    // the rest.
                    designerHost.Container.Add(style, style.Name);
                }
                catch { }
            }
        }

        protected override void AfterBuild(XtraReport report, ReportModel model) {
            base.AfterBuild(report, model);
            // Refreshes the band view after the base work, and only if the host offers
            // IBandViewInfoService.
            UpdateView();
        }

        void UpdateView() {
            IBandViewInfoService viewInfoService = designerHost.GetService<IBandViewInfoService>();
            if (viewInfoService != null)
                viewInfoService.UpdateView();
        }
    }
    static class ControlDestroyer {
        public static void Destroy(ICollection controls, IDesignerHost designerHost) {
            // Works on an ArrayList copy, because destroying a component while enumerating the
            // live collection could change that collection.
            foreach (IComponent control in new ArrayList(controls)) {
                if (CanDestroyComponent(control))
                    designerHost.DestroyComponent(control);
            }
        }

        static bool CanDestroyComponent(IComponent component) {
            // A component with no InheritanceAttribute, or with level NotInherited, can be
            // destroyed; inherited components are left in place.
            InheritanceAttribute attribute = (InheritanceAttribute)TypeDescriptor.GetAttributes(component)[typeof(InheritanceAttribute)];
            return attribute == null || attribute.InheritanceLevel == InheritanceLevel.NotInherited;
        }
    }
}
