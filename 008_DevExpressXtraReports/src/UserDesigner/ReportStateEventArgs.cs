/*
 * Event arguments carrying one ReportState value, set by the constructor and exposed read-only.
 */
using System;

namespace DevExpress.XtraReports.UserDesigner {
	public class ReportStateEventArgs : EventArgs {
		ReportState reportState;
		public ReportStateEventArgs(ReportState reportState) {
			this.reportState = reportState;
		}
		public ReportState ReportState { get { return reportState; } }
	}
}
