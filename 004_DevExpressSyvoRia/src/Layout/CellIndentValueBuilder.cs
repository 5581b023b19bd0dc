/*
 * Turns a cell's indent level into a horizontal offset in layout units. CreateIndent picks one of
 * three shared converters by indent type. Each converter multiplies the level by three space
 * widths of the cell's font. The pivot and icon converters then add a fixed pixel width, converted
 * to layout units.
 */
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.Spreadsheet;
namespace DevExpress.SyvoRia.Layout {
	public static class CellIndentValueBuilder {
		static CellIndentValueConverter baseConverter = new CellIndentValueConverter();
		static CellIndentValueConverter pivotConverter = new PivotCellIndentValueConverter();
		static CellIndentValueConverter cfConverter = new ConditionalFormattingIconIndentValueConverter();
		/// <summary>
		/// Example: indent level 2 with a space width of 7 layout units gives 2 * 3 * 7 = 42, plus
		/// any extra width the chosen converter adds.
		/// </summary>
		public static int CreateIndent(DocumentLayoutUnitConverter layoutUnitConverter, FontInfo info, int baseIndent, DisplayTextIndentType indentType) {
			return GetConverter(indentType).Convert(layoutUnitConverter, info, baseIndent);
		}
		static CellIndentValueConverter GetConverter(DisplayTextIndentType indentType) {
			switch (indentType) {
				case DisplayTextIndentType.Pivot:
					return pivotConverter;
				case DisplayTextIndentType.Icon:
					return cfConverter;
				// Any indent type other than Pivot or Icon uses the plain space-width converter.
				default:
					return baseConverter;
			}
		}
	}
	public class CellIndentValueConverter {
		public virtual int Convert(DocumentLayoutUnitConverter layoutUnitConverter, FontInfo info, int baseIndent) {
			int spaceWidth = info.SpaceWidth;
			return baseIndent * 3 * spaceWidth;
		}
	}
	public class PivotCellIndentValueConverter : CellIndentValueConverter {
		internal const int ExpandCollapseButtonPixelsSize = 9;
		internal const int ExpandCollapseButtonPixelsPadding = 5;
		public override int Convert(DocumentLayoutUnitConverter layoutUnitConverter, FontInfo info, int baseIndent) {
			return base.Convert(layoutUnitConverter, info, baseIndent) + GetAdditionalIndent(layoutUnitConverter);
		}
		protected int GetAdditionalIndent(DocumentLayoutUnitConverter layoutUnitConverter) {
			// The 9-pixel button plus 5 pixels of padding makes 14 pixels, which is adjusted for
			// high DPI before being turned into layout units.
			int size = DevExpress.SyvoRia.Model.HighDpiUnitCalculator.GetCorrectedSize(ExpandCollapseButtonPixelsSize + ExpandCollapseButtonPixelsPadding);
			return layoutUnitConverter.PixelsToLayoutUnits(size);
		}
	}
	public class ConditionalFormattingIconIndentValueConverter : CellIndentValueConverter {
		internal const int IconWidth = 16;
		public static int GetAdditionalIndent(DocumentLayoutUnitConverter layoutUnitConverter) {
			// The 16-pixel icon width is given at 96 DPI and scaled to the model's horizontal DPI.
			return layoutUnitConverter.Pixels96DPIToLayoutUnits(IconWidth, DevExpress.Office.Model.DocumentModelBase<DevExpress.Spreadsheet.DocumentFormat>.DpiX);
		}
		public override int Convert(DocumentLayoutUnitConverter layoutUnitConverter, FontInfo info, int baseIndent) {
			return base.Convert(layoutUnitConverter, info, baseIndent) + GetAdditionalIndent(layoutUnitConverter);
		}
	}
}
