// Stands in for the DevExpress suite's internals: the office document core shared by its document
// controls (document model base, history, drawing, images, units, utilities), declared from what
// 004_DevExpressSyvoRia's spreadsheet parts derive from or call.
using System;
using System.Collections.Generic;

namespace DevExpress.Office.Utils
{
    public static class HashCodeCalculator
    {
        /// <summary>Mixes two values into one hash.</summary>
        public static int CalcHashCode32(int value1, int value2)
        {
            unchecked { return (value1 * 397) ^ value2; }
        }
    }
}

namespace DevExpress.Office.Model
{
    public enum OfficeImageFormat
    {
        None,
        Bmp,
        Png,
        Jpeg,
        Gif,
        Emf,
        Wmf
    }

    /// <summary>An image held by a document: its bytes as stored.</summary>
    public class OfficeImage
    {
        public OfficeImage(byte[] data) { Data = data; }
        public byte[] Data { get; }
        public byte[] GetImageBytes(OfficeImageFormat format) { return Data; }

        public static OfficeImage CreateImage(System.IO.Stream stream)
        {
            using (var copy = new System.IO.MemoryStream())
            {
                stream.CopyTo(copy);
                return new OfficeImage(copy.ToArray());
            }
        }
    }
}

namespace DevExpress.Office
{
    /// <summary>Reads and changes one index of an object that keeps several indexes into shared tables.</summary>
    public interface IIndexAccessor<TOwner, TInfo, TActions>
    {
        int GetIndex(TOwner owner);
        void SetIndex(TOwner owner, int index);
    }

    public abstract class MultiIndexObject<TOwner, TActions> where TOwner : MultiIndexObject<TOwner, TActions>
    {
        public TActions LastChangeActions { get; private set; }

        public void ChangeIndexCore<TInfo>(IIndexAccessor<TOwner, TInfo, TActions> accessor, int index, TActions changeActions)
        {
            accessor.SetIndex((TOwner)this, index);
            LastChangeActions = changeActions;
        }
    }

    public static class Algorithms
    {
        /// <summary>Binary search of a sorted list; a miss gives the complement of the insertion point.</summary>
        public static int BinarySearchReverseOrder<T>(IList<T> items, IComparable<T> comparable)
        {
            int low = 0, high = items.Count - 1;
            while (low <= high)
            {
                int mid = low + (high - low) / 2;
                int cmp = comparable.CompareTo(items[mid]);
                if (cmp == 0)
                    return mid;
                if (cmp > 0)
                    low = mid + 1;
                else
                    high = mid - 1;
            }
            return ~low;
        }
    }
}

namespace DevExpress.Office.History
{
    /// <summary>One undoable change.</summary>
    public abstract class HistoryItem
    {
        public void Execute() { RedoCore(); }
        public void Undo() { UndoCore(); }
        protected abstract void RedoCore();
        protected abstract void UndoCore();
    }
}

namespace DevExpress.Export.Xl
{
    public enum XlReadingOrder
    {
        Context,
        LeftToRight,
        RightToLeft
    }

    public enum XlHorizontalAlignment
    {
        General,
        Left,
        Center,
        Right,
        Fill,
        Justify,
        CenterContinuous,
        Distributed
    }
}

namespace DevExpress.Office.Drawing
{
    public class OfficePropertyChangedEventArgs : EventArgs
    {
        public OfficePropertyChangedEventArgs(object propertyKey) { PropertyKey = propertyKey; }
        public object PropertyKey { get; }
    }

    /// <summary>A 2D placement: offset, rotation (in 60000ths of a degree) and flips.</summary>
    public class Transform2D
    {
        int rotation;
        public static readonly object RotationPropertyKey = new object();
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public bool FlipH { get; set; }
        public bool FlipV { get; set; }
        public event EventHandler<OfficePropertyChangedEventArgs> PropertyChanged;

        public int Rotation
        {
            get { return rotation; }
            set
            {
                if (rotation == value)
                    return;
                rotation = value;
                PropertyChanged?.Invoke(this, new OfficePropertyChangedEventArgs(RotationPropertyKey));
            }
        }

        public float GetRotationAngleInDegrees() { return rotation / 60000f; }
    }

    public class DrawingTextParagraphProperties
    {
        public bool ApplyDefaultCharacterProperties { get; set; }
        public bool RightToLeft { get; set; }
    }

