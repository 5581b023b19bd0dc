// Stands in for the DevExpress suite's internals: the office drawing model (fills, colours, outlines,
// shape and text properties) and its binary (OfficeArt) export records, declared from what
// 004_DevExpressSyvoRia's XLS shape export helpers call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.Office.Model;

namespace DevExpress.Office.Drawing
{
    public interface IDrawingFill { }

    public abstract class ColorTransformBase { }

    public class AlphaColorTransform : ColorTransformBase
    {
        public AlphaColorTransform(int value) { Value = value; }
        /// <summary>Opacity in thousandths of a percent (100000 is opaque).</summary>
        public int Value { get; }
    }

    public class ColorTransformCollection : List<ColorTransformBase> { }

    public class ColorModelInfo
    {
        public Color Rgb { get; set; }
    }

    public class DrawingColor
    {
        public ColorModelInfo OriginalColor { get; } = new ColorModelInfo();
        public ColorTransformCollection Transforms { get; } = new ColorTransformCollection();
        public Color FinalColor => OriginalColor.Rgb;
    }

    public class DrawingSolidFill : IDrawingFill
    {
        public DrawingColor Color { get; } = new DrawingColor();
    }

    public enum DrawingPatternType
    {
        Percent5,
        Percent50,
        HorizontalBrick,
        DiagonalBrick,
        SmallGrid
    }

    public class DrawingPatternFill : IDrawingFill
    {
        public DrawingColor ForegroundColor { get; } = new DrawingColor();
        public DrawingColor BackgroundColor { get; } = new DrawingColor();
        public DrawingPatternType PatternType { get; set; }
    }

    public enum OutlineType { None, Solid, Gradient, Pattern }
    public enum OutlineCompoundType { Single, Double, ThickThin, ThinThick, Triple }
    public enum OutlineDashing { Solid, SystemDash, SystemDot, SystemDashDot, SystemDashDotDot, Dot, Dash, LongDash, DashDot, LongDashDot, LongDashDotDot }

    public class Outline
    {
        public int Width { get; set; }
        public OutlineDashing Dashing { get; set; }
        public OutlineCompoundType CompoundType { get; set; }
        public IDrawingFill Fill { get; set; }
    }

    public class ShapeProperties
    {
        public static readonly object ShapeTypePropertyKey = new object();
        public static readonly object PresetAdjustListPropertyKey = new object();
        public OutlineType OutlineType { get; set; }
        public Outline Outline { get; } = new Outline();
    }

    public class DrawingEffectCollection : List<object> { }

    public class DrawingTextInset
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        public bool IsDefault => Left == 0 && Top == 0 && Right == 0 && Bottom == 0;
    }

    public class DrawingTextBodyProperties
    {
        public DrawingTextInset Inset { get; } = new DrawingTextInset();
        public string PresetTextWarp { get; set; }
        public List<int> PresetAdjustValues { get; } = new List<int>();
    }

    public enum DrawingTextUnderlineType { None, Single, Double }
    public enum DrawingTextStrikethroughType { None, Single, Double }

    public class DrawingTextFont
    {
        public string Typeface { get; set; }
    }

    public class DrawingTextCharacterProperties
    {
        public DrawingTextFont Latin { get; } = new DrawingTextFont();
        /// <summary>In hundredths of a point.</summary>
        public int FontSize { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public DrawingTextUnderlineType Underline { get; set; }
        public DrawingTextStrikethroughType Strikethrough { get; set; }
        public IDrawingFill Fill { get; set; }
    }

    public interface IDrawingTextRun
    {
        string Text { get; }
        DrawingTextCharacterProperties RunProperties { get; }
    }

    public class DrawingTextRun : IDrawingTextRun
    {
        public string Text { get; set; }
        public DrawingTextCharacterProperties RunProperties { get; } = new DrawingTextCharacterProperties();
    }

    public class DrawingTextRunCollection : List<IDrawingTextRun>
    {
        public IDrawingTextRun First => Count > 0 ? this[0] : null;
    }

    public class DrawingTextParagraphCollection : List<DrawingTextParagraph>
    {
        public DrawingTextParagraph First => Count > 0 ? this[0] : null;
    }

    public class TextProperties
    {
        public DrawingTextBodyProperties BodyProperties { get; } = new DrawingTextBodyProperties();
        public DrawingTextParagraphCollection Paragraphs { get; } = new DrawingTextParagraphCollection();
    }

    public abstract class ModelShapeBase
    {
        public ShapeProperties ShapeProperties { get; } = new ShapeProperties();
    }
}

namespace DevExpress.Office.Export.Binary
{
    using DevExpress.Office.Drawing;

    public class OfficeArtRecordHeader
    {
        public int Version { get; set; }
        public int InstanceInfo { get; set; }
        public int TypeCode { get; set; }
        public int Length { get; set; }
    }

