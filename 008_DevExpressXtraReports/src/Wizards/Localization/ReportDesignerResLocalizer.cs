/*
 * Supplies report-designer strings from the LocalizationRes resources embedded in this assembly,
 * passing a ReportDesignerLocalizer to the base localizer.
 */
using System.Resources;
using DevExpress.Utils.Localization;
using System.ComponentModel;

namespace DevExpress.XtraReports.Wizards.Localization {
    [ToolboxItem(false)]
    public class ReportDesignerResLocalizer : XtraResXLocalizer<ReportBoxDesignerStringId> {
        public ReportDesignerResLocalizer()
            : base(new ReportDesignerLocalizer()) {
        }
        protected override ResourceManager CreateResourceManagerCore() {
            return new ResourceManager("DevExpress.XtraReports.Wizards.Localization.LocalizationRes", typeof(ReportDesignerResLocalizer).Assembly);
        }
    }
}
