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
    /// <summary>An image held by a document.</summary>
    public class OfficeImage
    {
        public OfficeImage(byte[] data) { Data = data; }
        public byte[] Data { get; }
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