    public class DrawingTextParagraph
    {
        public DrawingTextParagraph(object documentModel) { DocumentModel = documentModel; }
        public object DocumentModel { get; }
        public bool ApplyParagraphProperties { get; set; }
        public DrawingTextParagraphProperties ParagraphProperties { get; } = new DrawingTextParagraphProperties();
        public DrawingTextRunCollection Runs { get; } = new DrawingTextRunCollection();
    }

    /// <summary>Metrics of a font as the layout uses them.</summary>
    public partial class FontInfo
    {
        public int SpaceWidth { get; set; }
    }
}

namespace DevExpress.Office.Layout
{
    /// <summary>Converts screen pixels to the document's layout units.</summary>
    public partial class DocumentLayoutUnitConverter
    {
        public DocumentLayoutUnitConverter(float layoutUnitsPerInch, float screenDpi)
        {
            LayoutUnitsPerInch = layoutUnitsPerInch;
            ScreenDpi = screenDpi;
        }
        public float LayoutUnitsPerInch { get; }
        public float ScreenDpi { get; }
        public int PixelsToLayoutUnits(int pixels) { return (int)Math.Round(pixels * LayoutUnitsPerInch / ScreenDpi); }
        public int Pixels96DPIToLayoutUnits(int pixels, float dpi) { return (int)Math.Round(pixels * dpi / 96f * LayoutUnitsPerInch / dpi); }
    }
}

namespace DevExpress.Office.Model
{
    public abstract class DocumentModelBase<TFormat>
    {
        public static float DpiX { get; set; } = 96f;
        public static float DpiY { get; set; } = 96f;
    }
}

namespace DevExpress.Office.Utils
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public static class RectangleUtils
    {
        /// <summary>The smallest rectangle holding a rectangle after a transform.</summary>
        public static Rectangle BoundingRectangle(Rectangle rect, Matrix transform)
        {
            Point[] corners = { rect.Location, new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Bottom), new Point(rect.Left, rect.Bottom) };
            transform.TransformPoints(corners);
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (Point p in corners)
            {
                left = Math.Min(left, p.X); top = Math.Min(top, p.Y);
                right = Math.Max(right, p.X); bottom = Math.Max(bottom, p.Y);
            }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }
    }
}

namespace DevExpress.Office
{
    /// <summary>A document model of one of the office document controls.</summary>
    public interface IDocumentModel
    {
        DevExpress.Office.Model.OfficeImage CreateImage(System.IO.Stream stream);
    }
}

namespace DevExpress.Office
{
    public interface ICloneable<T>
    {
        T Clone();
    }

    public interface ISupportsCopyFrom<T>
    {
        void CopyFrom(T value);
    }

    public interface ISupportsSizeOf
    {
        int SizeOf();
    }

    public interface IBatchUpdateable
    {
        void BeginUpdate();
        void EndUpdate();
        bool IsUpdateLocked { get; }
    }

    public static class DXMarshal
    {
        public static int SizeOf(Type type) { return type.IsValueType ? System.Runtime.InteropServices.Marshal.SizeOf(type) : IntPtr.Size; }
    }

    /// <summary>Converts the document's model units (1/300 inch), EMUs and degrees.</summary>
    public interface IDocumentModelUnitConverter
    {
        double ModelUnitsToEmuD(float value);
        long ModelUnitsToEmuF(float value);
        float EmuToModelUnitsD(double value);
    }

    /// <summary>A part of a document that applies its own changes.</summary>
    public interface IDocumentModelPartWithApplyChanges
    {
    }

    /// <summary>Keeps one copy of each distinct item; the default item is made first.</summary>
    public abstract class UniqueItemsCache<T>
    {
        readonly List<T> items = new List<T>();
        protected UniqueItemsCache(IDocumentModelUnitConverter unitConverter)
        {
            UnitConverter = unitConverter;
            items.Add(CreateDefaultItem(unitConverter));
        }
        public IDocumentModelUnitConverter UnitConverter { get; }
        public int Count => items.Count;
        public T this[int index] => items[index];
        public T DefaultItem => items[0];
        protected abstract T CreateDefaultItem(IDocumentModelUnitConverter unitConverter);

        public int GetItemIndex(T item)
        {
            int index = items.IndexOf(item);
            if (index >= 0)
                return index;
            items.Add(item);
            return items.Count - 1;
        }
    }
}

namespace DevExpress.Office.History
{
    /// <summary>A document's undo history.</summary>
    public class DocumentHistory
    {
        public List<HistoryItem> Items { get; } = new List<HistoryItem>();
        public void Add(HistoryItem item) { Items.Add(item); }
    }
}
