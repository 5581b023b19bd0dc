/*
 * Builds numeric chart points from workbook values or cells and stores each one as text plus an
 * optional number format. ConvertValue produces the numeric text. Points made from cells also take
 * the cell's format string, which is written back to cache cells when it is non-empty. The series
 * format code is copied to and from the data reference.
 */
namespace DevExpress.SyvoRia.Import.OpenXml {
	#region OpenXmlNumberReference
	public class OpenXmlNumberReference : OpenXmlChartDataReference<NumberPoint> {
		string formatCode;
		public string FormatCode { get { return formatCode; } set { formatCode = value; } }
		protected override void ApplyToDataReference(SyvoRia.Model.ChartDataReference reference) {
			reference.SetFormatCodeCore(formatCode);
		}
		protected override void ApplyDataToCell(SyvoRia.Model.ChartCacheCell cell, NumberPoint point, SyvoRia.Model.WorkbookDataContext context) {
			base.ApplyDataToCell(cell, point, context);
			// An empty point format leaves in place whatever format the base step gave the cell.
			if (!string.IsNullOrEmpty(point.FormatCode))
				cell.FormatString = point.FormatCode;
		}
		protected override void FillCommonData(SyvoRia.Model.ChartDataReference dataReference) {
			base.FillCommonData(dataReference);
			FormatCode = dataReference.FormatCode;
		}
		protected override NumberPoint CreatePoint(SyvoRia.Model.VariantValue value, int index, SyvoRia.Model.WorkbookDataContext context) {
			string resultValue = ConvertValue(value, context);
			// Points made from bare values carry no format of their own.
			return new NumberPoint(index, resultValue, string.Empty);
		}
		protected override NumberPoint CreatePoint(SyvoRia.Model.CellBase cell, int index, SyvoRia.Model.WorkbookDataContext context) {
			string resultValue = ConvertValue(cell.Value, context);
			string formatCode = string.Empty;
			SyvoRia.Model.IFormatStringAccessor accessor = cell as SyvoRia.Model.IFormatStringAccessor;
			if (accessor != null)
				formatCode = accessor.FormatString;
			return new NumberPoint(index, resultValue, formatCode);
		}
		protected override NumberPoint CreatePointFromErrorValue(SyvoRia.Model.VariantValue value, int index, SyvoRia.Model.WorkbookDataContext context) {
			// Error values are replaced by the one-based position, so index 2 yields "3".
			string resultValue = (index + 1).ToString();
			return new NumberPoint(index, resultValue, string.Empty);
		}
		string ConvertValue(SyvoRia.Model.VariantValue value, SyvoRia.Model.WorkbookDataContext context) {
			// Non-text values are converted to numeric and then back to text, while any text value
			// always yields "0".
			if (!value.IsText) {
				SyvoRia.Model.VariantValue num = value.ToNumeric(context);
				num = num.ToText(context);
				return num.GetTextValue(context.StringTable);
			}
			else
				return "0";
		}
	}
	#endregion
}