    public class OfficeArtProperties : Dictionary<int, object> { }

    public class OfficeArtShapeContainer
    {
        public OfficeArtProperties ArtProperties { get; set; }
    }

    /// <summary>The header of a device-independent bitmap.</summary>
    public class DibHeader
    {
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int BitCount { get; private set; }

        public static DibHeader FromStream(BinaryReader reader)
        {
            reader.ReadInt32();
            var header = new DibHeader { Width = reader.ReadInt32(), Height = reader.ReadInt32() };
            reader.ReadInt16();
            header.BitCount = reader.ReadInt16();
            return header;
        }
    }

    public static class DibHelper
    {
        /// <summary>A BMP file around the DIB the stream holds.</summary>
        public static Stream CreateDib(Stream dib, int width, int height, int bytesPerLine)
        {
            var body = new MemoryStream();
            dib.CopyTo(body);
            var result = new MemoryStream();
            var writer = new BinaryWriter(result);
            writer.Write((byte)'B');
            writer.Write((byte)'M');
            writer.Write(14 + (int)body.Length);
            writer.Write(0);
            writer.Write(14 + 40);
            body.Position = 0;
            body.CopyTo(result);
            result.Position = 0;
            return result;
        }
    }

    /// <summary>A bitmap picture record of the binary drawing format.</summary>
    public class BlipDib
    {
        public BlipDib(OfficeImage image) { Image = image; }
        public BlipDib(BinaryReader reader, OfficeArtRecordHeader header) { Image = new OfficeImage(reader.ReadBytes(Math.Max(0, header.Length - 17))); }
        public OfficeImage Image { get; protected set; }
        public byte TagValue { get; protected set; }
        public int ImageBytesLength { get { using (Stream s = CreateImageBytesStream()) return (int)s.Length; } }
        protected virtual Stream CreateImageBytesStream() { return new MemoryStream(Image.Data); }
        public virtual OfficeArtRecordHeader CreateRecordHeader() { return new OfficeArtRecordHeader { Version = 0, InstanceInfo = 0x7A8, TypeCode = 0xF01F, Length = 17 + ImageBytesLength }; }
    }

    public static class BinaryDrawingExportHelper
    {
        public static void CreateShadowProperties(DrawingEffectCollection drawingEffects, OfficeArtShapeContainer shape) { throw new NotImplementedException("The binary drawing export is not part of this stand-in."); }
        public static void CreateCustomGeometryProperties(ModelShapeBase shape, OfficeArtProperties properties) { throw new NotImplementedException("The binary drawing export is not part of this stand-in."); }
        public static void CreateAdjustValues(ModelShapeBase shape, OfficeArtProperties properties) { throw new NotImplementedException("The binary drawing export is not part of this stand-in."); }
        public static void CreateWordArtAdjustValues(ModelShapeBase shape, string presetTextWarp, List<int> presetAdjustValues, OfficeArtProperties properties) { throw new NotImplementedException("The binary drawing export is not part of this stand-in."); }
    }
}

namespace DevExpress.SyvoRia.Import.Xls
{
    using DevExpress.Office;

    public enum VmlFillType { Solid, Gradient, GradientRadial, Tile, Pattern, Frame }
    public enum VmlLineStyle { Single, ThinThin, ThinThick, ThickThin, ThickBetweenThin }
    public enum VmlDashStyle { Solid, ShortDash, ShortDot, ShortDashDot, ShortDashDotDot, Dot, Dash, LongDash, DashDot, LongDashDot, LongDashDotDot }

    /// <summary>The stroke of a VML shape (comment box or control) as XLS stores it.</summary>
    public class VmlLineStrokeSettings
    {
        public VmlLineStrokeSettings(IDocumentModel documentModel) { DocumentModel = documentModel; }
        public IDocumentModel DocumentModel { get; }
        public bool Stroked { get; set; }
        public int StrokeWeight { get; set; }
        public VmlDashStyle DashStyle { get; set; }
        public VmlLineStyle LineStyle { get; set; }
        public VmlFillType FillType { get; set; }
        public Color Color { get; set; }
        public Color Color2 { get; set; }
        public float Opacity { get; set; } = 1f;
        public OfficeImage EmbeddedImage { get; set; }
    }
}

namespace DevExpress.SyvoRia.Export.Xls
{
    using DevExpress.Office.Drawing;

    public static class ModelShapeExportFillHelper
    {
        /// <summary>The 8x8 pattern bitmaps VML pattern fills use, by pattern.</summary>
        public static readonly Dictionary<DrawingPatternType, byte[]> VmlPatternImages = new Dictionary<DrawingPatternType, byte[]>();
    }
}

namespace DevExpress.SyvoRia.Model
{
    using DevExpress.Office.Drawing;

    public class ModelShape : ModelShapeBase
    {
        public TextProperties TextProperties { get; } = new TextProperties();
    }
}
