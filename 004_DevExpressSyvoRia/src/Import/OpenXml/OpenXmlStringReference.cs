/*
 * Converts between chart text objects and a list of string points. FromChartTextRef keeps the
 * formula and stores any non-empty plain text as a single point. ToChartTextRef joins the points
 * into one cached string. With a formula it builds a formula-backed text ref; without one it
 * builds rich text or a plain text value. Points made from values, from cells and from error
 * values all go through the same text conversion.
 */
using System.Text;
namespace DevExpress.SyvoRia.Import.OpenXml {
	#region OpenXmlStringReference
	public class OpenXmlStringReference : OpenXmlChartDataReference<StringPoint> {
		public static OpenXmlStringReference FromChartTextRef(SyvoRia.Model.ChartTextRef textRef) {
			OpenXmlStringReference reference = new OpenXmlStringReference();
			reference.FormulaBody = textRef.FormulaBody;
			string value = textRef.PlainText;
			if (!string.IsNullOrEmpty(value))
				reference.Points.Add(new StringPoint(0, value));
			return reference;
		}
		public SyvoRia.Model.IChartText ToChartTextRef(SyvoRia.Model.IChart parent, bool fallbackToRichText) {
			string cachedValueText = GetCachedValueText();
			if (string.IsNullOrEmpty(FormulaBody)) {
				if (fallbackToRichText) {
					SyvoRia.Model.ChartRichText richText = new SyvoRia.Model.ChartRichText(parent);
					// Empty text still gets one paragraph that applies default character
					// properties.
					if (string.IsNullOrEmpty(cachedValueText)) {
						Office.Drawing.DrawingTextParagraph paragraph = new Office.Drawing.DrawingTextParagraph(parent.DocumentModel);
						paragraph.ApplyParagraphProperties = true;
						paragraph.ParagraphProperties.ApplyDefaultCharacterProperties = true;
						richText.Paragraphs.Add(paragraph);
					}
					else
						richText.PlainText = cachedValueText;
					return richText;
				}
				else
					return new SyvoRia.Model.ChartTextValue(parent) { PlainText = cachedValueText };
			}
			else {
				SyvoRia.Model.ChartTextRef textRef = new SyvoRia.Model.ChartTextRef(parent);
				textRef.FormulaData.SetFormulaBodyTemporarily(FormulaBody);
				// Cached text is attached only when it is non-empty.
				if (!string.IsNullOrEmpty(cachedValueText))
					textRef.CachedValue = cachedValueText;
				return textRef;
			}
		}
		string GetCachedValueText() {
			string result = string.Empty;
			if (Points.Count > 0) {
				StringBuilder builder = new StringBuilder();
				foreach (StringPoint point in Points) {
					builder.Append(point.Value);
					builder.Append(" ");
				}
				if (builder.Length > 0) {
					// Removes the trailing space, so points "a" and "b" give "a b".
					builder.Remove(builder.Length - 1, 1);
					result = builder.ToString();
				}
			}
			return result;
		}
		protected override StringPoint CreatePoint(SyvoRia.Model.VariantValue value, int index, SyvoRia.Model.WorkbookDataContext context) {
			// Text is resolved through the workbook's shared string table.
			string resultValue = value.ToText(context).GetTextValue(context.Workbook.SharedStringTable);
			return new StringPoint(index, resultValue);
		}
		protected override StringPoint CreatePoint(SyvoRia.Model.CellBase cell, int index, SyvoRia.Model.WorkbookDataContext context) {
			return CreatePoint(cell.Value, index, context);
		}
		protected override StringPoint CreatePointFromErrorValue(SyvoRia.Model.VariantValue value, int index, SyvoRia.Model.WorkbookDataContext context) {
			// Error values are converted to text like any other value instead of being replaced.
			return CreatePoint(value, index, context);
		}
	}
	#endregion
}
