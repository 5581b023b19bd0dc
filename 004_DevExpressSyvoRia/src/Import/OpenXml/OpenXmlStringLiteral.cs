/*
 * Turns each string literal entry into a variant value by passing its text through unchanged,
 * relying on the implicit conversion from string.
 */
namespace DevExpress.SyvoRia.Import.OpenXml {
	using DevExpress.SyvoRia.Model;
	#region OpenXmlStringLiteral
	public class OpenXmlStringLiteral : OpenXmlChartDataLiteral<StringPoint> {
		protected override SyvoRia.Model.VariantValue ConvertLiteral(string value, WorkbookDataContext context) {
			return value;
		}
	}
	#endregion
}
