/*
 * Builds the starting report for a new designer document, taking it from a ReportTypeService when
 * the provider offers one and from XtraReport's default otherwise, then names it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Globalization;

namespace DevExpress.XtraReports.UserDesigner.Native {
	public static class DefaultReportHelper {
		public static Font DefaultFont = new Font("Arial", 9.75f);
		public static XtraReport CreateReport(IServiceProvider provider, string name = "Report") {
			var reportTypeService = provider?.GetService<ReportTypeService>();		
			XtraReport report = reportTypeService != null ?
				reportTypeService.GetDefaultReport() :
				XtraReport.GetDefaultReport();			
			report.Name = name;
			// Right-to-left text and layout are turned on when the report's form is already
			// right-to-left or the UI culture name begins with "fa", for example "fa-IR".
			if(report.DummyForm?.RightToLeft == System.Windows.Forms.RightToLeft.Yes || CultureInfo.CurrentUICulture.Name.StartsWith("fa")) {
				report.RootReport.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
				report.RootReport.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
			}
			return report;
		}
	}
}
