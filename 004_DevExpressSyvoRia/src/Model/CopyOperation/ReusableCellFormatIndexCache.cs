/*
 * Hands out a CellFormatIndexCache that is reused while the target DocumentCache keeps the same
 * hash code and cell format count, and replaced with a new empty one when that combined key
 * changes.
 */
using System;
using DevExpress.Office;
using DevExpress.SyvoRia.Model;
using DevExpress.Office.Utils;
namespace DevExpress.SyvoRia.Model.CopyOperation {
	#region ReusableCellFormatIndexCache
	public class ReusableCellFormatIndexCache {
		CellFormatIndexCache cache;
		public CellFormatIndexCache Get(DocumentCache targetCache) {
			int equalityKey = CalculateEqualityKey(targetCache);
			if (equalityKey == this.keyWhenCacheIsValid)
				return cache;
			cache = new CellFormatIndexCache();
			this.keyWhenCacheIsValid = equalityKey;
			return cache;
		}
		int CalculateEqualityKey(DocumentCache targetCache) {
			int cellFormatCount = targetCache.CellFormatCache.Count;
			int hashCode = targetCache.GetHashCode();
			return HashCodeCalculator.CalcHashCode32(cellFormatCount, hashCode);
		}
		/// <summary>
		/// Int32.MinValue makes the first Get create a cache unless the computed key equals it.
		/// </summary>
		int keyWhenCacheIsValid = Int32.MinValue;
	}
	#endregion
}
