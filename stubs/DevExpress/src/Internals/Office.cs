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
