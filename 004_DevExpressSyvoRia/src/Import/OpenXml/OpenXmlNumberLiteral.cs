/*
 * Keeps a numeric literal's format code and copies it onto the chart data reference that the
 * literal is applied to.
 */
namespace DevExpress.SyvoRia.Import.OpenXml {
	#region OpenXmlNumberLiteral
	public class OpenXmlNumberLiteral : OpenXmlChartDataLiteral<NumberPoint> {
		string formatCode;
		public string FormatCode { get { return formatCode; } set { formatCode = value; } }
		protected override void ApplyToDataReference(SyvoRia.Model.ChartDataReference reference) {
			reference.SetFormatCodeCore(formatCode);
		}
	}
	#endregion
}
