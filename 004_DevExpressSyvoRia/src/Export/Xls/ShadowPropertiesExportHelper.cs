/*
 * Converts drawing-model shape settings into the records and VML settings used when writing Xls
 * drawings. Outline stroke settings come from the shape's outline: dash, compound style, solid or
 * pattern colour, alpha opacity and, for patterns, an embedded bitmap. Text box settings come from
 * the shape's paragraphs, with font and direction taken from their first run and first paragraph.
 * Shadow, geometry and adjust-value records are handed to BinaryDrawingExportHelper, and
 * PatternBlip wraps raw DIB pattern bytes as a blip record.
 */
using System;
using System.IO;
using DevExpress.Office;
using DevExpress.Office.Drawing;
using DevExpress.Office.Export.Binary;
using DevExpress.Office.Model;
using DevExpress.Office.Utils;
using DevExpress.SyvoRia.Import.Xls;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Utils;
namespace DevExpress.SyvoRia.Export.Xls {
	#region ShadowPropertiesExportHelper
	internal static class ShadowPropertiesExportHelper {
		#region Methods
		public static void CreateShadowProperties(DrawingEffectCollection drawingEffects, OfficeArtShapeContainer shape) {
			// With no property table on the shape there is nowhere to write shadow properties, so
			// nothing is done.
			if (shape.ArtProperties == null)
				return;
			BinaryDrawingExportHelper.CreateShadowProperties(drawingEffects, shape);
		}
		#endregion
	}
	#endregion
	#region ModelShapeExportOutlineHelper
	internal static class ModelShapeExportOutlineHelper {
		#region Methods
		/// <summary>
		/// Stroked, weight, dash and line style are copied for every outline type, including None.
		/// Only Solid and Pattern outlines set a fill type and colour; any other type leaves those
		/// stroke settings as they were.
		/// </summary>
		public static void SetupVmlOutlineProperties(ShapeProperties shapeProperties, VmlLineStrokeSettings strokeSettings) {
			strokeSettings.Stroked = shapeProperties.OutlineType != OutlineType.None;
			Outline outline = shapeProperties.Outline;
			strokeSettings.StrokeWeight = outline.Width;
			strokeSettings.DashStyle = GetVmlDashStyle(outline.Dashing);
			strokeSettings.LineStyle = GetVmlLineStyle(outline.CompoundType);
			switch (shapeProperties.OutlineType) {
				case OutlineType.Solid:
					// The cast gives null when the outline's fill is not a solid fill, and
					// SetupSolidFill then returns without changes.
					SetupSolidFill(outline.Fill as DrawingSolidFill, strokeSettings);
					break;
				case OutlineType.Pattern:
					SetupPatternFill(outline.Fill as DrawingPatternFill, strokeSettings);
					break;
			}
		}
		static void SetupSolidFill(DrawingSolidFill solidFill, VmlLineStrokeSettings strokeSettings) {
			if (solidFill == null)
				return;
			strokeSettings.FillType = VmlFillType.Solid;
			// The colour is the untransformed RGB; the only transform read from the collection is
			// alpha, through SetupOpacity.
			strokeSettings.Color = solidFill.Color.OriginalColor.Rgb;
			ColorTransformCollection colorTransforms = solidFill.Color.Transforms;
			SetupOpacity(strokeSettings, colorTransforms);
		}
		static void SetupPatternFill(DrawingPatternFill patternFill, VmlLineStrokeSettings strokeSettings) {
			if (patternFill == null)
				return;
			strokeSettings.FillType = VmlFillType.Pattern;
			strokeSettings.Color = patternFill.ForegroundColor.OriginalColor.Rgb;
			SetupOpacity(strokeSettings, patternFill.ForegroundColor.Transforms);
			strokeSettings.Color2 = patternFill.BackgroundColor.OriginalColor.Rgb;
			// Pattern types with no stored bitmap fall back to the horizontal-brick image.
			SetupPatternImage(strokeSettings.DocumentModel, strokeSettings, patternFill.PatternType, DrawingPatternType.HorizontalBrick);
		}
		/// <summary>
		/// Reads the pattern bitmap bytes from the shared VmlPatternImages table, using the default
		/// pattern's entry when the requested type has none.
		/// </summary>
		static void SetupPatternImage(IDocumentModel documentModel, VmlLineStrokeSettings strokeSettings, DrawingPatternType patternType, DrawingPatternType defaultPatternType) {
			byte[] data;
			if (!ModelShapeExportFillHelper.VmlPatternImages.TryGetValue(patternType, out data))
				data = ModelShapeExportFillHelper.VmlPatternImages[defaultPatternType];
			// The stream is disposed as soon as CreateImage returns.
			using (MemoryStream fileStream = new MemoryStream(data))
			strokeSettings.EmbeddedImage = documentModel.CreateImage(fileStream);
		}
		/// <summary>
		/// The first alpha transform wins and later ones are ignored; with none, Opacity keeps its
		/// previous value.
		/// </summary>
		public static void SetupOpacity(VmlLineStrokeSettings strokeSettings, ColorTransformCollection colorTransforms) {
			foreach (ColorTransformBase item in colorTransforms) {
				AlphaColorTransform alpha = item as AlphaColorTransform;
				if (alpha != null) {
					// Alpha is in thousandths of a percent, so 50000 gives 0.5 and 33333 gives
					// 0.33333, which rounds to 0.33.
					strokeSettings.Opacity = (float)Math.Round(alpha.Value / 100000f, 2);
					return;
				}
			}
		}
		/// <summary>
		/// Double is written as ThinThick, the same as ThinThick itself; unlisted values become
		/// Single.
		/// </summary>
		static VmlLineStyle GetVmlLineStyle(OutlineCompoundType compoundType) {
			switch (compoundType) {
				case OutlineCompoundType.Single: return VmlLineStyle.Single;
				case OutlineCompoundType.Double: return VmlLineStyle.ThinThick;
				case OutlineCompoundType.ThickThin: return VmlLineStyle.ThickThin;
				case OutlineCompoundType.ThinThick: return VmlLineStyle.ThinThick;
				case OutlineCompoundType.Triple: return VmlLineStyle.ThickBetweenThin;
				default: return VmlLineStyle.Single;
			}
		}
		/// <summary>
		/// The System dash kinds map to the short VML variants; any unlisted dashing is written as
		/// Solid.
		/// </summary>
		static VmlDashStyle GetVmlDashStyle(OutlineDashing outlineDashing) {
			switch (outlineDashing) {
				case OutlineDashing.Solid: return VmlDashStyle.Solid;
				case OutlineDashing.SystemDash: return VmlDashStyle.ShortDash;
				case OutlineDashing.SystemDot: return VmlDashStyle.ShortDot;
				case OutlineDashing.SystemDashDot: return VmlDashStyle.ShortDashDot;
				case OutlineDashing.SystemDashDotDot: return VmlDashStyle.ShortDashDotDot;
				case OutlineDashing.Dot: return VmlDashStyle.Dot;
				case OutlineDashing.Dash: return VmlDashStyle.Dash;
				case OutlineDashing.LongDash: return VmlDashStyle.LongDash;
				case OutlineDashing.DashDot: return VmlDashStyle.DashDot;
				case OutlineDashing.LongDashDot: return VmlDashStyle.LongDashDot;
				case OutlineDashing.LongDashDotDot: return VmlDashStyle.LongDashDotDot;
				default: return VmlDashStyle.Solid;
			}
		}
		#endregion
	}
	#endregion
	#region PatternBlip
	/// <summary>
	/// A DIB blip that can carry raw pattern bytes. When SetData has stored them, they are written
	/// as the image bytes; otherwise the image is encoded as BMP.
	/// </summary>
	internal class PatternBlip : BlipDib {
		byte[] patternData;
		class PatternArtRecordHeader : OfficeArtRecordHeader {
			public PatternArtRecordHeader(int version, int instanceInfo, int typeCode, int length) {
				Version = version;
				InstanceInfo = instanceInfo;
				TypeCode = typeCode;
				Length = length;
			}
		}
		byte[] PatternData { get { return patternData ?? Image.GetImageBytes(OfficeImageFormat.Bmp); } }
		public PatternBlip(OfficeImage image) : base(image) {
		}
		public PatternBlip(System.IO.BinaryReader reader, OfficeArtRecordHeader header) : base(reader, header) {
		}
		public void SetData(byte[] patternData, byte tag) {
			MemoryStream stream = new MemoryStream(patternData);
			DibHeader dib = DibHeader.FromStream(new System.IO.BinaryReader(stream));
			// Bits in one pixel row of the DIB.
			int data = dib.BitCount * dib.Width;
			// A bit count that is a multiple of 32 is already 4-byte aligned, so dividing by 8
			// gives the row size. Otherwise it is rounded up to the next 32 bits. For example, 1
			// bit × 8 pixels = 8 bits gives 8/32 = 0, then 1, then 4 bytes per row.
			if (data % 32 == 0) data /= 8;
			else {
				data /= 32;
				data++;
				data *= 4;
			}
			// Reading the header moved the stream forward, so it is rewound before CreateDib reads
			// the whole bitmap.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			Image = OfficeImage.CreateImage(DibHelper.CreateDib(stream, dib.Width, dib.Height, data));
			// Keeps the original bytes so that CreateImageBytesStream writes them unchanged
			// instead of re-encoding the image.
			this.patternData = patternData;
			TagValue = tag;
		}
		protected override System.IO.Stream CreateImageBytesStream() {
			return new MemoryStream(PatternData);
		}
		public override OfficeArtRecordHeader CreateRecordHeader() {
			// Fixed version, instance and type values; the length is ImageBytesLength plus a fixed
			// 17.
			return new PatternArtRecordHeader(0, 1960, 61471, 17 + ImageBytesLength);
		}
	}
	#endregion
	#region ModelShapeExportHelper
	internal class ModelShapeExportHelper {
		public static void CreateCustomGeometryProperties(ModelShapeBase modelShape, OfficeArtProperties artProperties) {
			BinaryDrawingExportHelper.CreateCustomGeometryProperties(modelShape, artProperties);
		}
		public static void CreateAdjustValues(ModelShapeBase modelShape, OfficeArtProperties artProperties) {
			BinaryDrawingExportHelper.CreateAdjustValues(modelShape, artProperties);
		}
		public static void CreateWordArtAdjustValues(ModelShape modelShape, OfficeArtProperties artProperties) {
			DrawingTextBodyProperties bodyProperties = modelShape.TextProperties.BodyProperties;
			// Passes the text body's preset warp and its adjust values on to the binary helper.
			BinaryDrawingExportHelper.CreateWordArtAdjustValues(modelShape, modelShape.TextProperties.BodyProperties.PresetTextWarp, bodyProperties.PresetAdjustValues, artProperties);
		}
	}
	#endregion
	#region ModelShapeExportTextHelper
	internal static class ModelShapeExportTextHelper {
		#region Methods
		/// <summary>
		/// Joins the text of every run in every paragraph with no separator, so paragraphs "ab" and
		/// "cd" give "abcd". Empty text clears HasFont and skips inset, direction and font.
		/// </summary>
		public static void SetupVmlTextProperties(TextProperties textProperties, VmlTextBox vmlTextBox) {
			DrawingTextBodyProperties bodyProperties = textProperties.BodyProperties;
			string text = string.Empty;
			foreach (DrawingTextParagraph paragraph in textProperties.Paragraphs)
				foreach (IDrawingTextRun item in paragraph.Runs)
					text += item.Text;
			vmlTextBox.Text = text;
			if (string.IsNullOrEmpty(text)) {
				vmlTextBox.HasFont = false;
				return;
			}
			vmlTextBox.HasFont = true;
			// Margins are written only when the inset differs from the default.
			if (!bodyProperties.Inset.IsDefault)
				SetupInset(bodyProperties, vmlTextBox);
			// Direction comes from the first paragraph, font from the first run of the first paragraph
			// that has runs; formatting of later runs is not written.
			DrawingTextParagraphProperties paraProperties = textProperties.Paragraphs.First.ParagraphProperties;
			// The text is non-empty here, so some paragraph has a first run, and runProperties is
			// set before SetupFontProperties uses it.
			DrawingTextCharacterProperties runProperties = null;
			foreach (DrawingTextParagraph paragraph in textProperties.Paragraphs)
				if (runProperties == null && paragraph.Runs.First != null)
					runProperties = paragraph.Runs.First.RunProperties;
			SetupTextDirection(paraProperties, vmlTextBox);
			SetupFontProperties(runProperties, vmlTextBox);
		}
		static void SetupFontProperties(DrawingTextCharacterProperties runProperties, VmlTextBox vmlTextBox) {
			vmlTextBox.FontFace = runProperties.Latin.Typeface;
			// Font size is stored in hundredths of a point. Math.Round rounds halves to even, so
			// 1150 gives 12 and 1050 gives 10.
			vmlTextBox.FontSize = (int)Math.Round(runProperties.FontSize / 100f);
			vmlTextBox.FontBold = runProperties.Bold;
			vmlTextBox.FontItalic = runProperties.Italic;
			vmlTextBox.FontUnderline = runProperties.Underline != DrawingTextUnderlineType.None;
			vmlTextBox.FontStrikethrough = runProperties.Strikethrough != DrawingTextStrikethroughType.None;
			DrawingSolidFill fill = runProperties.Fill as DrawingSolidFill;
			// The colour is set only for a solid fill with a non-empty final colour; otherwise the
			// text box keeps its current font colour.
			if (fill != null && fill.Color.FinalColor != System.Drawing.Color.Empty)
				vmlTextBox.FontColor = fill.Color.FinalColor;
		}
		static void SetupTextDirection(DrawingTextParagraphProperties paragraphProperties, VmlTextBox vmlTextBox) {
			// Any paragraph not marked right-to-left is written left-to-right.
			vmlTextBox.TextDirection = paragraphProperties.RightToLeft ? DevExpress.Export.Xl.XlReadingOrder.RightToLeft : DevExpress.Export.Xl.XlReadingOrder.LeftToRight;
		}
		static void SetupInset(DrawingTextBodyProperties bodyProperties, VmlTextBox vmlTextBox) {
			// Copies the four margins one to one.
			vmlTextBox.Inset.LeftMargin = bodyProperties.Inset.Left;
			vmlTextBox.Inset.TopMargin = bodyProperties.Inset.Top;
			vmlTextBox.Inset.RightMargin = bodyProperties.Inset.Right;
			vmlTextBox.Inset.BottomMargin = bodyProperties.Inset.Bottom;
		}
		#endregion
	}
	#endregion
	#region XlsExportAdjustValuesConverter
	internal class XlsExportAdjustValuesConverter {
	}
	#endregion
}
